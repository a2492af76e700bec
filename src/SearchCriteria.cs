using System;
using System.Collections.Generic;

namespace FileDeduper
{
	public class SearchCriteria
	{
		public List<String> folders = new List<String>();
		public bool isSameContent = true;
	}
}
