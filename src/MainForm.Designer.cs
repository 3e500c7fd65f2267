namespace PocketUno
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem miNewGame;
        private System.Windows.Forms.MenuItem miMenu;
        private System.Windows.Forms.MenuItem miContinue;
        private System.Windows.Forms.MenuItem miOptions;
        private System.Windows.Forms.MenuItem miLanguage;
        private System.Windows.Forms.MenuItem miEnglish;
        private System.Windows.Forms.MenuItem miSpanish;
        private System.Windows.Forms.MenuItem miPortuguese;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem miExit;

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
            this.miNewGame = new System.Windows.Forms.MenuItem();
            this.miMenu = new System.Windows.Forms.MenuItem();
            this.miContinue = new System.Windows.Forms.MenuItem();
            this.miOptions = new System.Windows.Forms.MenuItem();
            this.miLanguage = new System.Windows.Forms.MenuItem();
            this.miEnglish = new System.Windows.Forms.MenuItem();
            this.miSpanish = new System.Windows.Forms.MenuItem();
            this.miPortuguese = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.miExit = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.miNewGame);
            this.mainMenu1.MenuItems.Add(this.miMenu);
            // 
            // miNewGame
            // 
            this.miNewGame.Text = "New Game";
            this.miNewGame.Click += new System.EventHandler(this.miNewGame_Click);
            // 
            // miMenu
            // 
            this.miMenu.MenuItems.Add(this.miContinue);
            this.miMenu.MenuItems.Add(this.miOptions);
            this.miMenu.MenuItems.Add(this.miLanguage);
            this.miMenu.MenuItems.Add(this.menuItem1);
            this.miMenu.MenuItems.Add(this.miExit);
            this.miMenu.Text = "Menu";
            // 
            // miContinue
            // 
            this.miContinue.Enabled = false;
            this.miContinue.Text = "Continue";
            this.miContinue.Click += new System.EventHandler(this.miContinue_Click);
            // 
            // miOptions
            // 
            this.miOptions.Text = "Options...";
            this.miOptions.Click += new System.EventHandler(this.miOptions_Click);
            // 
            // miLanguage
            // 
            this.miLanguage.MenuItems.Add(this.miEnglish);
            this.miLanguage.MenuItems.Add(this.miSpanish);
            this.miLanguage.MenuItems.Add(this.miPortuguese);
            this.miLanguage.Text = "Language";
            // 
            // miEnglish
            // 
            this.miEnglish.Text = "English";
            this.miEnglish.Click += new System.EventHandler(this.miLanguage_Click);
            // 
            // miSpanish
            // 
            this.miSpanish.Text = "Español";
            this.miSpanish.Click += new System.EventHandler(this.miLanguage_Click);
            // 
            // miPortuguese
            // 
            this.miPortuguese.Text = "Português";
            this.miPortuguese.Click += new System.EventHandler(this.miLanguage_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "-";
            // 
            // miExit
            // 
            this.miExit.Text = "Exit";
            this.miExit.Click += new System.EventHandler(this.miExit_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.ForestGreen;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Menu = this.mainMenu1;
            this.Name = "MainForm";
            this.Text = "Pocket Uno";
            this.ResumeLayout(false);
        }
    }
}
