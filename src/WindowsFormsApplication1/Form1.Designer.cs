namespace WindowsFormsApplication1
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.butOpen = new System.Windows.Forms.Button();
            this.cbBaudRate = new System.Windows.Forms.ComboBox();
            this.cbSerial = new System.Windows.Forms.ComboBox();
            this.cbDataBit = new System.Windows.Forms.ComboBox();
            this.cbStopBit = new System.Windows.Forms.ComboBox();
            this.cbParityBit = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbShowLog = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.HexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelRx = new System.Windows.Forms.Label();
            this.labelTx = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightGrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whiteSmokeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightSeaGreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WriteLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RecvShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbTestTelNo = new System.Windows.Forms.ComboBox();
            this.btnGsmFlg = new System.Windows.Forms.Button();
            this.btnSimFlg = new System.Windows.Forms.Button();
            this.tbTestSmsText = new System.Windows.Forms.TextBox();
            this.btnCOPS = new System.Windows.Forms.Button();
            this.btnSig = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.btnGprsFlg = new System.Windows.Forms.Button();
            this.btnGetGprsOn = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.btnTestSmsSend = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxApn = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxUserPassword = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.Senway = new System.Windows.Forms.ComboBox();
            this.TimeSet = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.GPSSet = new System.Windows.Forms.ComboBox();
            this.btnDefault = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.tbDevNum = new System.Windows.Forms.TextBox();
            this.cbDebug = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbnRestartMCU = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cbDtuMode = new System.Windows.Forms.ComboBox();
            this.tbSMS1 = new System.Windows.Forms.TextBox();
            this.tbSMS2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label61 = new System.Windows.Forms.Label();
            this.nuGsmReTimes = new System.Windows.Forms.NumericUpDown();
            this.nuGsmReSpacingInterval = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.nuHeartTim = new System.Windows.Forms.NumericUpDown();
            this.nuReconnectFre = new System.Windows.Forms.NumericUpDown();
            this.tbHeartData = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbPollCode = new System.Windows.Forms.TextBox();
            this.tbReHeartData = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cbPort2 = new System.Windows.Forms.ComboBox();
            this.cbIP2 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cbIP = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cbTCP2 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbPort = new System.Windows.Forms.ComboBox();
            this.cbTCP = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cbDtuStopBit = new System.Windows.Forms.ComboBox();
            this.cbDtuParityBit = new System.Windows.Forms.ComboBox();
            this.cbDtuBaudRate = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbDtuDataBit = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.tbOnLineMode = new System.Windows.Forms.TextBox();
            this.nuSleepTime = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.nuDataIntervalTime = new System.Windows.Forms.NumericUpDown();
            this.nuDataLong = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.cbOut5 = new System.Windows.Forms.ComboBox();
            this.cbIn1 = new System.Windows.Forms.ComboBox();
            this.cbIn2 = new System.Windows.Forms.ComboBox();
            this.tbInData2 = new System.Windows.Forms.TextBox();
            this.cbOut4 = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.cbOut3 = new System.Windows.Forms.ComboBox();
            this.tbInData1 = new System.Windows.Forms.TextBox();
            this.cbOut1 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.cbOut2 = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsSpNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnClear = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnMonitor = new System.Windows.Forms.Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeSet)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuGsmReTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuGsmReSpacingInterval)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuHeartTim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuReconnectFre)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuSleepTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDataIntervalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDataLong)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // butOpen
            // 
            this.butOpen.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.butOpen, "butOpen");
            this.butOpen.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.butOpen.Name = "butOpen";
            this.butOpen.Tag = "";
            this.butOpen.UseVisualStyleBackColor = false;
            this.butOpen.Click += new System.EventHandler(this.butOpen_Click);
            // 
            // cbBaudRate
            // 
            this.cbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbBaudRate, "cbBaudRate");
            this.cbBaudRate.FormattingEnabled = true;
            this.cbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cbBaudRate.Items"),
            resources.GetString("cbBaudRate.Items1"),
            resources.GetString("cbBaudRate.Items2"),
            resources.GetString("cbBaudRate.Items3"),
            resources.GetString("cbBaudRate.Items4"),
            resources.GetString("cbBaudRate.Items5"),
            resources.GetString("cbBaudRate.Items6"),
            resources.GetString("cbBaudRate.Items7"),
            resources.GetString("cbBaudRate.Items8"),
            resources.GetString("cbBaudRate.Items9"),
            resources.GetString("cbBaudRate.Items10")});
            this.cbBaudRate.Name = "cbBaudRate";
            // 
            // cbSerial
            // 
            this.cbSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbSerial, "cbSerial");
            this.cbSerial.FormattingEnabled = true;
            this.cbSerial.Name = "cbSerial";
            this.cbSerial.SelectedIndexChanged += new System.EventHandler(this.cbSerial_SelectedIndexChanged);
            // 
            // cbDataBit
            // 
            this.cbDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbDataBit, "cbDataBit");
            this.cbDataBit.FormattingEnabled = true;
            this.cbDataBit.Items.AddRange(new object[] {
            resources.GetString("cbDataBit.Items"),
            resources.GetString("cbDataBit.Items1"),
            resources.GetString("cbDataBit.Items2"),
            resources.GetString("cbDataBit.Items3")});
            this.cbDataBit.Name = "cbDataBit";
            // 
            // cbStopBit
            // 
            this.cbStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbStopBit, "cbStopBit");
            this.cbStopBit.FormattingEnabled = true;
            this.cbStopBit.Items.AddRange(new object[] {
            resources.GetString("cbStopBit.Items"),
            resources.GetString("cbStopBit.Items1"),
            resources.GetString("cbStopBit.Items2")});
            this.cbStopBit.Name = "cbStopBit";
            // 
            // cbParityBit
            // 
            this.cbParityBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbParityBit, "cbParityBit");
            this.cbParityBit.FormattingEnabled = true;
            this.cbParityBit.Items.AddRange(new object[] {
            resources.GetString("cbParityBit.Items"),
            resources.GetString("cbParityBit.Items1"),
            resources.GetString("cbParityBit.Items2")});
            this.cbParityBit.Name = "cbParityBit";
            // 
            // label1 .. label5
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.butOpen);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Highlight;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tbShowLog
            // 
            resources.ApplyResources(this.tbShowLog, "tbShowLog");
            this.tbShowLog.BackColor = System.Drawing.SystemColors.Window;
            this.tbShowLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbShowLog.ContextMenuStrip = this.contextMenuStrip1;
            this.tbShowLog.Name = "tbShowLog";
            this.tbShowLog.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HexToolStripMenuItem,
            this.ClearToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // HexToolStripMenuItem
            // 
            this.HexToolStripMenuItem.Name = "HexToolStripMenuItem";
            resources.ApplyResources(this.HexToolStripMenuItem, "HexToolStripMenuItem");
            this.HexToolStripMenuItem.Click += new System.EventHandler(this.十六进制ToolStripMenuItem_Click);
            // 
            // ClearToolStripMenuItem
            // 
            this.ClearToolStripMenuItem.Name = "ClearToolStripMenuItem";
            resources.ApplyResources(this.ClearToolStripMenuItem, "ClearToolStripMenuItem");
            this.ClearToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // labelRx, labelTx, label9, label10
            // 
            resources.ApplyResources(this.labelRx, "labelRx");
            this.labelRx.Name = "labelRx";
            resources.ApplyResources(this.labelTx, "labelTx");
            this.labelTx.Name = "labelTx";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.exitToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.backColorToolStripMenuItem,
            this.WriteLogToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chineseToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // chineseToolStripMenuItem
            // 
            this.chineseToolStripMenuItem.Checked = true;
            this.chineseToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            resources.ApplyResources(this.chineseToolStripMenuItem, "chineseToolStripMenuItem");
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.chineseToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // backColorToolStripMenuItem
            // 
            this.backColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lightGrayToolStripMenuItem,
            this.silverToolStripMenuItem,
            this.whiteSmokeToolStripMenuItem,
            this.tanToolStripMenuItem,
            this.lightSeaGreenToolStripMenuItem});
            this.backColorToolStripMenuItem.Name = "backColorToolStripMenuItem";
            resources.ApplyResources(this.backColorToolStripMenuItem, "backColorToolStripMenuItem");
            // 
            // lightGrayToolStripMenuItem
            // 
            this.lightGrayToolStripMenuItem.Name = "lightGrayToolStripMenuItem";
            resources.ApplyResources(this.lightGrayToolStripMenuItem, "lightGrayToolStripMenuItem");
            this.lightGrayToolStripMenuItem.Click += new System.EventHandler(this.lightGrayToolStripMenuItem_Click);
            // 
            // silverToolStripMenuItem
            // 
            this.silverToolStripMenuItem.Name = "silverToolStripMenuItem";
            resources.ApplyResources(this.silverToolStripMenuItem, "silverToolStripMenuItem");
            this.silverToolStripMenuItem.Click += new System.EventHandler(this.silverToolStripMenuItem_Click);
            // 
            // whiteSmokeToolStripMenuItem
            // 
            this.whiteSmokeToolStripMenuItem.Name = "whiteSmokeToolStripMenuItem";
            resources.ApplyResources(this.whiteSmokeToolStripMenuItem, "whiteSmokeToolStripMenuItem");
            this.whiteSmokeToolStripMenuItem.Click += new System.EventHandler(this.whiteSmokeToolStripMenuItem_Click);
            // 
            // tanToolStripMenuItem
            // 
            this.tanToolStripMenuItem.Name = "tanToolStripMenuItem";
            resources.ApplyResources(this.tanToolStripMenuItem, "tanToolStripMenuItem");
            this.tanToolStripMenuItem.Click += new System.EventHandler(this.tanToolStripMenuItem_Click);
            // 
            // lightSeaGreenToolStripMenuItem
            // 
            this.lightSeaGreenToolStripMenuItem.Name = "lightSeaGreenToolStripMenuItem";
            resources.ApplyResources(this.lightSeaGreenToolStripMenuItem, "lightSeaGreenToolStripMenuItem");
            this.lightSeaGreenToolStripMenuItem.Click += new System.EventHandler(this.lightSeaGreenToolStripMenuItem_Click);
            // 
            // WriteLogToolStripMenuItem
            // 
            this.WriteLogToolStripMenuItem.Name = "WriteLogToolStripMenuItem";
            resources.ApplyResources(this.WriteLogToolStripMenuItem, "WriteLogToolStripMenuItem");
            this.WriteLogToolStripMenuItem.Click += new System.EventHandler(this.WriteLogToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logToolStripMenuItem,
            this.RecvShowToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            resources.ApplyResources(this.logToolStripMenuItem, "logToolStripMenuItem");
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // RecvShowToolStripMenuItem
            // 
            this.RecvShowToolStripMenuItem.CheckOnClick = true;
            this.RecvShowToolStripMenuItem.Name = "RecvShowToolStripMenuItem";
            resources.ApplyResources(this.RecvShowToolStripMenuItem, "RecvShowToolStripMenuItem");
            this.RecvShowToolStripMenuItem.CheckedChanged += new System.EventHandler(this.RecvShowToolStripMenuItem_CheckedChanged);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // label13, label11
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Silver;
            this.tabPage2.Controls.Add(this.panel1);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbTestTelNo);
            this.panel1.Controls.Add(this.btnGsmFlg);
            this.panel1.Controls.Add(this.btnSimFlg);
            this.panel1.Controls.Add(this.tbTestSmsText);
            this.panel1.Controls.Add(this.btnCOPS);
            this.panel1.Controls.Add(this.btnSig);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.btnGprsFlg);
            this.panel1.Controls.Add(this.btnGetGprsOn);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.btnTestSmsSend);
            this.panel1.Controls.Add(this.label38);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // cbTestTelNo
            // 
            resources.ApplyResources(this.cbTestTelNo, "cbTestTelNo");
            this.cbTestTelNo.FormattingEnabled = true;
            this.cbTestTelNo.Name = "cbTestTelNo";
            // 
            // btnGsmFlg
            // 
            resources.ApplyResources(this.btnGsmFlg, "btnGsmFlg");
            this.btnGsmFlg.Name = "btnGsmFlg";
            this.btnGsmFlg.UseVisualStyleBackColor = true;
            this.btnGsmFlg.Click += new System.EventHandler(this.btnGsmFlg_Click);
            // 
            // btnSimFlg
            // 
            resources.ApplyResources(this.btnSimFlg, "btnSimFlg");
            this.btnSimFlg.Name = "btnSimFlg";
            this.btnSimFlg.UseVisualStyleBackColor = true;
            this.btnSimFlg.Click += new System.EventHandler(this.btnSimFlg_Click);
            // 
            // tbTestSmsText
            // 
            resources.ApplyResources(this.tbTestSmsText, "tbTestSmsText");
            this.tbTestSmsText.Name = "tbTestSmsText";
            // 
            // btnCOPS
            // 
            resources.ApplyResources(this.btnCOPS, "btnCOPS");
            this.btnCOPS.Name = "btnCOPS";
            this.btnCOPS.UseVisualStyleBackColor = true;
            this.btnCOPS.Click += new System.EventHandler(this.btnCOPS_Click);
            // 
            // btnSig
            // 
            resources.ApplyResources(this.btnSig, "btnSig");
            this.btnSig.Name = "btnSig";
            this.btnSig.UseVisualStyleBackColor = true;
            this.btnSig.Click += new System.EventHandler(this.btnSig_Click);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // btnGprsFlg
            // 
            resources.ApplyResources(this.btnGprsFlg, "btnGprsFlg");
            this.btnGprsFlg.Name = "btnGprsFlg";
            this.btnGprsFlg.UseVisualStyleBackColor = true;
            this.btnGprsFlg.Click += new System.EventHandler(this.btnGprsFlg_Click);
            // 
            // btnGetGprsOn
            // 
            resources.ApplyResources(this.btnGetGprsOn, "btnGetGprsOn");
            this.btnGetGprsOn.Name = "btnGetGprsOn";
            this.btnGetGprsOn.UseVisualStyleBackColor = true;
            this.btnGetGprsOn.Click += new System.EventHandler(this.btnGetGprsOn_Click);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // btnTestSmsSend
            // 
            resources.ApplyResources(this.btnTestSmsSend, "btnTestSmsSend");
            this.btnTestSmsSend.Name = "btnTestSmsSend";
            this.btnTestSmsSend.UseVisualStyleBackColor = true;
            this.btnTestSmsSend.Click += new System.EventHandler(this.btnTestSmsSend_Click);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Silver;
            this.tabPage1.Controls.Add(this.panel2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox6);
            this.panel2.Controls.Add(this.groupBox10);
            this.panel2.Controls.Add(this.btnDefault);
            this.panel2.Controls.Add(this.groupBox7);
            this.panel2.Controls.Add(this.tbnRestartMCU);
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Controls.Add(this.groupBox9);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.btnRead);
            this.panel2.Controls.Add(this.btnWrite);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label65);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.textBoxApn);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.textBoxUserName);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.textBoxUserPassword);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label65.Name = "label65";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // textBoxApn
            // 
            this.textBoxApn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBoxApn, "textBoxApn");
            this.textBoxApn.Name = "textBoxApn";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBoxUserName, "textBoxUserName");
            this.textBoxUserName.Name = "textBoxUserName";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // textBoxUserPassword
            // 
            this.textBoxUserPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBoxUserPassword, "textBoxUserPassword");
            this.textBoxUserPassword.Name = "textBoxUserPassword";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label64);
            this.groupBox10.Controls.Add(this.label57);
            this.groupBox10.Controls.Add(this.Senway);
            this.groupBox10.Controls.Add(this.TimeSet);
            this.groupBox10.Controls.Add(this.label53);
            this.groupBox10.Controls.Add(this.label52);
            this.groupBox10.Controls.Add(this.label51);
            this.groupBox10.Controls.Add(this.GPSSet);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label64.Name = "label64";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // Senway
            // 
            resources.ApplyResources(this.Senway, "Senway");
            this.Senway.FormattingEnabled = true;
            this.Senway.Items.AddRange(new object[] {
            resources.GetString("Senway.Items"),
            resources.GetString("Senway.Items1")});
            this.Senway.Name = "Senway";
            // 
            // TimeSet
            // 
            resources.ApplyResources(this.TimeSet, "TimeSet");
            this.TimeSet.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.TimeSet.Name = "TimeSet";
            this.TimeSet.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label53, label52, label51
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // GPSSet
            // 
            resources.ApplyResources(this.GPSSet, "GPSSet");
            this.GPSSet.FormattingEnabled = true;
            this.GPSSet.Items.AddRange(new object[] {
            resources.GetString("GPSSet.Items"),
            resources.GetString("GPSSet.Items1")});
            this.GPSSet.Name = "GPSSet";
            // 
            // btnDefault
            // 
            resources.ApplyResources(this.btnDefault, "btnDefault");
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label55);
            this.groupBox7.Controls.Add(this.tbDevNum);
            this.groupBox7.Controls.Add(this.cbDebug);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label55.Name = "label55";
            // 
            // tbDevNum
            // 
            this.tbDevNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbDevNum, "tbDevNum");
            this.tbDevNum.Name = "tbDevNum";
            this.tbDevNum.TextChanged += new System.EventHandler(this.tbDevNum_TextChanged);
            // 
            // cbDebug
            // 
            this.cbDebug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbDebug, "cbDebug");
            this.cbDebug.FormattingEnabled = true;
            this.cbDebug.Items.AddRange(new object[] {
            resources.GetString("cbDebug.Items"),
            resources.GetString("cbDebug.Items1")});
            this.cbDebug.Name = "cbDebug";
            this.cbDebug.SelectedIndexChanged += new System.EventHandler(this.cbDebug_SelectedIndexChanged);
            // 
            // label21, label7
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tbnRestartMCU
            // 
            resources.ApplyResources(this.tbnRestartMCU, "tbnRestartMCU");
            this.tbnRestartMCU.Name = "tbnRestartMCU";
            this.tbnRestartMCU.UseVisualStyleBackColor = true;
            this.tbnRestartMCU.Click += new System.EventHandler(this.tbnRestartMCU_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label62);
            this.groupBox5.Controls.Add(this.cbDtuMode);
            this.groupBox5.Controls.Add(this.tbSMS1);
            this.groupBox5.Controls.Add(this.tbSMS2);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label24);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label62.Name = "label62";
            // 
            // cbDtuMode
            // 
            this.cbDtuMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbDtuMode, "cbDtuMode");
            this.cbDtuMode.FormattingEnabled = true;
            this.cbDtuMode.Items.AddRange(new object[] {
            resources.GetString("cbDtuMode.Items")});
            this.cbDtuMode.Name = "cbDtuMode";
            this.cbDtuMode.SelectedIndexChanged += new System.EventHandler(this.cbDtuMode_SelectedIndexChanged);
            // 
            // tbSMS1
            // 
            this.tbSMS1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbSMS1, "tbSMS1");
            this.tbSMS1.Name = "tbSMS1";
            // 
            // tbSMS2
            // 
            this.tbSMS2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbSMS2, "tbSMS2");
            this.tbSMS2.Name = "tbSMS2";
            // 
            // label22, label23, label24
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            this.label23.Click += new System.EventHandler(this.label23_Click);
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label61);
            this.groupBox9.Controls.Add(this.nuGsmReTimes);
            this.groupBox9.Controls.Add(this.nuGsmReSpacingInterval);
            this.groupBox9.Controls.Add(this.label44);
            this.groupBox9.Controls.Add(this.label45);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label61.Name = "label61";
            // 
            // nuGsmReTimes
            // 
            this.nuGsmReTimes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nuGsmReTimes, "nuGsmReTimes");
            this.nuGsmReTimes.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nuGsmReTimes.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nuGsmReTimes.Name = "nuGsmReTimes";
            this.nuGsmReTimes.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nuGsmReSpacingInterval
            // 
            this.nuGsmReSpacingInterval.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nuGsmReSpacingInterval, "nuGsmReSpacingInterval");
            this.nuGsmReSpacingInterval.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.nuGsmReSpacingInterval.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nuGsmReSpacingInterval.Name = "nuGsmReSpacingInterval";
            this.nuGsmReSpacingInterval.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label44, label45
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.nuHeartTim);
            this.groupBox3.Controls.Add(this.nuReconnectFre);
            this.groupBox3.Controls.Add(this.tbHeartData);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.tbPollCode);
            this.groupBox3.Controls.Add(this.tbReHeartData);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.label19);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label59.Name = "label59";
            // 
            // nuHeartTim
            // 
            this.nuHeartTim.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nuHeartTim, "nuHeartTim");
            this.nuHeartTim.Increment = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nuHeartTim.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nuHeartTim.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nuHeartTim.Name = "nuHeartTim";
            this.nuHeartTim.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nuReconnectFre
            // 
            this.nuReconnectFre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nuReconnectFre, "nuReconnectFre");
            this.nuReconnectFre.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nuReconnectFre.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuReconnectFre.Name = "nuReconnectFre";
            this.nuReconnectFre.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tbHeartData
            // 
            this.tbHeartData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbHeartData, "tbHeartData");
            this.tbHeartData.Name = "tbHeartData";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // tbPollCode
            // 
            this.tbPollCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbPollCode, "tbPollCode");
            this.tbPollCode.Name = "tbPollCode";
            this.tbPollCode.TextChanged += new System.EventHandler(this.tbPollCode_TextChanged);
            // 
            // tbReHeartData
            // 
            this.tbReHeartData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbReHeartData, "tbReHeartData");
            this.tbReHeartData.Name = "tbReHeartData";
            // 
            // label17, label18, label50, label19
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label58);
            this.groupBox2.Controls.Add(this.cbPort2);
            this.groupBox2.Controls.Add(this.cbIP2);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.cbIP);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.cbTCP2);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.cbPort);
            this.groupBox2.Controls.Add(this.cbTCP);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label58.Name = "label58";
            // 
            // cbPort2
            // 
            resources.ApplyResources(this.cbPort2, "cbPort2");
            this.cbPort2.FormattingEnabled = true;
            this.cbPort2.Name = "cbPort2";
            this.cbPort2.SelectedIndexChanged += new System.EventHandler(this.cbPort2_SelectedIndexChanged);
            // 
            // cbIP2
            // 
            resources.ApplyResources(this.cbIP2, "cbIP2");
            this.cbIP2.FormattingEnabled = true;
            this.cbIP2.Name = "cbIP2";
            this.cbIP2.SelectedIndexChanged += new System.EventHandler(this.cbIP2_SelectedIndexChanged);
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // cbIP
            // 
            resources.ApplyResources(this.cbIP, "cbIP");
            this.cbIP.FormattingEnabled = true;
            this.cbIP.Name = "cbIP";
            this.cbIP.SelectedIndexChanged += new System.EventHandler(this.cbIP_SelectedIndexChanged);
            // 
            // label14, label30, label16, label35
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // cbTCP2
            // 
            resources.ApplyResources(this.cbTCP2, "cbTCP2");
            this.cbTCP2.FormattingEnabled = true;
            this.cbTCP2.Items.AddRange(new object[] {
            resources.GetString("cbTCP2.Items"),
            resources.GetString("cbTCP2.Items1")});
            this.cbTCP2.Name = "cbTCP2";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // cbPort
            // 
            resources.ApplyResources(this.cbPort, "cbPort");
            this.cbPort.FormattingEnabled = true;
            this.cbPort.Name = "cbPort";
            this.cbPort.SelectedIndexChanged += new System.EventHandler(this.cbPort_SelectedIndexChanged);
            // 
            // cbTCP
            // 
            resources.ApplyResources(this.cbTCP, "cbTCP");
            this.cbTCP.FormattingEnabled = true;
            this.cbTCP.Items.AddRange(new object[] {
            resources.GetString("cbTCP.Items"),
            resources.GetString("cbTCP.Items1")});
            this.cbTCP.Name = "cbTCP";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label56);
            this.groupBox4.Controls.Add(this.cbDtuStopBit);
            this.groupBox4.Controls.Add(this.cbDtuParityBit);
            this.groupBox4.Controls.Add(this.cbDtuBaudRate);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.cbDtuDataBit);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.label29);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label56.Name = "label56";
            // 
            // cbDtuStopBit
            // 
            this.cbDtuStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbDtuStopBit, "cbDtuStopBit");
            this.cbDtuStopBit.FormattingEnabled = true;
            this.cbDtuStopBit.Items.AddRange(new object[] {
            resources.GetString("cbDtuStopBit.Items"),
            resources.GetString("cbDtuStopBit.Items1"),
            resources.GetString("cbDtuStopBit.Items2")});
            this.cbDtuStopBit.Name = "cbDtuStopBit";
            // 
            // cbDtuParityBit
            // 
            this.cbDtuParityBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbDtuParityBit, "cbDtuParityBit");
            this.cbDtuParityBit.FormattingEnabled = true;
            this.cbDtuParityBit.Items.AddRange(new object[] {
            resources.GetString("cbDtuParityBit.Items"),
            resources.GetString("cbDtuParityBit.Items1"),
            resources.GetString("cbDtuParityBit.Items2")});
            this.cbDtuParityBit.Name = "cbDtuParityBit";
            // 
            // cbDtuBaudRate
            // 
            this.cbDtuBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbDtuBaudRate, "cbDtuBaudRate");
            this.cbDtuBaudRate.FormattingEnabled = true;
            this.cbDtuBaudRate.Items.AddRange(new object[] {
            resources.GetString("cbDtuBaudRate.Items"),
            resources.GetString("cbDtuBaudRate.Items1"),
            resources.GetString("cbDtuBaudRate.Items2"),
            resources.GetString("cbDtuBaudRate.Items3"),
            resources.GetString("cbDtuBaudRate.Items4"),
            resources.GetString("cbDtuBaudRate.Items5"),
            resources.GetString("cbDtuBaudRate.Items6"),
            resources.GetString("cbDtuBaudRate.Items7"),
            resources.GetString("cbDtuBaudRate.Items8"),
            resources.GetString("cbDtuBaudRate.Items9"),
            resources.GetString("cbDtuBaudRate.Items10")});
            this.cbDtuBaudRate.Name = "cbDtuBaudRate";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // cbDtuDataBit
            // 
            this.cbDtuDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbDtuDataBit, "cbDtuDataBit");
            this.cbDtuDataBit.FormattingEnabled = true;
            this.cbDtuDataBit.Items.AddRange(new object[] {
            resources.GetString("cbDtuDataBit.Items"),
            resources.GetString("cbDtuDataBit.Items1")});
            this.cbDtuDataBit.Name = "cbDtuDataBit";
            // 
            // label27, label26, label29
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // tbOnLineMode
            // 
            this.tbOnLineMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbOnLineMode, "tbOnLineMode");
            this.tbOnLineMode.Name = "tbOnLineMode";
            // 
            // nuSleepTime
            // 
            this.nuSleepTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nuSleepTime, "nuSleepTime");
            this.nuSleepTime.Name = "nuSleepTime";
            // 
            // label48, label49
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // nuDataIntervalTime
            // 
            this.nuDataIntervalTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nuDataIntervalTime, "nuDataIntervalTime");
            this.nuDataIntervalTime.Name = "nuDataIntervalTime";
            // 
            // nuDataLong
            // 
            this.nuDataLong.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nuDataLong, "nuDataLong");
            this.nuDataLong.Name = "nuDataLong";
            // 
            // label46, label47
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label63);
            this.groupBox8.Controls.Add(this.label60);
            this.groupBox8.Controls.Add(this.cbOut5);
            this.groupBox8.Controls.Add(this.cbIn1);
            this.groupBox8.Controls.Add(this.cbIn2);
            this.groupBox8.Controls.Add(this.tbInData2);
            this.groupBox8.Controls.Add(this.cbOut4);
            this.groupBox8.Controls.Add(this.label39);
            this.groupBox8.Controls.Add(this.label40);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            this.groupBox8.Enter += new System.EventHandler(this.groupBox8_Enter);
            // 
            // label63, label60
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // cbOut5
            // 
            this.cbOut5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbOut5, "cbOut5");
            this.cbOut5.FormattingEnabled = true;
            this.cbOut5.Items.AddRange(new object[] {
            resources.GetString("cbOut5.Items"),
            resources.GetString("cbOut5.Items1")});
            this.cbOut5.Name = "cbOut5";
            // 
            // cbIn1
            // 
            this.cbIn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbIn1, "cbIn1");
            this.cbIn1.FormattingEnabled = true;
            this.cbIn1.Items.AddRange(new object[] {
            resources.GetString("cbIn1.Items"),
            resources.GetString("cbIn1.Items1")});
            this.cbIn1.Name = "cbIn1";
            // 
            // cbIn2
            // 
            this.cbIn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbIn2, "cbIn2");
            this.cbIn2.FormattingEnabled = true;
            this.cbIn2.Items.AddRange(new object[] {
            resources.GetString("cbIn2.Items"),
            resources.GetString("cbIn2.Items1")});
            this.cbIn2.Name = "cbIn2";
            // 
            // tbInData2
            // 
            this.tbInData2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbInData2, "tbInData2");
            this.tbInData2.Name = "tbInData2";
            // 
            // cbOut4
            // 
            this.cbOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbOut4, "cbOut4");
            this.cbOut4.FormattingEnabled = true;
            this.cbOut4.Items.AddRange(new object[] {
            resources.GetString("cbOut4.Items"),
            resources.GetString("cbOut4.Items1")});
            this.cbOut4.Name = "cbOut4";
            // 
            // label39, label40, label54
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // cbOut3
            // 
            this.cbOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbOut3, "cbOut3");
            this.cbOut3.FormattingEnabled = true;
            this.cbOut3.Items.AddRange(new object[] {
            resources.GetString("cbOut3.Items"),
            resources.GetString("cbOut3.Items1")});
            this.cbOut3.Name = "cbOut3";
            // 
            // tbInData1
            // 
            this.tbInData1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbInData1, "tbInData1");
            this.tbInData1.Name = "tbInData1";
            // 
            // cbOut1
            // 
            this.cbOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbOut1, "cbOut1");
            this.cbOut1.FormattingEnabled = true;
            this.cbOut1.Items.AddRange(new object[] {
            resources.GetString("cbOut1.Items"),
            resources.GetString("cbOut1.Items1")});
            this.cbOut1.Name = "cbOut1";
            // 
            // label37, label41, label32, label42
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // cbOut2
            // 
            this.cbOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbOut2, "cbOut2");
            this.cbOut2.FormattingEnabled = true;
            this.cbOut2.Items.AddRange(new object[] {
            resources.GetString("cbOut2.Items"),
            resources.GetString("cbOut2.Items1")});
            this.cbOut2.Name = "cbOut2";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.tsSpNum,
            this.tsInfo});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Lime;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // tsSpNum
            // 
            this.tsSpNum.Name = "tsSpNum";
            resources.ApplyResources(this.tsSpNum, "tsSpNum");
            this.tsSpNum.Spring = true;
            // 
            // tsInfo
            // 
            this.tsInfo.Name = "tsInfo";
            resources.ApplyResources(this.tsInfo, "tsInfo");
            this.tsInfo.Spring = true;
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClaen_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnMonitor
            // 
            this.btnMonitor.BackColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this.btnMonitor, "btnMonitor");
            this.btnMonitor.Name = "btnMonitor";
            this.toolTip1.SetToolTip(this.btnMonitor, resources.GetString("btnMonitor.ToolTip"));
            this.btnMonitor.UseVisualStyleBackColor = false;
            this.btnMonitor.Click += new System.EventHandler(this.btnMonitor_Click);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.tbShowLog);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.labelRx);
            this.panel3.Controls.Add(this.btnClear);
            this.panel3.Controls.Add(this.labelTx);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Name = "panel3";
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.nuDataIntervalTime);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.cbOut3);
            this.Controls.Add(this.tbOnLineMode);
            this.Controls.Add(this.nuSleepTime);
            this.Controls.Add(this.tbInData1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.cbOut1);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.nuDataLong);
            this.Controls.Add(this.btnMonitor);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbOut2);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.cbBaudRate);
            this.Controls.Add(this.cbSerial);
            this.Controls.Add(this.cbDataBit);
            this.Controls.Add(this.cbStopBit);
            this.Controls.Add(this.cbParityBit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeSet)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuGsmReTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuGsmReSpacingInterval)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuHeartTim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuReconnectFre)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuSleepTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDataIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDataLong)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button butOpen;
        private System.Windows.Forms.ComboBox cbBaudRate;
        private System.Windows.Forms.ComboBox cbSerial;
        private System.Windows.Forms.ComboBox cbDataBit;
        private System.Windows.Forms.ComboBox cbStopBit;
        private System.Windows.Forms.ComboBox cbParityBit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbShowLog;
        private System.Windows.Forms.Label labelRx;
        private System.Windows.Forms.Label labelTx;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lightGrayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whiteSmokeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lightSeaGreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WriteLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox cbTestTelNo;
        private System.Windows.Forms.TextBox tbTestSmsText;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button btnTestSmsSend;
        private System.Windows.Forms.Button btnGetGprsOn;
        private System.Windows.Forms.Button btnGprsFlg;
        private System.Windows.Forms.Button btnGsmFlg;
        private System.Windows.Forms.Button btnSig;
        private System.Windows.Forms.Button btnCOPS;
        private System.Windows.Forms.Button btnSimFlg;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.ComboBox cbDtuMode;
        private System.Windows.Forms.ComboBox cbDtuParityBit;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.ComboBox cbDtuStopBit;
        private System.Windows.Forms.TextBox tbReHeartData;
        private System.Windows.Forms.TextBox tbSMS2;
        private System.Windows.Forms.TextBox tbSMS1;
        private System.Windows.Forms.TextBox tbDevNum;
        private System.Windows.Forms.TextBox tbHeartData;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cbDtuBaudRate;
        private System.Windows.Forms.ComboBox cbDtuDataBit;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbIP;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbPort;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbTCP;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsSpNum;
        private System.Windows.Forms.ToolStripStatusLabel tsInfo;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbDebug;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbIn2;
        private System.Windows.Forms.ComboBox cbOut2;
        private System.Windows.Forms.ComboBox cbIn1;
        private System.Windows.Forms.ComboBox cbOut1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbInData2;
        private System.Windows.Forms.TextBox tbInData1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox tbOnLineMode;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox tbPollCode;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button tbnRestartMCU;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnMonitor;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nuGsmReTimes;
        private System.Windows.Forms.NumericUpDown nuDataIntervalTime;
        private System.Windows.Forms.NumericUpDown nuGsmReSpacingInterval;
        private System.Windows.Forms.NumericUpDown nuDataLong;
        private System.Windows.Forms.NumericUpDown nuReconnectFre;
        private System.Windows.Forms.NumericUpDown nuHeartTim;
        private System.Windows.Forms.NumericUpDown nuSleepTime;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem HexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RecvShowToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox textBoxUserPassword;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBoxApn;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox GPSSet;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox cbOut5;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cbOut4;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox cbOut3;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox Senway;
        private System.Windows.Forms.NumericUpDown TimeSet;
        private System.Windows.Forms.ComboBox cbIP2;
        private System.Windows.Forms.ComboBox cbPort2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cbTCP2;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
    }
}
