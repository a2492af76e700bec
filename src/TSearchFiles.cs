using System;
using System.IO;
using System.Collections.Generic;

namespace FileDeduper
{
	public class TSearchFiles
	{
		private TBoolWrapper canceled;

		public TSearchFiles(TBoolWrapper canceled)
		{
			this.canceled = canceled;
		}

		/// <summary>
		/// Every file under folder and its subfolders. A folder that does not exist or cannot be
		/// read is skipped, and the walk stops early once canceled.Value is set.
		/// </summary>
		public List<TFileRecord> GetFilesRecursive(String folder)
		{
			List<TFileRecord> result = new List<TFileRecord>();
			Stack<String> folders = new Stack<String>();
			folders.Push(folder);
			while ((folders.Count > 0) && !canceled.Value) {
				DirectoryInfo di = new DirectoryInfo(folders.Pop());
				try {
					foreach (FileInfo fi in di.GetFiles()) {
						result.Add(new TFileRecord { name = fi.FullName, size = fi.Length, mdate = fi.LastWriteTime, cdate = fi.CreationTime });
					}
					foreach (DirectoryInfo sub in di.GetDirectories()) folders.Push(sub.FullName);
				} catch (IOException) {
				} catch (UnauthorizedAccessException) {
				}
			}
			return result;
		}
	}
}
