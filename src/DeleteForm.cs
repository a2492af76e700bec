using System;
using System.Windows.Forms;

namespace FileDeduper
{
	/// <summary>
	/// Asks whether the marked files go to the Recycle Bin (the default) or are deleted permanently.
	/// </summary>
	public partial class DeleteForm : Form
	{
		public bool isDeletePermanently = false;

		public DeleteForm()
		{
			InitializeComponent();
		}

		void OKBtnClick(object sender, EventArgs e)
		{
			isDeletePermanently = PermanentRadio.Checked;
		}
	}
}
