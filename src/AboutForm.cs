using System;
using System.Windows.Forms;

namespace FileDeduper
{
	public partial class AboutForm : Form
	{
		public AboutForm(String title)
		{
			InitializeComponent();
			TitleLabel.Text = title;
		}
	}
}
