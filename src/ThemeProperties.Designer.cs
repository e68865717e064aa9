namespace CursorCommander
{
	partial class ThemeProperties
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblThemeName = new WinaeroControls.LabelEx();
			this.txtThemeName = new System.Windows.Forms.TextBox();
			this.lblAuthor = new WinaeroControls.LabelEx();
			this.txtAuthor = new System.Windows.Forms.TextBox();
			this.lblAuthorURL = new WinaeroControls.LabelEx();
			this.txtAuthorURL = new System.Windows.Forms.TextBox();
			this.lblDescription = new WinaeroControls.LabelEx();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblThemeName
			// 
			this.lblThemeName.AutoSize = true;
			this.lblThemeName.Location = new System.Drawing.Point(12, 15);
			this.lblThemeName.Name = "lblThemeName";
			this.lblThemeName.TabIndex = 0;
			this.lblThemeName.Text = "Theme name:";
			this.lblThemeName.TranslatorID = "lblThemeName";
			// 
			// txtThemeName
			// 
			this.txtThemeName.Location = new System.Drawing.Point(110, 12);
			this.txtThemeName.Name = "txtThemeName";
			this.txtThemeName.Size = new System.Drawing.Size(262, 20);
			this.txtThemeName.TabIndex = 1;
			// 
			// lblAuthor
			// 
			this.lblAuthor.AutoSize = true;
			this.lblAuthor.Location = new System.Drawing.Point(12, 41);
			this.lblAuthor.Name = "lblAuthor";
			this.lblAuthor.TabIndex = 2;
			this.lblAuthor.Text = "Author:";
			this.lblAuthor.TranslatorID = "lblAuthor";
			// 
			// txtAuthor
			// 
			this.txtAuthor.Location = new System.Drawing.Point(110, 38);
			this.txtAuthor.Name = "txtAuthor";
			this.txtAuthor.Size = new System.Drawing.Size(262, 20);
			this.txtAuthor.TabIndex = 3;
			// 
			// lblAuthorURL
			// 
			this.lblAuthorURL.AutoSize = true;
			this.lblAuthorURL.Location = new System.Drawing.Point(12, 67);
			this.lblAuthorURL.Name = "lblAuthorURL";
			this.lblAuthorURL.TabIndex = 4;
			this.lblAuthorURL.Text = "Author URL:";
			this.lblAuthorURL.TranslatorID = "lblAuthorURL";
			// 
			// txtAuthorURL
			// 
			this.txtAuthorURL.Location = new System.Drawing.Point(110, 64);
			this.txtAuthorURL.Name = "txtAuthorURL";
			this.txtAuthorURL.Size = new System.Drawing.Size(262, 20);
			this.txtAuthorURL.TabIndex = 5;
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.Location = new System.Drawing.Point(12, 93);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.TabIndex = 6;
			this.lblDescription.Text = "Description:";
			this.lblDescription.TranslatorID = "lblDescription";
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(110, 90);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescription.Size = new System.Drawing.Size(262, 80);
			this.txtDescription.TabIndex = 7;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(216, 182);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(297, 182);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			// 
			// ThemeProperties
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 217);
			this.Controls.Add(this.lblThemeName);
			this.Controls.Add(this.txtThemeName);
			this.Controls.Add(this.lblAuthor);
			this.Controls.Add(this.txtAuthor);
			this.Controls.Add(this.lblAuthorURL);
			this.Controls.Add(this.txtAuthorURL);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ThemeProperties";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Theme Properties";
			this.TranslatorID = "ThemeProperties";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private WinaeroControls.LabelEx lblThemeName;
		private System.Windows.Forms.TextBox txtThemeName;
		private WinaeroControls.LabelEx lblAuthor;
		private System.Windows.Forms.TextBox txtAuthor;
		private WinaeroControls.LabelEx lblAuthorURL;
		private System.Windows.Forms.TextBox txtAuthorURL;
		private WinaeroControls.LabelEx lblDescription;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
