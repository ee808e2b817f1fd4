/*
 * Help window that shows localized help text for a HelpUsage and lets the user switch that help
 * off through a check box stored in CynoTraConfig. The constructor taking a usage fills the text,
 * localizes the captions and hooks the button, check box and LanguageService.LanguageChanged
 * events; Dispose removes the language handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PELDEBEX.Client.Config;

namespace PELDEBEX.CynoTra.Viewer
{
	/// <summary>
	/// Summary description for FrmHelp.
	/// </summary>
	public class FrmHelp : DevExpress.XtraEditors.XtraForm
	{
		private readonly HelpUsage _usage;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.MemoEdit memoHelp;
		private DevExpress.XtraEditors.CheckEdit ceShowHelp;

		/// <summary>
		/// Leaves the memo, captions and events as the designer set them, with _usage at its
		/// default value.
		/// </summary>
		public FrmHelp()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public FrmHelp(HelpUsage usage)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this._usage = usage;
			
			this._setFormByUsage();
			this._initializeEventHandler();
		}

		/// <summary>
		/// Only HelpUsage.Analysis has help text; any other usage shows an empty memo.
		/// </summary>
		private void _setFormByUsage()
		{
			switch (this._usage)
			{
				case HelpUsage.Analysis:
					this.memoHelp.Text = PELDEBEX.Client.Language.LanguageService.GetString("IDS_HELP_STR");
					break;
				default:
					this.memoHelp.Text = string.Empty;
					break;
			}
            
            this.btnOk.Focus();
            this._translateComponents();
		}

		private void _initializeEventHandler()
		{
			btnOk.Click += new EventHandler(btnOk_Click);
			this.ceShowHelp.CheckedChanged += new EventHandler(ceShowHelp_CheckedChanged);
            // LanguageChanged is reached through the type, so it keeps this form reachable until
            // Dispose unsubscribes.
            PELDEBEX.Client.Language.LanguageService.LanguageChanged += new PELDEBEX.Client.Language.LanguageChangedDlg(OnLanguageChanged);
		}

        /// <summary>
        /// The box means do not show again, so its checked state is stored inverted; the config is
        /// saved on every toggle, for any usage.
        /// </summary>
        private void ceShowHelp_CheckedChanged(object sender, EventArgs e)
        {
            if (this._usage == HelpUsage.Analysis) // 분석 도움말창
            {
                CynoTraConfig.InstanceOf().ShowAnalysisHelp = !ceShowHelp.Checked;
            }

            CynoTraConfig.InstanceOf().SaveConfig();
        }

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// The InvokeRequired check handles the event arriving off the UI thread; BeginInvoke
        /// queues the update onto that thread without waiting.
        /// </summary>
        private void OnLanguageChanged(object sender, string currentLang)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(this._translateComponents));
            }
            else
            {
                this._translateComponents();
            }
        }

        /// <summary>
        /// Runs at construction and after each language change, replacing the designer's captions.
        /// </summary>
        private void _translateComponents()
        {
            this.Text = PELDEBEX.Client.Language.LanguageService.GetString("IDS_HELP_TITLE");
            this.btnOk.Text = PELDEBEX.Client.Language.LanguageService.GetString("IDS_BTN_OK"); // 확인
            this.ceShowHelp.Text = PELDEBEX.Client.Language.LanguageService.GetString("IDS_FRM_HELP_DONT_SHOW"); // 다시 보지 않음
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                // Removing a new delegate with the same target and method detaches the one added
                // in _initializeEventHandler.
                PELDEBEX.Client.Language.LanguageService.LanguageChanged -= new PELDEBEX.Client.Language.LanguageChangedDlg(OnLanguageChanged);
                
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHelp));
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.memoHelp = new DevExpress.XtraEditors.MemoEdit();
			this.ceShowHelp = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.memoHelp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceShowHelp.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(560, 461);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "확인";
			// 
			// memoHelp
			// 
			this.memoHelp.Dock = System.Windows.Forms.DockStyle.Top;
			this.memoHelp.Location = new System.Drawing.Point(0, 0);
			this.memoHelp.Name = "memoHelp";
			this.memoHelp.Properties.ReadOnly = true;
			this.memoHelp.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.memoHelp.Size = new System.Drawing.Size(647, 455);
			this.memoHelp.TabIndex = 2;
			this.memoHelp.TabStop = false;
			// 
			// ceShowHelp
			// 
			this.ceShowHelp.Location = new System.Drawing.Point(8, 465);
			this.ceShowHelp.Margin = new System.Windows.Forms.Padding(20);
			this.ceShowHelp.Name = "ceShowHelp";
			this.ceShowHelp.Properties.Caption = "다시 보지 않음";
			this.ceShowHelp.Size = new System.Drawing.Size(112, 19);
			this.ceShowHelp.TabIndex = 2;
			// 
			// FrmHelp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(647, 496);
			this.Controls.Add(this.ceShowHelp);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.memoHelp);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmHelp";
			this.Text = "도움말";
			((System.ComponentModel.ISupportInitialize)(this.memoHelp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceShowHelp.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
