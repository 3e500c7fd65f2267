namespace PocketUno
{
    partial class NewGameDlg
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem miStart;
        private System.Windows.Forms.MenuItem miMenu;
        private System.Windows.Forms.TextBox tbWhite;
        private System.Windows.Forms.TextBox tbHumanPlayer;
        private System.Windows.Forms.TextBox tbYellow;
        private System.Windows.Forms.ComboBox cbYellowPlayer;
        private System.Windows.Forms.ComboBox cbOrangePlayer;
        private System.Windows.Forms.TextBox tbOrange;
        private System.Windows.Forms.ComboBox cbGreenPlayer;
        private System.Windows.Forms.TextBox tbGreen;
        private System.Windows.Forms.CheckBox cbFirstToWin;
        private System.Windows.Forms.NumericUpDown nudMaxScore;
        private System.Windows.Forms.CheckBox cbProgressive;
        private System.Windows.Forms.CheckBox cbSeven0;
        private System.Windows.Forms.CheckBox cbJumpIn;
        private System.Windows.Forms.CheckBox cbPlayPlus4AtAnyTime;
        private System.Windows.Forms.MenuItem miCancel;
        private System.Windows.Forms.MenuItem miClassic;
        private System.Windows.Forms.MenuItem mi2PlayerGame;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.CheckBox cbPlayerHaveToSayUno;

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
            this.miStart = new System.Windows.Forms.MenuItem();
            this.miMenu = new System.Windows.Forms.MenuItem();
            this.miClassic = new System.Windows.Forms.MenuItem();
            this.mi2PlayerGame = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.miCancel = new System.Windows.Forms.MenuItem();
            this.tbWhite = new System.Windows.Forms.TextBox();
            this.tbHumanPlayer = new System.Windows.Forms.TextBox();
            this.tbYellow = new System.Windows.Forms.TextBox();
            this.cbYellowPlayer = new System.Windows.Forms.ComboBox();
            this.cbOrangePlayer = new System.Windows.Forms.ComboBox();
            this.tbOrange = new System.Windows.Forms.TextBox();
            this.cbGreenPlayer = new System.Windows.Forms.ComboBox();
            this.tbGreen = new System.Windows.Forms.TextBox();
            this.cbFirstToWin = new System.Windows.Forms.CheckBox();
            this.nudMaxScore = new System.Windows.Forms.NumericUpDown();
            this.cbProgressive = new System.Windows.Forms.CheckBox();
            this.cbSeven0 = new System.Windows.Forms.CheckBox();
            this.cbJumpIn = new System.Windows.Forms.CheckBox();
            this.cbPlayPlus4AtAnyTime = new System.Windows.Forms.CheckBox();
            this.cbPlayerHaveToSayUno = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.miStart);
            this.mainMenu1.MenuItems.Add(this.miMenu);
            // 
            // miStart
            // 
            this.miStart.Text = "Start";
            this.miStart.Click += new System.EventHandler(this.miStart_Click);
            // 
            // miMenu
            // 
            this.miMenu.MenuItems.Add(this.miClassic);
            this.miMenu.MenuItems.Add(this.mi2PlayerGame);
            this.miMenu.MenuItems.Add(this.menuItem3);
            this.miMenu.MenuItems.Add(this.miCancel);
            this.miMenu.Text = "Menu";
            // 
            // miClassic
            // 
            this.miClassic.Text = "Classic";
            this.miClassic.Click += new System.EventHandler(this.miClassic_Click);
            // 
            // mi2PlayerGame
            // 
            this.mi2PlayerGame.Text = "2-Player Game";
            this.mi2PlayerGame.Click += new System.EventHandler(this.mi2PlayerGame_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "-";
            // 
            // miCancel
            // 
            this.miCancel.Text = "Cancel";
            this.miCancel.Click += new System.EventHandler(this.miCancel_Click);
            // 
            // tbWhite
            // 
            this.tbWhite.Location = new System.Drawing.Point(5, 5);
            this.tbWhite.Name = "tbWhite";
            this.tbWhite.Size = new System.Drawing.Size(21, 21);
            this.tbWhite.TabIndex = 0;
            // 
            // tbHumanPlayer
            // 
            this.tbHumanPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHumanPlayer.Location = new System.Drawing.Point(32, 5);
            this.tbHumanPlayer.MaxLength = 5;
            this.tbHumanPlayer.Name = "tbHumanPlayer";
            this.tbHumanPlayer.Size = new System.Drawing.Size(128, 21);
            this.tbHumanPlayer.TabIndex = 1;
            this.tbHumanPlayer.Tag = "";
            this.tbHumanPlayer.Text = "Player";
            // 
            // tbYellow
            // 
            this.tbYellow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(0)))));
            this.tbYellow.Location = new System.Drawing.Point(5, 60);
            this.tbYellow.Name = "tbYellow";
            this.tbYellow.Size = new System.Drawing.Size(21, 21);
            this.tbYellow.TabIndex = 5;
            // 
            // cbYellowPlayer
            // 
            this.cbYellowPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbYellowPlayer.Location = new System.Drawing.Point(32, 60);
            this.cbYellowPlayer.Name = "cbYellowPlayer";
            this.cbYellowPlayer.Size = new System.Drawing.Size(202, 22);
            this.cbYellowPlayer.TabIndex = 6;
            this.cbYellowPlayer.Tag = "PLAYERS_LIST";
            this.cbYellowPlayer.SelectedIndexChanged += new System.EventHandler(this.cbYellowPlayer_SelectedIndexChanged);
            this.cbYellowPlayer.TextChanged += new System.EventHandler(this.cbYellowPlayer_TextChanged);
            // 
            // cbOrangePlayer
            // 
            this.cbOrangePlayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOrangePlayer.Location = new System.Drawing.Point(32, 33);
            this.cbOrangePlayer.Name = "cbOrangePlayer";
            this.cbOrangePlayer.Size = new System.Drawing.Size(202, 22);
            this.cbOrangePlayer.TabIndex = 4;
            this.cbOrangePlayer.Tag = "PLAYERS_LIST";
            this.cbOrangePlayer.SelectedIndexChanged += new System.EventHandler(this.cbYellowPlayer_SelectedIndexChanged);
            this.cbOrangePlayer.TextChanged += new System.EventHandler(this.cbYellowPlayer_TextChanged);
            // 
            // tbOrange
            // 
            this.tbOrange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(150)))), ((int)(((byte)(24)))));
            this.tbOrange.Location = new System.Drawing.Point(5, 33);
            this.tbOrange.Name = "tbOrange";
            this.tbOrange.Size = new System.Drawing.Size(21, 21);
            this.tbOrange.TabIndex = 3;
            // 
            // cbGreenPlayer
            // 
            this.cbGreenPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbGreenPlayer.Location = new System.Drawing.Point(32, 87);
            this.cbGreenPlayer.Name = "cbGreenPlayer";
            this.cbGreenPlayer.Size = new System.Drawing.Size(202, 22);
            this.cbGreenPlayer.TabIndex = 8;
            this.cbGreenPlayer.Tag = "PLAYERS_LIST";
            this.cbGreenPlayer.SelectedIndexChanged += new System.EventHandler(this.cbYellowPlayer_SelectedIndexChanged);
            this.cbGreenPlayer.TextChanged += new System.EventHandler(this.cbYellowPlayer_TextChanged);
            // 
            // tbGreen
            // 
            this.tbGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(199)))), ((int)(((byte)(57)))));
            this.tbGreen.Location = new System.Drawing.Point(5, 87);
            this.tbGreen.Name = "tbGreen";
            this.tbGreen.Size = new System.Drawing.Size(21, 21);
            this.tbGreen.TabIndex = 7;
            // 
            // cbFirstToWin
            // 
            this.cbFirstToWin.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cbFirstToWin.Location = new System.Drawing.Point(8, 141);
            this.cbFirstToWin.Name = "cbFirstToWin";
            this.cbFirstToWin.Size = new System.Drawing.Size(232, 20);
            this.cbFirstToWin.TabIndex = 10;
            this.cbFirstToWin.Tag = "FIRST_TO_MAX_WINS";
            this.cbFirstToWin.Text = "First to 500 wins";
            // 
            // nudMaxScore
            // 
            this.nudMaxScore.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMaxScore.Location = new System.Drawing.Point(166, 5);
            this.nudMaxScore.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMaxScore.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMaxScore.Name = "nudMaxScore";
            this.nudMaxScore.Size = new System.Drawing.Size(68, 22);
            this.nudMaxScore.TabIndex = 2;
            this.nudMaxScore.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // cbProgressive
            // 
            this.cbProgressive.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cbProgressive.Location = new System.Drawing.Point(8, 192);
            this.cbProgressive.Name = "cbProgressive";
            this.cbProgressive.Size = new System.Drawing.Size(232, 20);
            this.cbProgressive.TabIndex = 12;
            this.cbProgressive.Text = "\"Progressive Uno\"";
            // 
            // cbSeven0
            // 
            this.cbSeven0.Enabled = false;
            this.cbSeven0.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cbSeven0.Location = new System.Drawing.Point(8, 218);
            this.cbSeven0.Name = "cbSeven0";
            this.cbSeven0.Size = new System.Drawing.Size(232, 20);
            this.cbSeven0.TabIndex = 13;
            this.cbSeven0.Text = "\"Seven-O Uno\"";
            // 
            // cbJumpIn
            // 
            this.cbJumpIn.Enabled = false;
            this.cbJumpIn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cbJumpIn.Location = new System.Drawing.Point(8, 244);
            this.cbJumpIn.Name = "cbJumpIn";
            this.cbJumpIn.Size = new System.Drawing.Size(232, 20);
            this.cbJumpIn.TabIndex = 14;
            this.cbJumpIn.Text = "\"Jump-In Uno\"";
            // 
            // cbPlayPlus4AtAnyTime
            // 
            this.cbPlayPlus4AtAnyTime.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cbPlayPlus4AtAnyTime.Location = new System.Drawing.Point(8, 166);
            this.cbPlayPlus4AtAnyTime.Name = "cbPlayPlus4AtAnyTime";
            this.cbPlayPlus4AtAnyTime.Size = new System.Drawing.Size(232, 20);
            this.cbPlayPlus4AtAnyTime.TabIndex = 11;
            this.cbPlayPlus4AtAnyTime.Tag = "PLAY_PLUS4_ANYTIME";
            this.cbPlayPlus4AtAnyTime.Text = "Play +4 at any time";
            // 
            // cbPlayerHaveToSayUno
            // 
            this.cbPlayerHaveToSayUno.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cbPlayerHaveToSayUno.Location = new System.Drawing.Point(8, 115);
            this.cbPlayerHaveToSayUno.Name = "cbPlayerHaveToSayUno";
            this.cbPlayerHaveToSayUno.Size = new System.Drawing.Size(232, 20);
            this.cbPlayerHaveToSayUno.TabIndex = 9;
            this.cbPlayerHaveToSayUno.Tag = "SAY_UNO";
            this.cbPlayerHaveToSayUno.Text = "Player have to say 'Uno!'";
            // 
            // NewGameDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.ForestGreen;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.cbPlayerHaveToSayUno);
            this.Controls.Add(this.cbPlayPlus4AtAnyTime);
            this.Controls.Add(this.cbJumpIn);
            this.Controls.Add(this.cbSeven0);
            this.Controls.Add(this.cbProgressive);
            this.Controls.Add(this.nudMaxScore);
            this.Controls.Add(this.cbFirstToWin);
            this.Controls.Add(this.cbGreenPlayer);
            this.Controls.Add(this.tbGreen);
            this.Controls.Add(this.cbOrangePlayer);
            this.Controls.Add(this.tbOrange);
            this.Controls.Add(this.cbYellowPlayer);
            this.Controls.Add(this.tbYellow);
            this.Controls.Add(this.tbHumanPlayer);
            this.Controls.Add(this.tbWhite);
            this.Menu = this.mainMenu1;
            this.Name = "NewGameDlg";
            this.Text = "New Game";
            this.ResumeLayout(false);
        }
    }
}
