using System;
using System.Windows.Forms;

namespace FileDeduper
{
	/// <summary>
	/// Chooses MainForm.MarkIt's rule: checkmethod 0 keeps the newest modified, 1 the oldest
	/// modified, 2 the newest created, 3 the oldest created file of each group. Mark returns OK,
	/// Unmark all returns Ignore.
	/// </summary>
	public partial class AutomarkForm : Form
	{
		public byte checkmethod = 0;
		public bool ismarkexone = true;

		public AutomarkForm()
		{
			InitializeComponent();
		}

		void MarkBtnClick(object sender, EventArgs e)
		{
			if (NewestModifiedRadio.Checked) checkmethod = 0;
			else if (OldestModifiedRadio.Checked) checkmethod = 1;
			else if (NewestCreatedRadio.Checked) checkmethod = 2;
			else checkmethod = 3;
			ismarkexone = MarkExOneCheckBox.Checked;
		}
	}
}
