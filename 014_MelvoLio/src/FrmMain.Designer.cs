namespace MelvoLio
{
    partial class FrmMain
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
            this.components = new System.ComponentModel.Container();
            this.timerUpload = new System.Windows.Forms.Timer(this.components);
            this.timerDownload = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerUpload
            // 
            this.timerUpload.Interval = 5000;
            this.timerUpload.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerDownload
            // 
            this.timerDownload.Interval = 5000;
            this.timerDownload.Tick += new System.EventHandler(this.timerDownload_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 316);
            this.Name = "FrmMain";
            this.Text = "frmMain";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerUpload;
        private System.Windows.Forms.Timer timerDownload;
    }
}
