namespace SwgLauncher
{
    partial class frmLauncher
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLauncher));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain = new SwgLauncher.ctlBackgroundPanel();
            this.pnlNews = new SwgLauncher.ctlBackgroundPanel();
            this.lblNews = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlBottom = new SwgLauncher.ctlBackgroundPanel();
            this.lblProgress = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.progOverall = new SwgLauncher.ctlProgressBar();
            this.btnStart = new System.Windows.Forms.Button();
            this.progCurrent = new SwgLauncher.ctlProgressBar();
            this.pnlRight = new SwgLauncher.ctlBackgroundPanel();
            this.lblLastOnline = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblUptime = new System.Windows.Forms.Label();
            this.btnTopG = new System.Windows.Forms.Button();
            this.lblServerStatus = new System.Windows.Forms.Label();
            this.btnXtremeTop = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.serverSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soundEnabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multipleInstancesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skipIntroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.launchUtilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.facebookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain.SuspendLayout();
            this.pnlNews.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Awakening";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMain.BackgroundImage")));
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlMain.Controls.Add(this.pnlNews);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlRight);
            this.pnlMain.Controls.Add(this.button1);
            this.pnlMain.Controls.Add(this.mainMenu);
            this.pnlMain.Interval = 25;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(800, 450);
            this.pnlMain.TabIndex = 20;
            this.pnlMain.TransitionMilli = 1800;
            // 
            // pnlNews
            // 
            this.pnlNews.BackColor = System.Drawing.Color.Transparent;
            this.pnlNews.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNews.BackgroundImage")));
            this.pnlNews.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNews.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNews.Controls.Add(this.lblNews);
            this.pnlNews.Controls.Add(this.label6);
            this.pnlNews.Interval = 25;
            this.pnlNews.Location = new System.Drawing.Point(323, 24);
            this.pnlNews.Name = "pnlNews";
            this.pnlNews.Size = new System.Drawing.Size(341, 361);
            this.pnlNews.TabIndex = 22;
            this.pnlNews.TransitionMilli = 3000;
            this.pnlNews.Visible = false;
            // 
            // lblNews
            // 
            this.lblNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNews.Font = new System.Drawing.Font("Elephant", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNews.Location = new System.Drawing.Point(0, 25);
            this.lblNews.Name = "lblNews";
            this.lblNews.Size = new System.Drawing.Size(339, 334);
            this.lblNews.TabIndex = 24;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Elephant", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(339, 25);
            this.label6.TabIndex = 23;
            this.label6.Text = "News";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBottom.BackgroundImage")));
            this.pnlBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.lblProgress);
            this.pnlBottom.Controls.Add(this.label1);
            this.pnlBottom.Controls.Add(this.progOverall);
            this.pnlBottom.Controls.Add(this.btnStart);
            this.pnlBottom.Controls.Add(this.progCurrent);
            this.pnlBottom.Interval = 25;
            this.pnlBottom.Location = new System.Drawing.Point(-1, 384);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(800, 65);
            this.pnlBottom.TabIndex = 21;
            this.pnlBottom.TransitionMilli = 3000;
            // 
            // lblProgress
            // 
            this.lblProgress.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.Location = new System.Drawing.Point(7, 0);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(315, 28);
            this.lblProgress.TabIndex = 11;
            this.lblProgress.Text = "Beginning verification process...";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(328, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(310, 29);
            this.label1.TabIndex = 22;
            this.label1.Text = "Overall Progress";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progOverall
            // 
            this.progOverall.BackColor = System.Drawing.Color.Transparent;
            this.progOverall.BarColor = System.Drawing.Color.Lime;
            this.progOverall.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.progOverall.FontColor = System.Drawing.Color.Black;
            this.progOverall.FontSize = 14F;
            this.progOverall.FontStyle = System.Drawing.FontStyle.Regular;
            this.progOverall.Location = new System.Drawing.Point(328, 30);
            this.progOverall.Name = "progOverall";
            this.progOverall.Progress = 0;
            this.progOverall.Size = new System.Drawing.Size(310, 25);
            this.progOverall.TabIndex = 21;
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Location = new System.Drawing.Point(655, 0);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(144, 64);
            this.btnStart.TabIndex = 4;
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.btnStart.Paint += new System.Windows.Forms.PaintEventHandler(this.btnStart_Paint);
            this.btnStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnStart_MouseDown);
            this.btnStart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnStart_MouseUp);
            // 
            // progCurrent
            // 
            this.progCurrent.BackColor = System.Drawing.Color.Transparent;
            this.progCurrent.BarColor = System.Drawing.Color.Lime;
            this.progCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.progCurrent.FontColor = System.Drawing.Color.Black;
            this.progCurrent.FontSize = 14F;
            this.progCurrent.FontStyle = System.Drawing.FontStyle.Regular;
            this.progCurrent.Location = new System.Drawing.Point(8, 30);
            this.progCurrent.Name = "progCurrent";
            this.progCurrent.Progress = 0;
            this.progCurrent.Size = new System.Drawing.Size(310, 25);
            this.progCurrent.TabIndex = 20;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRight.BackgroundImage")));
            this.pnlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRight.Controls.Add(this.lblLastOnline);
            this.pnlRight.Controls.Add(this.label3);
            this.pnlRight.Controls.Add(this.lblUptime);
            this.pnlRight.Controls.Add(this.btnTopG);
            this.pnlRight.Controls.Add(this.lblServerStatus);
            this.pnlRight.Controls.Add(this.btnXtremeTop);
            this.pnlRight.Controls.Add(this.label5);
            this.pnlRight.Controls.Add(this.label2);
            this.pnlRight.Controls.Add(this.label4);
            this.pnlRight.Interval = 25;
            this.pnlRight.Location = new System.Drawing.Point(664, 24);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(136, 361);
            this.pnlRight.TabIndex = 20;
            this.pnlRight.TransitionMilli = 3000;
            // 
            // lblLastOnline
            // 
            this.lblLastOnline.Location = new System.Drawing.Point(1, 286);
            this.lblLastOnline.Name = "lblLastOnline";
            this.lblLastOnline.Size = new System.Drawing.Size(129, 25);
            this.lblLastOnline.TabIndex = 22;
            this.lblLastOnline.Text = "Updating...";
            this.lblLastOnline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(2, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 27);
            this.label3.TabIndex = 17;
            this.label3.Text = "Server Status";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUptime
            // 
            this.lblUptime.Location = new System.Drawing.Point(1, 210);
            this.lblUptime.Name = "lblUptime";
            this.lblUptime.Size = new System.Drawing.Size(129, 27);
            this.lblUptime.TabIndex = 21;
            this.lblUptime.Text = "Updating...";
            this.lblUptime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTopG
            // 
            this.btnTopG.BackColor = System.Drawing.Color.Transparent;
            this.btnTopG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTopG.BackgroundImage")));
            this.btnTopG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTopG.FlatAppearance.BorderSize = 0;
            this.btnTopG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTopG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTopG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTopG.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTopG.ForeColor = System.Drawing.Color.Black;
            this.btnTopG.Location = new System.Drawing.Point(5, 31);
            this.btnTopG.Name = "btnTopG";
            this.btnTopG.Size = new System.Drawing.Size(59, 37);
            this.btnTopG.TabIndex = 14;
            this.btnTopG.UseVisualStyleBackColor = false;
            this.btnTopG.Click += new System.EventHandler(this.btnTopG_Click);
            // 
            // lblServerStatus
            // 
            this.lblServerStatus.Location = new System.Drawing.Point(-1, 119);
            this.lblServerStatus.Name = "lblServerStatus";
            this.lblServerStatus.Size = new System.Drawing.Size(136, 29);
            this.lblServerStatus.TabIndex = 20;
            this.lblServerStatus.Text = "Updating...";
            this.lblServerStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnXtremeTop
            // 
            this.btnXtremeTop.BackColor = System.Drawing.Color.Transparent;
            this.btnXtremeTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnXtremeTop.BackgroundImage")));
            this.btnXtremeTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnXtremeTop.FlatAppearance.BorderSize = 0;
            this.btnXtremeTop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnXtremeTop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnXtremeTop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXtremeTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXtremeTop.ForeColor = System.Drawing.Color.Black;
            this.btnXtremeTop.Location = new System.Drawing.Point(70, 31);
            this.btnXtremeTop.Name = "btnXtremeTop";
            this.btnXtremeTop.Size = new System.Drawing.Size(59, 37);
            this.btnXtremeTop.TabIndex = 15;
            this.btnXtremeTop.UseVisualStyleBackColor = false;
            this.btnXtremeTop.Click += new System.EventHandler(this.btnXtremeTop_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(1, 256);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 30);
            this.label5.TabIndex = 19;
            this.label5.Text = "Last Update";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 23);
            this.label2.TabIndex = 16;
            this.label2.Text = "Vote for us!";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(1, 181);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 29);
            this.label4.TabIndex = 18;
            this.label4.Text = "Uptime";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(51, 34);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(204, 173);
            this.button1.TabIndex = 18;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // mainMenu
            // 
            this.mainMenu.BackColor = System.Drawing.Color.Transparent;
            this.mainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mainMenu.BackgroundImage")));
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serverSelectToolStripMenuItem,
            this.configToolStripMenuItem,
            this.webToolStripMenuItem,
            this.calculatorToolStripMenuItem,
            this.newsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(800, 24);
            this.mainMenu.TabIndex = 13;
            this.mainMenu.Text = "menuStrip1";
            // 
            // serverSelectToolStripMenuItem
            // 
            this.serverSelectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.liveServerToolStripMenuItem,
            this.testServerToolStripMenuItem});
            this.serverSelectToolStripMenuItem.Name = "serverSelectToolStripMenuItem";
            this.serverSelectToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.serverSelectToolStripMenuItem.Text = "Server Select";
            this.serverSelectToolStripMenuItem.MouseEnter += new System.EventHandler(this.toolStripMenuItem_MouseEnter);
            // 
            // liveServerToolStripMenuItem
            // 
            this.liveServerToolStripMenuItem.Checked = true;
            this.liveServerToolStripMenuItem.CheckOnClick = true;
            this.liveServerToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.liveServerToolStripMenuItem.Name = "liveServerToolStripMenuItem";
            this.liveServerToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.liveServerToolStripMenuItem.Text = "Live Server";
            this.liveServerToolStripMenuItem.CheckedChanged += new System.EventHandler(this.liveServerToolStripMenuItem_CheckedChanged);
            // 
            // testServerToolStripMenuItem
            // 
            this.testServerToolStripMenuItem.CheckOnClick = true;
            this.testServerToolStripMenuItem.Name = "testServerToolStripMenuItem";
            this.testServerToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.testServerToolStripMenuItem.Text = "Test Server";
            this.testServerToolStripMenuItem.CheckedChanged += new System.EventHandler(this.testServerToolStripMenuItem_CheckedChanged);
            // 
            // configToolStripMenuItem
            // 
            this.configToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.configToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.soundEnabledToolStripMenuItem,
            this.multipleInstancesToolStripMenuItem,
            this.skipIntroToolStripMenuItem,
            this.launchUtilityToolStripMenuItem});
            this.configToolStripMenuItem.Name = "configToolStripMenuItem";
            this.configToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.configToolStripMenuItem.Text = "Config";
            this.configToolStripMenuItem.DropDownClosed += new System.EventHandler(this.configToolStripMenuItem_DropDownClosed);
            this.configToolStripMenuItem.DropDownOpened += new System.EventHandler(this.configToolStripMenuItem_DropDownOpened);
            this.configToolStripMenuItem.MouseEnter += new System.EventHandler(this.toolStripMenuItem_MouseEnter);
            // 
            // soundEnabledToolStripMenuItem
            // 
            this.soundEnabledToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.soundEnabledToolStripMenuItem.Checked = true;
            this.soundEnabledToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.soundEnabledToolStripMenuItem.Name = "soundEnabledToolStripMenuItem";
            this.soundEnabledToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.soundEnabledToolStripMenuItem.Text = "Sound Enabled";
            this.soundEnabledToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.soundEnabledToolStripMenuItem_CheckStateChanged);
            this.soundEnabledToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_CheckClick);
            this.soundEnabledToolStripMenuItem.MouseEnter += new System.EventHandler(this.soundEnabledToolStripMenuItem_MouseEnter);
            this.soundEnabledToolStripMenuItem.MouseLeave += new System.EventHandler(this.soundEnabledToolStripMenuItem_MouseLeave);
            // 
            // multipleInstancesToolStripMenuItem
            // 
            this.multipleInstancesToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.multipleInstancesToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.multipleInstancesToolStripMenuItem.Checked = true;
            this.multipleInstancesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.multipleInstancesToolStripMenuItem.Name = "multipleInstancesToolStripMenuItem";
            this.multipleInstancesToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.multipleInstancesToolStripMenuItem.Text = "Multiple Instances";
            this.multipleInstancesToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.multipleInstancesToolStripMenuItem_CheckStateChanged);
            this.multipleInstancesToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_CheckClick);
            this.multipleInstancesToolStripMenuItem.MouseEnter += new System.EventHandler(this.soundEnabledToolStripMenuItem_MouseEnter);
            this.multipleInstancesToolStripMenuItem.MouseLeave += new System.EventHandler(this.soundEnabledToolStripMenuItem_MouseLeave);
            // 
            // skipIntroToolStripMenuItem
            // 
            this.skipIntroToolStripMenuItem.Checked = true;
            this.skipIntroToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skipIntroToolStripMenuItem.Name = "skipIntroToolStripMenuItem";
            this.skipIntroToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.skipIntroToolStripMenuItem.Text = "Skip Intro";
            this.skipIntroToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.skipIntroToolStripMenuItem_CheckStateChanged);
            this.skipIntroToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_CheckClick);
            this.skipIntroToolStripMenuItem.MouseEnter += new System.EventHandler(this.soundEnabledToolStripMenuItem_MouseEnter);
            this.skipIntroToolStripMenuItem.MouseLeave += new System.EventHandler(this.soundEnabledToolStripMenuItem_MouseLeave);
            // 
            // launchUtilityToolStripMenuItem
            // 
            this.launchUtilityToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.launchUtilityToolStripMenuItem.Name = "launchUtilityToolStripMenuItem";
            this.launchUtilityToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.launchUtilityToolStripMenuItem.Text = "Client Setup";
            this.launchUtilityToolStripMenuItem.Click += new System.EventHandler(this.launchUtilityToolStripMenuItem_Click);
            this.launchUtilityToolStripMenuItem.MouseEnter += new System.EventHandler(this.soundEnabledToolStripMenuItem_MouseEnter);
            this.launchUtilityToolStripMenuItem.MouseLeave += new System.EventHandler(this.soundEnabledToolStripMenuItem_MouseLeave);
            // 
            // webToolStripMenuItem
            // 
            this.webToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.webToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.facebookToolStripMenuItem,
            this.twitterToolStripMenuItem,
            this.forumToolStripMenuItem});
            this.webToolStripMenuItem.Name = "webToolStripMenuItem";
            this.webToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.webToolStripMenuItem.Text = "Web";
            this.webToolStripMenuItem.MouseEnter += new System.EventHandler(this.toolStripMenuItem_MouseEnter);
            // 
            // facebookToolStripMenuItem
            // 
            this.facebookToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.facebookToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.facebookToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("facebookToolStripMenuItem.Image")));
            this.facebookToolStripMenuItem.Name = "facebookToolStripMenuItem";
            this.facebookToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.facebookToolStripMenuItem.Text = "Facebook";
            this.facebookToolStripMenuItem.Click += new System.EventHandler(this.facebookToolStripMenuItem_Click);
            // 
            // twitterToolStripMenuItem
            // 
            this.twitterToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.twitterToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.twitterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("twitterToolStripMenuItem.Image")));
            this.twitterToolStripMenuItem.Name = "twitterToolStripMenuItem";
            this.twitterToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.twitterToolStripMenuItem.Text = "Twitter";
            this.twitterToolStripMenuItem.Click += new System.EventHandler(this.twitterToolStripMenuItem_Click);
            // 
            // forumToolStripMenuItem
            // 
            this.forumToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.forumToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.forumToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("forumToolStripMenuItem.Image")));
            this.forumToolStripMenuItem.Name = "forumToolStripMenuItem";
            this.forumToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.forumToolStripMenuItem.Text = "Forum";
            this.forumToolStripMenuItem.Click += new System.EventHandler(this.forumToolStripMenuItem_Click);
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.calculatorToolStripMenuItem.Text = "Calculator";
            this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // newsToolStripMenuItem
            // 
            this.newsToolStripMenuItem.Name = "newsToolStripMenuItem";
            this.newsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.newsToolStripMenuItem.Text = "News";
            this.newsToolStripMenuItem.Visible = false;
            this.newsToolStripMenuItem.Click += new System.EventHandler(this.newsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // frmLauncher
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(797, 449);
            this.Controls.Add(this.pnlMain);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmLauncher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Awakening Launcher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLauncher_FormClosing);
            this.Load += new System.EventHandler(this.frmLauncher_Load);
            this.Shown += new System.EventHandler(this.frmLauncher_Shown);
            this.Move += new System.EventHandler(this.frmLauncher_Move);
            this.Resize += new System.EventHandler(this.frmLauncher_Resize);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlNews.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem webToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem facebookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem twitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forumToolStripMenuItem;
        private System.Windows.Forms.Button btnTopG;
        private System.Windows.Forms.Button btnXtremeTop;
        private System.Windows.Forms.ToolStripMenuItem configToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soundEnabledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multipleInstancesToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem serverSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem liveServerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testServerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem launchUtilityToolStripMenuItem;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private ctlProgressBar progOverall;
        private ctlProgressBar progCurrent;
        private System.Windows.Forms.ToolStripMenuItem skipIntroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newsToolStripMenuItem;
        private System.Windows.Forms.Label lblLastOnline;
        private System.Windows.Forms.Label lblUptime;
        private System.Windows.Forms.Label lblServerStatus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private ctlBackgroundPanel pnlMain;
        private ctlBackgroundPanel pnlRight;
        private ctlBackgroundPanel pnlBottom;
        private ctlBackgroundPanel pnlNews;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblNews;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    }
}
