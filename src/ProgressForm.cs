using System;
using System.Windows.Forms;

namespace FileDeduper
{
	/// <summary>
	/// Shows the delete's progress. MainForm makes it once and reuses it; Cancel stops DeleteFiles
	/// after the current file and leaves the dialog open for the user to close.
	/// </summary>
	public partial class ProgressForm : Form
	{
		private MainForm owner;

		public ProgressForm(MainForm owner)
		{
			InitializeComponent();
			this.owner = owner;
		}

		public void SetMax(int n)
		{
			progressBar1.Maximum = n;
			progressBar1.Value = 0;
		}

		public void IncProgress(int k)
		{
			progressBar1.Increment(k);
		}

		void CancelBtnClick(object sender, EventArgs e)
		{
			owner.isCanceled = true;
		}
	}
}
