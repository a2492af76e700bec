using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace FileDeduper
{
	partial class MainForm
	{
		class ExampleVirtualDataSource : AbstractVirtualListDataSource
		{
			private List<TFileRecord> Objects;

			public ExampleVirtualDataSource(VirtualObjectListView listView, List<TFileRecord> objectList)
				: base(listView) {
				this.Objects = objectList;
			}

			public override int GetObjectIndex(Object model)
			{
				return this.Objects.IndexOf((TFileRecord)model);
			}

			public override Object GetNthObject(int n) {
				return this.Objects[n];
			}

			public override int GetObjectCount() {
					return this.Objects.Count;
			}

			public override void Sort(OLVColumn column, SortOrder order) {
			}

			public override int SearchText(string value, int first, int last, OLVColumn column) {
				return DefaultSearchText(value, first, last, column, this);
			}
		}

		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.SearchBtn = new System.Windows.Forms.ToolStripButton();
			this.CancelBtn = new System.Windows.Forms.ToolStripButton();
			this.AutomarkBtn = new System.Windows.Forms.ToolStripButton();
			this.OrganizeBtn = new System.Windows.Forms.ToolStripDropDownButton();
			this.DeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.websiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tryproBtn = new System.Windows.Forms.ToolStripButton();
			this.PerformLabel = new System.Windows.Forms.Label();
			this.LoaderLabel = new System.Windows.Forms.Label();
			this.MainProgressBar = new System.Windows.Forms.ProgressBar();
			this.BottomPanel = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.statusLabel = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.olvVirtual = new BrightIdeasSoftware.VirtualObjectListView();
			this.nameColumn = new BrightIdeasSoftware.OLVColumn();
			this.folderColumn = new BrightIdeasSoftware.OLVColumn();
			this.dateModifiedColumn = new BrightIdeasSoftware.OLVColumn();
			this.sizeColumn = new BrightIdeasSoftware.OLVColumn();
			this.dateCreatedColumn = new BrightIdeasSoftware.OLVColumn();
			this.LoaderPictureBox = new System.Windows.Forms.PictureBox();
			this.toolStrip1.SuspendLayout();
			this.BottomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.olvVirtual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LoaderPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SearchBtn,
            this.CancelBtn,
            this.AutomarkBtn,
            this.OrganizeBtn,
            this.toolStripDropDownButton1,
            this.tryproBtn});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(651, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// SearchBtn
			// 
			this.SearchBtn.Image = global::FileDeduper.Properties.Resources.search;
			this.SearchBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SearchBtn.Name = "SearchBtn";
			this.SearchBtn.Size = new System.Drawing.Size(60, 22);
			this.SearchBtn.Text = "Search";
			this.SearchBtn.Click += new System.EventHandler(this.SearchBtnClick);
			// 
			// CancelBtn
			// 
			this.CancelBtn.Image = global::FileDeduper.Properties.Resources.cancel;
			this.CancelBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(59, 22);
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.Visible = false;
			this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// AutomarkBtn
			// 
			this.AutomarkBtn.Enabled = false;
			this.AutomarkBtn.Image = global::FileDeduper.Properties.Resources.automark;
			this.AutomarkBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AutomarkBtn.Name = "AutomarkBtn";
			this.AutomarkBtn.Size = new System.Drawing.Size(76, 22);
			this.AutomarkBtn.Text = "Auto Mark";
			this.AutomarkBtn.Click += new System.EventHandler(this.AutomarkBtn_Click);
			// 
			// OrganizeBtn
			// 
			this.OrganizeBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteMenuItem});
			this.OrganizeBtn.Enabled = false;
			this.OrganizeBtn.Image = global::FileDeduper.Properties.Resources.organize;
			this.OrganizeBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.OrganizeBtn.Name = "OrganizeBtn";
			this.OrganizeBtn.Size = new System.Drawing.Size(79, 22);
			this.OrganizeBtn.Text = "Organize";
			// 
			// DeleteMenuItem
			// 
			this.DeleteMenuItem.Image = global::FileDeduper.Properties.Resources.delete;
			this.DeleteMenuItem.Name = "DeleteMenuItem";
			this.DeleteMenuItem.Size = new System.Drawing.Size(105, 22);
			this.DeleteMenuItem.Text = "Delete";
			this.DeleteMenuItem.Click += new System.EventHandler(this.DeleteBtn_Click);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdatesToolStripMenuItem,
            this.websiteToolStripMenuItem,
            this.supportToolStripMenuItem,
            this.toolStripSeparator2,
            this.aboutToolStripMenuItem});
			this.toolStripDropDownButton1.Image = global::FileDeduper.Properties.Resources.help;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(57, 22);
			this.toolStripDropDownButton1.Text = "Help";
			// 
			// checkForUpdatesToolStripMenuItem
			// 
			this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
			this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.checkForUpdatesToolStripMenuItem.Text = "Check for updates...";
			this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.websiteToolStripMenuItem_Click);
			// 
			// websiteToolStripMenuItem
			// 
			this.websiteToolStripMenuItem.Name = "websiteToolStripMenuItem";
			this.websiteToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.websiteToolStripMenuItem.Text = "Website...";
			this.websiteToolStripMenuItem.Click += new System.EventHandler(this.websiteToolStripMenuItem_Click);
			// 
			// supportToolStripMenuItem
			// 
			this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
			this.supportToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.supportToolStripMenuItem.Text = "Contact...";
			this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(171, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.aboutToolStripMenuItem.Text = "About...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// tryproBtn
			// 
			this.tryproBtn.Image = global::FileDeduper.Properties.Resources.trypro;
			this.tryproBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tryproBtn.Name = "tryproBtn";
			this.tryproBtn.Size = new System.Drawing.Size(62, 22);
			this.tryproBtn.Text = "Try Pro";
			this.tryproBtn.Visible = false;
			this.tryproBtn.Click += new System.EventHandler(this.tryproBtn_Click);
			// 
			// PerformLabel
			// 
			this.PerformLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.PerformLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PerformLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PerformLabel.ForeColor = System.Drawing.Color.Gray;
			this.PerformLabel.Location = new System.Drawing.Point(248, 227);
			this.PerformLabel.Name = "PerformLabel";
			this.PerformLabel.Size = new System.Drawing.Size(156, 23);
			this.PerformLabel.TabIndex = 2;
			this.PerformLabel.Text = "Perform Search";
			this.PerformLabel.Click += new System.EventHandler(this.SearchBtnClick);
			// 
			// LoaderLabel
			// 
			this.LoaderLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.LoaderLabel.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.LoaderLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LoaderLabel.ForeColor = System.Drawing.Color.Black;
			this.LoaderLabel.Location = new System.Drawing.Point(150, 264);
			this.LoaderLabel.Name = "LoaderLabel";
			this.LoaderLabel.Size = new System.Drawing.Size(352, 17);
			this.LoaderLabel.TabIndex = 6;
			this.LoaderLabel.Text = "Populating Files";
			this.LoaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LoaderLabel.Visible = false;
			// 
			// MainProgressBar
			// 
			this.MainProgressBar.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.MainProgressBar.Location = new System.Drawing.Point(48, 237);
			this.MainProgressBar.Name = "MainProgressBar";
			this.MainProgressBar.Size = new System.Drawing.Size(553, 18);
			this.MainProgressBar.TabIndex = 7;
			this.MainProgressBar.Visible = false;
			// 
			// BottomPanel
			// 
			this.BottomPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.BottomPanel.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.BottomPanel.Controls.Add(this.panel2);
			this.BottomPanel.Controls.Add(this.statusLabel);
			this.BottomPanel.Location = new System.Drawing.Point(0, 443);
			this.BottomPanel.Name = "BottomPanel";
			this.BottomPanel.Size = new System.Drawing.Size(651, 21);
			this.BottomPanel.TabIndex = 10;
			// 
			// panel2
			// 
			this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel2.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.panel2.Location = new System.Drawing.Point(3, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(647, 2);
			this.panel2.TabIndex = 1;
			// 
			// statusLabel
			// 
			this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.statusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusLabel.Location = new System.Drawing.Point(176, 3);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(289, 17);
			this.statusLabel.TabIndex = 0;
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.HorizontalScrollbar = true;
			this.listBox1.Location = new System.Drawing.Point(38, 78);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(504, 134);
			this.listBox1.TabIndex = 11;
			this.listBox1.Visible = false;
			// 
			// olvVirtual
			// 
			this.olvVirtual.AllColumns.Add(this.nameColumn);
			this.olvVirtual.AllColumns.Add(this.folderColumn);
			this.olvVirtual.AllColumns.Add(this.dateModifiedColumn);
			this.olvVirtual.AllColumns.Add(this.sizeColumn);
			this.olvVirtual.AllColumns.Add(this.dateCreatedColumn);
			this.olvVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.olvVirtual.CheckBoxes = true;
			this.olvVirtual.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumn,
            this.folderColumn,
            this.dateModifiedColumn,
            this.sizeColumn,
            this.dateCreatedColumn});
			this.olvVirtual.EmptyListMsg = "";
			this.olvVirtual.FullRowSelect = true;
			this.olvVirtual.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.olvVirtual.Location = new System.Drawing.Point(0, 23);
			this.olvVirtual.Name = "olvVirtual";
			this.olvVirtual.ShowGroups = false;
			this.olvVirtual.ShowImagesOnSubItems = true;
			this.olvVirtual.Size = new System.Drawing.Size(650, 420);
			this.olvVirtual.TabIndex = 12;
			this.olvVirtual.UseCompatibleStateImageBehavior = false;
			this.olvVirtual.UseExplorerTheme = true;
			this.olvVirtual.View = System.Windows.Forms.View.Details;
			this.olvVirtual.VirtualMode = true;
			this.olvVirtual.Visible = false;
			this.olvVirtual.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.olvVirtual_FormatRow);
			this.olvVirtual.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.olvVirtual_ItemChecked);
			this.olvVirtual.DoubleClick += new System.EventHandler(this.olvVirtual_DoubleClick);
			this.olvVirtual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvVirtual_KeyPress);
			// 
			// nameColumn
			// 
			this.nameColumn.AspectName = "";
			this.nameColumn.Text = "Name";
			this.nameColumn.Width = 250;
			// 
			// folderColumn
			// 
			this.folderColumn.AspectName = "";
			this.folderColumn.Text = "Folder";
			this.folderColumn.Width = 300;
			// 
			// dateModifiedColumn
			// 
			this.dateModifiedColumn.AspectName = "";
			this.dateModifiedColumn.Text = "Date modified";
			this.dateModifiedColumn.Width = 120;
			// 
			// sizeColumn
			// 
			this.sizeColumn.AspectName = "";
			this.sizeColumn.Text = "Size";
			// 
			// dateCreatedColumn
			// 
			this.dateCreatedColumn.Text = "Date created";
			this.dateCreatedColumn.Width = 120;
			// 
			// LoaderPictureBox
			// 
			this.LoaderPictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.LoaderPictureBox.Image = global::FileDeduper.Properties.Resources.loader;
			this.LoaderPictureBox.Location = new System.Drawing.Point(312, 222);
			this.LoaderPictureBox.Name = "LoaderPictureBox";
			this.LoaderPictureBox.Size = new System.Drawing.Size(34, 33);
			this.LoaderPictureBox.TabIndex = 0;
			this.LoaderPictureBox.TabStop = false;
			this.LoaderPictureBox.Visible = false;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(651, 464);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.BottomPanel);
			this.Controls.Add(this.MainProgressBar);
			this.Controls.Add(this.LoaderLabel);
			this.Controls.Add(this.PerformLabel);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.LoaderPictureBox);
			this.Controls.Add(this.olvVirtual);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FileDeduper";
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.BottomPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.olvVirtual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LoaderPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.Panel BottomPanel;
		private System.Windows.Forms.ProgressBar MainProgressBar;
		private System.Windows.Forms.Label LoaderLabel;
		private System.Windows.Forms.ToolStripButton SearchBtn;
		private System.Windows.Forms.Label PerformLabel;
		private System.Windows.Forms.PictureBox LoaderPictureBox;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripButton AutomarkBtn;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private BrightIdeasSoftware.VirtualObjectListView olvVirtual;
		private BrightIdeasSoftware.OLVColumn nameColumn;
		private BrightIdeasSoftware.OLVColumn folderColumn;
		private BrightIdeasSoftware.OLVColumn dateModifiedColumn;
		private BrightIdeasSoftware.OLVColumn sizeColumn;
		private System.Windows.Forms.ToolStripButton CancelBtn;
		private System.Windows.Forms.ToolStripButton tryproBtn;
		private System.Windows.Forms.ToolStripDropDownButton OrganizeBtn;
		private System.Windows.Forms.ToolStripMenuItem DeleteMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem websiteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
		private BrightIdeasSoftware.OLVColumn dateCreatedColumn;
	}
}
