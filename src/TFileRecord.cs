using System;

namespace FileDeduper
{
	/// <summary>
	/// One file found by a search. gid numbers its group of duplicates, isChecked marks it for
	/// deletion and showid picks its group's row colour.
	/// </summary>
	public class TFileRecord
	{
		public String name;
		public long size;
		public DateTime mdate;
		public DateTime cdate;
		public int gid;
		public bool isChecked;
		public bool showid;
	}
}
