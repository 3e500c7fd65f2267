namespace PocketUno
{
    partial class OpenCardsDlg
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem miOK;
        private System.Windows.Forms.Label lPlayerName;
        private System.Windows.Forms.Label lClickToOpen;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.miOK = new System.Windows.Forms.MenuItem();
            this.lPlayerName = new System.Windows.Forms.Label();
            this.lClickToOpen = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.miOK);
            // 
            // miOK
            // 
            this.miOK.Text = "OK";
            this.miOK.Click += new System.EventHandler(this.miOK_Click);
            // 
            // lPlayerName
            // 
            this.lPlayerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lPlayerName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lPlayerName.Location = new System.Drawing.Point(3, 40);
            this.lPlayerName.Name = "lPlayerName";
            this.lPlayerName.Size = new System.Drawing.Size(234, 22);
            this.lPlayerName.Text = "label1";
            this.lPlayerName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lClickToOpen
            // 
            this.lClickToOpen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lClickToOpen.Location = new System.Drawing.Point(3, 72);
            this.lClickToOpen.Name = "lClickToOpen";
            this.lClickToOpen.Size = new System.Drawing.Size(234, 20);
            this.lClickToOpen.Text = "label2";
            this.lClickToOpen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OpenCardsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.ForestGreen;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lClickToOpen);
            this.Controls.Add(this.lPlayerName);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "OpenCardsDlg";
            this.Text = "Pocket Uno";
            this.Click += new System.EventHandler(this.OpenCardsDlg_Click);
            this.ResumeLayout(false);
        }
    }
}
