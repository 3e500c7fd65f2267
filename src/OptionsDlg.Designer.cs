namespace PocketUno
{
    partial class OptionsDlg
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem miOK;
        private System.Windows.Forms.MenuItem miCancel;
        private System.Windows.Forms.CheckBox cbShowBackground;
        private System.Windows.Forms.CheckBox cbSortHand;
        private System.Windows.Forms.CheckBox cbMarkPlayable;
        private System.Windows.Forms.Label lAnimationSpeed;
        private System.Windows.Forms.NumericUpDown nudAnimationSpeed;
        private System.Windows.Forms.Label lWaitForUno;
        private System.Windows.Forms.NumericUpDown nudWaitForUno;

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
            this.miCancel = new System.Windows.Forms.MenuItem();
            this.cbShowBackground = new System.Windows.Forms.CheckBox();
            this.cbSortHand = new System.Windows.Forms.CheckBox();
            this.cbMarkPlayable = new System.Windows.Forms.CheckBox();
            this.lAnimationSpeed = new System.Windows.Forms.Label();
            this.nudAnimationSpeed = new System.Windows.Forms.NumericUpDown();
            this.lWaitForUno = new System.Windows.Forms.Label();
            this.nudWaitForUno = new System.Windows.Forms.NumericUpDown();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.miOK);
            this.mainMenu1.MenuItems.Add(this.miCancel);
            // 
            // miOK
            // 
            this.miOK.Text = "OK";
            this.miOK.Click += new System.EventHandler(this.miOK_Click);
            // 
            // miCancel
            // 
            this.miCancel.Text = "Cancel";
            this.miCancel.Click += new System.EventHandler(this.miCancel_Click);
            // 
            // cbShowBackground
            // 
            this.cbShowBackground.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cbShowBackground.Location = new System.Drawing.Point(8, 5);
            this.cbShowBackground.Name = "cbShowBackground";
            this.cbShowBackground.Size = new System.Drawing.Size(226, 20);
            this.cbShowBackground.TabIndex = 0;
            this.cbShowBackground.Tag = "SHOW_BACKGROUND";
            this.cbShowBackground.Text = "Show table";
            // 
            // cbSortHand
            // 
            this.cbSortHand.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cbSortHand.Location = new System.Drawing.Point(8, 31);
            this.cbSortHand.Name = "cbSortHand";
            this.cbSortHand.Size = new System.Drawing.Size(226, 20);
            this.cbSortHand.TabIndex = 1;
            this.cbSortHand.Tag = "SORT_HAND";
            this.cbSortHand.Text = "Sort cards in hand";
            // 
            // cbMarkPlayable
            // 
            this.cbMarkPlayable.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cbMarkPlayable.Location = new System.Drawing.Point(8, 57);
            this.cbMarkPlayable.Name = "cbMarkPlayable";
            this.cbMarkPlayable.Size = new System.Drawing.Size(226, 20);
            this.cbMarkPlayable.TabIndex = 2;
            this.cbMarkPlayable.Tag = "MARK_PLAYABLE";
            this.cbMarkPlayable.Text = "Mark playable cards";
            // 
            // lAnimationSpeed
            // 
            this.lAnimationSpeed.Location = new System.Drawing.Point(8, 88);
            this.lAnimationSpeed.Name = "lAnimationSpeed";
            this.lAnimationSpeed.Size = new System.Drawing.Size(152, 20);
            this.lAnimationSpeed.Tag = "ANIMATION_SPEED";
            this.lAnimationSpeed.Text = "Animation speed";
            // 
            // nudAnimationSpeed
            // 
            this.nudAnimationSpeed.Location = new System.Drawing.Point(166, 85);
            this.nudAnimationSpeed.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAnimationSpeed.Name = "nudAnimationSpeed";
            this.nudAnimationSpeed.Size = new System.Drawing.Size(68, 22);
            this.nudAnimationSpeed.TabIndex = 3;
            // 
            // lWaitForUno
            // 
            this.lWaitForUno.Location = new System.Drawing.Point(8, 116);
            this.lWaitForUno.Name = "lWaitForUno";
            this.lWaitForUno.Size = new System.Drawing.Size(152, 20);
            this.lWaitForUno.Tag = "WAIT_FOR_UNO";
            this.lWaitForUno.Text = "Time to say Uno:";
            // 
            // nudWaitForUno
            // 
            this.nudWaitForUno.Location = new System.Drawing.Point(166, 113);
            this.nudWaitForUno.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudWaitForUno.Name = "nudWaitForUno";
            this.nudWaitForUno.Size = new System.Drawing.Size(68, 22);
            this.nudWaitForUno.TabIndex = 4;
            // 
            // OptionsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.ForestGreen;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.nudWaitForUno);
            this.Controls.Add(this.lWaitForUno);
            this.Controls.Add(this.nudAnimationSpeed);
            this.Controls.Add(this.lAnimationSpeed);
            this.Controls.Add(this.cbMarkPlayable);
            this.Controls.Add(this.cbSortHand);
            this.Controls.Add(this.cbShowBackground);
            this.Menu = this.mainMenu1;
            this.Name = "OptionsDlg";
            this.Text = "Options";
            this.ResumeLayout(false);
        }
    }
}
