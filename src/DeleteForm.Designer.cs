namespace FileDeduper
{
	partial class DeleteForm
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
			this.RecycleRadio = new System.Windows.Forms.RadioButton();
			this.PermanentRadio = new System.Windows.Forms.RadioButton();
			this.OKBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// RecycleRadio
			// 
			this.RecycleRadio.Checked = true;
			this.RecycleRadio.Location = new System.Drawing.Point(12, 12);
			this.RecycleRadio.Name = "RecycleRadio";
			this.RecycleRadio.Size = new System.Drawing.Size(290, 24);
			this.RecycleRadio.TabIndex = 0;
			this.RecycleRadio.TabStop = true;
			this.RecycleRadio.Text = "Move the marked files to the Recycle Bin";
			this.RecycleRadio.UseVisualStyleBackColor = true;
			// 
			// PermanentRadio
			// 
			this.PermanentRadio.Location = new System.Drawing.Point(12, 38);
			this.PermanentRadio.Name = "PermanentRadio";
			this.PermanentRadio.Size = new System.Drawing.Size(290, 24);
			this.PermanentRadio.TabIndex = 1;
			this.PermanentRadio.Text = "Delete the marked files permanently";
			this.PermanentRadio.UseVisualStyleBackColor = true;
			// 
			// OKBtn
			// 
			this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKBtn.Location = new System.Drawing.Point(146, 74);
			this.OKBtn.Name = "OKBtn";
			this.OKBtn.Size = new System.Drawing.Size(75, 23);
			this.OKBtn.TabIndex = 2;
			this.OKBtn.Text = "OK";
			this.OKBtn.UseVisualStyleBackColor = true;
			this.OKBtn.Click += new System.EventHandler(this.OKBtnClick);
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(227, 74);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(75, 23);
			this.CancelBtn.TabIndex = 3;
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.UseVisualStyleBackColor = true;
			// 
			// DeleteForm
			// 
			this.AcceptButton = this.OKBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(314, 109);
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.OKBtn);
			this.Controls.Add(this.PermanentRadio);
			this.Controls.Add(this.RecycleRadio);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DeleteForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Delete";
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.RadioButton RecycleRadio;
		private System.Windows.Forms.RadioButton PermanentRadio;
		private System.Windows.Forms.Button OKBtn;
		private System.Windows.Forms.Button CancelBtn;
	}
}
