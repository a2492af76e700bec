using System;
using System.Windows.Forms;

namespace FileDeduper
{
	/// <summary>
	/// Lists the files that a delete could not remove.
	/// </summary>
	public partial class ErrorReportForm : Form
	{
		public ErrorReportForm()
		{
			InitializeComponent();
		}

		public void AddError(String path)
		{
			MemoTextBox.AppendText(path + Environment.NewLine);
		}

		public void ClearMemo()
		{
			MemoTextBox.Clear();
		}
	}
}
