using System;
using System.Windows.Forms;

namespace FileDeduper
{
	/// <summary>
	/// Edits the folders to search and whether file contents are compared. MainForm sets sc
	/// before ShowDialog; only OK writes back into it.
	/// </summary>
	public partial class SearchForm : Form
	{
		public SearchCriteria sc = null;

		public SearchForm()
		{
			InitializeComponent();
		}

		void SearchFormVisibleChanged(object sender, EventArgs e)
		{
			if (!this.Visible) return;
			FoldersListBox.Items.Clear();
			foreach (String folder in sc.folders) FoldersListBox.Items.Add(folder);
			SameContentCheckBox.Checked = sc.isSameContent;
		}

		void AddBtnClick(object sender, EventArgs e)
		{
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
				// A folder listed twice would pair every file in it with itself.
				if (!FoldersListBox.Items.Contains(folderBrowserDialog1.SelectedPath)) FoldersListBox.Items.Add(folderBrowserDialog1.SelectedPath);
			}
		}

		void RemoveBtnClick(object sender, EventArgs e)
		{
			if (FoldersListBox.SelectedIndex > -1) FoldersListBox.Items.RemoveAt(FoldersListBox.SelectedIndex);
		}

		void OKBtnClick(object sender, EventArgs e)
		{
			sc.folders.Clear();
			foreach (String folder in FoldersListBox.Items) sc.folders.Add(folder);
			sc.isSameContent = SameContentCheckBox.Checked;
		}
	}
}
