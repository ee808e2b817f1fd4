/*
 * Fixed-size dialog showing a logo and three labels whose text is set at design time; only the
 * window caption is localized, in the constructor.
 */
using System.Windows.Forms;

namespace PELDEBEX.CynoTra.Viewer
{
	/// <summary>
	/// Summary description for About.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox pictureImage;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelCopyright;
		private System.Windows.Forms.Label labelCompany;
		public About()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must follow InitializeComponent, which would otherwise overwrite this caption with
			// its own placeholder text.
			Text = PELDEBEX.Client.Language.LanguageService.GetString("IDS_ABOUT");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pictureImage = new System.Windows.Forms.PictureBox();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.labelCompany = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureImage)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureImage
			// 
			this.pictureImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureImage.Image = global::PELDEBEX.CynoTra.Viewer.Properties.Resources.logo;
			this.pictureImage.Location = new System.Drawing.Point(12, 12);
			this.pictureImage.Name = "pictureImage";
			this.pictureImage.Size = new System.Drawing.Size(86, 95);
			this.pictureImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureImage.TabIndex = 0;
			this.pictureImage.TabStop = false;
			// 
			// labelVersion
			// 
			this.labelVersion.AutoSize = true;
			this.labelVersion.Location = new System.Drawing.Point(114, 72);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(188, 13);
			this.labelVersion.TabIndex = 1;
			this.labelVersion.Text = "CynoTra Viewer Ver 3.90 (N>0204)";
			// 
			// labelCopyright
			// 
			this.labelCopyright.AutoSize = true;
			this.labelCopyright.Location = new System.Drawing.Point(114, 94);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Size = new System.Drawing.Size(139, 13);
			this.labelCopyright.TabIndex = 2;
			this.labelCopyright.Text = "All rights reserved(2002)";
			// 
			// labelCompany
			// 
			this.labelCompany.AutoSize = true;
			this.labelCompany.Location = new System.Drawing.Point(114, 12);
			this.labelCompany.Name = "labelCompany";
			this.labelCompany.Size = new System.Drawing.Size(215, 13);
			this.labelCompany.TabIndex = 3;
			this.labelCompany.Text = "Contoso Labs Corp. ";
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(392, 116);
			this.Controls.Add(this.labelCompany);
			this.Controls.Add(this.labelCopyright);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.pictureImage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.Text = "About";
			((System.ComponentModel.ISupportInitialize)(this.pictureImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
