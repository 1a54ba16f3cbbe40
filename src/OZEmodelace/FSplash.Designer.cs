namespace OZEmodelace
{
    partial class FSplash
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
            this.tClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tClose
            // 
            this.tClose.Enabled = true;
            this.tClose.Interval = 2000;
            this.tClose.Tick += new System.EventHandler(this.tClose_Tick);
            // 
            // FSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::OZEmodelace.Properties.Resources.splash;
            this.ClientSize = global::OZEmodelace.Properties.Resources.splash.Size;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::OZEmodelace.Properties.Resources.icon;
            this.Name = "FSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OZE modelace";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tClose;
    }
}
