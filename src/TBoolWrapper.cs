using System;

namespace FileDeduper
{
	/// <summary>
	/// A flag shared by reference, such as the cancel flag that MainForm hands to TSearchFiles.
	/// </summary>
	public class TBoolWrapper
	{
		public volatile bool Value;

		public TBoolWrapper(bool value)
		{
			Value = value;
		}
	}
}
