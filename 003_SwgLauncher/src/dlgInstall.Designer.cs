namespace SwgLauncher
{
    partial class dlgInstall
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDownload = new System.Windows.Forms.Label();
            this.progDownload = new SwgLauncher.ctlProgressBar();
            this.SuspendLayout();
            // 
            // lblDownload
            // 
            this.lblDownload.Location = new System.Drawing.Point(12, 9);
            this.lblDownload.Name = "lblDownload";
            this.lblDownload.Size = new System.Drawing.Size(310, 25);
            this.lblDownload.TabIndex = 0;
            this.lblDownload.Text = "Downloading the new launcher...";
            this.lblDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progDownload
            // 
            this.progDownload.BackColor = System.Drawing.Color.Transparent;
            this.progDownload.BarColor = System.Drawing.Color.Lime;
            this.progDownload.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.progDownload.FontColor = System.Drawing.Color.Black;
            this.progDownload.FontSize = 14F;
            this.progDownload.FontStyle = System.Drawing.FontStyle.Regular;
            this.progDownload.Location = new System.Drawing.Point(12, 37);
            this.progDownload.Name = "progDownload";
            this.progDownload.Progress = 0;
            this.progDownload.Size = new System.Drawing.Size(310, 25);
            this.progDownload.TabIndex = 1;
            // 
            // dlgInstall
            // 
            this.ClientSize = new System.Drawing.Size(334, 74);
            this.ControlBox = false;
            this.Controls.Add(this.progDownload);
            this.Controls.Add(this.lblDownload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "dlgInstall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Launcher Update";
            this.Shown += new System.EventHandler(this.dlgInstall_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDownload;
        private ctlProgressBar progDownload;
    }
}
