namespace FileDeduper
{
	partial class AutomarkForm
	{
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.NewestModifiedRadio = new System.Windows.Forms.RadioButton();
			this.OldestModifiedRadio = new System.Windows.Forms.RadioButton();
			this.NewestCreatedRadio = new System.Windows.Forms.RadioButton();
			this.OldestCreatedRadio = new System.Windows.Forms.RadioButton();
			this.MarkExOneCheckBox = new System.Windows.Forms.CheckBox();
			this.MarkBtn = new System.Windows.Forms.Button();
			this.UnmarkBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.NewestModifiedRadio);
			this.groupBox1.Controls.Add(this.OldestModifiedRadio);
			this.groupBox1.Controls.Add(this.NewestCreatedRadio);
			this.groupBox1.Controls.Add(this.OldestCreatedRadio);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(315, 125);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mark every file in a group except";
			// 
			// NewestModifiedRadio
			// 
			this.NewestModifiedRadio.Checked = true;
			this.NewestModifiedRadio.Location = new System.Drawing.Point(12, 20);
			this.NewestModifiedRadio.Name = "NewestModifiedRadio";
			this.NewestModifiedRadio.Size = new System.Drawing.Size(290, 24);
			this.NewestModifiedRadio.TabIndex = 0;
			this.NewestModifiedRadio.TabStop = true;
			this.NewestModifiedRadio.Text = "the newest modified file";
			this.NewestModifiedRadio.UseVisualStyleBackColor = true;
			// 
			// OldestModifiedRadio
			// 
			this.OldestModifiedRadio.Location = new System.Drawing.Point(12, 44);
			this.OldestModifiedRadio.Name = "OldestModifiedRadio";
			this.OldestModifiedRadio.Size = new System.Drawing.Size(290, 24);
			this.OldestModifiedRadio.TabIndex = 1;
			this.OldestModifiedRadio.Text = "the oldest modified file";
			this.OldestModifiedRadio.UseVisualStyleBackColor = true;
			// 
			// NewestCreatedRadio
			// 
			this.NewestCreatedRadio.Location = new System.Drawing.Point(12, 68);
			this.NewestCreatedRadio.Name = "NewestCreatedRadio";
			this.NewestCreatedRadio.Size = new System.Drawing.Size(290, 24);
			this.NewestCreatedRadio.TabIndex = 2;
			this.NewestCreatedRadio.Text = "the newest created file";
			this.NewestCreatedRadio.UseVisualStyleBackColor = true;
			// 
			// OldestCreatedRadio
			// 
			this.OldestCreatedRadio.Location = new System.Drawing.Point(12, 92);
			this.OldestCreatedRadio.Name = "OldestCreatedRadio";
			this.OldestCreatedRadio.Size = new System.Drawing.Size(290, 24);
			this.OldestCreatedRadio.TabIndex = 3;
			this.OldestCreatedRadio.Text = "the oldest created file";
			this.OldestCreatedRadio.UseVisualStyleBackColor = true;
			// 
			// MarkExOneCheckBox
			// 
			this.MarkExOneCheckBox.Checked = true;
			this.MarkExOneCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MarkExOneCheckBox.Location = new System.Drawing.Point(12, 143);
			this.MarkExOneCheckBox.Name = "MarkExOneCheckBox";
			this.MarkExOneCheckBox.Size = new System.Drawing.Size(315, 24);
			this.MarkExOneCheckBox.TabIndex = 1;
			this.MarkExOneCheckBox.Text = "Leave exactly one file unmarked even when dates tie";
			this.MarkExOneCheckBox.UseVisualStyleBackColor = true;
			// 
			// MarkBtn
			// 
			this.MarkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.MarkBtn.Location = new System.Drawing.Point(90, 178);
			this.MarkBtn.Name = "MarkBtn";
			this.MarkBtn.Size = new System.Drawing.Size(75, 23);
			this.MarkBtn.TabIndex = 2;
			this.MarkBtn.Text = "Mark";
			this.MarkBtn.UseVisualStyleBackColor = true;
			this.MarkBtn.Click += new System.EventHandler(this.MarkBtnClick);
			// 
			// UnmarkBtn
			// 
			this.UnmarkBtn.DialogResult = System.Windows.Forms.DialogResult.Ignore;
			this.UnmarkBtn.Location = new System.Drawing.Point(171, 178);
			this.UnmarkBtn.Name = "UnmarkBtn";
			this.UnmarkBtn.Size = new System.Drawing.Size(75, 23);
			this.UnmarkBtn.TabIndex = 3;
			this.UnmarkBtn.Text = "Unmark all";
			this.UnmarkBtn.UseVisualStyleBackColor = true;
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(252, 178);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(75, 23);
			this.CancelBtn.TabIndex = 4;
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.UseVisualStyleBackColor = true;
			// 
			// AutomarkForm
			// 
			this.AcceptButton = this.MarkBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(339, 213);
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.UnmarkBtn);
			this.Controls.Add(this.MarkBtn);
			this.Controls.Add(this.MarkExOneCheckBox);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AutomarkForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Auto Mark";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton NewestModifiedRadio;
		private System.Windows.Forms.RadioButton OldestModifiedRadio;
		private System.Windows.Forms.RadioButton NewestCreatedRadio;
		private System.Windows.Forms.RadioButton OldestCreatedRadio;
		private System.Windows.Forms.CheckBox MarkExOneCheckBox;
		private System.Windows.Forms.Button MarkBtn;
		private System.Windows.Forms.Button UnmarkBtn;
		private System.Windows.Forms.Button CancelBtn;
	}
}
