namespace DALVARIO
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.portSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manufacturersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saleAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateRegCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRead = new System.Windows.Forms.ToolStripButton();
            this.tsbWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPortSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAbout = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbEmbed = new System.Windows.Forms.GroupBox();
            this.lModel = new System.Windows.Forms.Label();
            this.lFreqBand = new System.Windows.Forms.Label();
            this.lPassword = new System.Windows.Forms.Label();
            this.lChangePwd = new System.Windows.Forms.Label();
            this.lNO = new System.Windows.Forms.Label();
            this.lVer = new System.Windows.Forms.Label();
            this.lAreaCode = new System.Windows.Forms.Label();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.cbFreqBand = new System.Windows.Forms.ComboBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbChangePwd = new System.Windows.Forms.TextBox();
            this.gbKey = new System.Windows.Forms.GroupBox();
            this.lShort = new System.Windows.Forms.Label();
            this.lLong = new System.Windows.Forms.Label();
            this.lUp = new System.Windows.Forms.Label();
            this.lDown = new System.Windows.Forms.Label();
            this.lChanA = new System.Windows.Forms.Label();
            this.lChanB = new System.Windows.Forms.Label();
            this.cbUpShort = new System.Windows.Forms.ComboBox();
            this.cbUpLong = new System.Windows.Forms.ComboBox();
            this.cbDownShort = new System.Windows.Forms.ComboBox();
            this.cbDownLong = new System.Windows.Forms.ComboBox();
            this.cbChanAShort = new System.Windows.Forms.ComboBox();
            this.cbChanBShort = new System.Windows.Forms.ComboBox();
            this.gbNormal = new System.Windows.Forms.GroupBox();
            this.lLock = new System.Windows.Forms.Label();
            this.lBeep = new System.Windows.Forms.Label();
            this.lVoicePrompt = new System.Windows.Forms.Label();
            this.lSqLevel = new System.Windows.Forms.Label();
            this.lVoxDelay = new System.Windows.Forms.Label();
            this.lVoxLevel = new System.Windows.Forms.Label();
            this.lCallTone = new System.Windows.Forms.Label();
            this.lSleepRate = new System.Windows.Forms.Label();
            this.lLcdSw = new System.Windows.Forms.Label();
            this.lTxRoger = new System.Windows.Forms.Label();
            this.lLcd = new System.Windows.Forms.Label();
            this.lTOT = new System.Windows.Forms.Label();
            this.lTail = new System.Windows.Forms.Label();
            this.cbLock = new System.Windows.Forms.ComboBox();
            this.cbBeep = new System.Windows.Forms.ComboBox();
            this.cbVoicePrompt = new System.Windows.Forms.ComboBox();
            this.cbSqLevel = new System.Windows.Forms.ComboBox();
            this.cbVoxDelay = new System.Windows.Forms.ComboBox();
            this.cbVoxLevel = new System.Windows.Forms.ComboBox();
            this.cbCallTone = new System.Windows.Forms.ComboBox();
            this.cbSleepRate = new System.Windows.Forms.ComboBox();
            this.cbLcdSw = new System.Windows.Forms.ComboBox();
            this.cbTxRoger = new System.Windows.Forms.ComboBox();
            this.cbLcd = new System.Windows.Forms.ComboBox();
            this.cbTOT = new System.Windows.Forms.ComboBox();
            this.cbTail = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReceiveFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReceiveSubaudio = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTransmitFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransmitSubaudio = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTxPower = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colScan = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colBandwidth = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colBCL = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSpecialEncode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tbReceiveFreq = new System.Windows.Forms.TextBox();
            this.tbTransmitFreq = new System.Windows.Forms.TextBox();
            this.cbReceiveSubaudio = new System.Windows.Forms.ComboBox();
            this.cbTransmitSubaudio = new System.Windows.Forms.ComboBox();
            this.cbTxPower = new System.Windows.Forms.ComboBox();
            this.cbScan = new System.Windows.Forms.ComboBox();
            this.cbBandwidth = new System.Windows.Forms.ComboBox();
            this.cbBCL = new System.Windows.Forms.ComboBox();
            this.cbSpecialEncode = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbEmbed.SuspendLayout();
            this.gbKey.SuspendLayout();
            this.gbNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.fileToolStripMenuItem,
            this.programToolStripMenuItem,
            this.manufacturersToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "文件(&F)";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Text = "新建";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItemClick);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Text = "打开";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItemClick);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "保存";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItemClick);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Text = "另存为...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItemClick);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "退出";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItemClick);
            // 
            // programToolStripMenuItem
            // 
            this.programToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readToolStripMenuItem,
            this.writeToolStripMenuItem,
            this.toolStripSeparator2,
            this.portSelectToolStripMenuItem});
            this.programToolStripMenuItem.Name = "programToolStripMenuItem";
            this.programToolStripMenuItem.Text = "编程(&P)";
            // 
            // readToolStripMenuItem
            // 
            this.readToolStripMenuItem.Name = "readToolStripMenuItem";
            this.readToolStripMenuItem.Text = "读频";
            // 
            // writeToolStripMenuItem
            // 
            this.writeToolStripMenuItem.Name = "writeToolStripMenuItem";
            this.writeToolStripMenuItem.Text = "写频";
            this.writeToolStripMenuItem.Click += new System.EventHandler(this.writeToolStripMenuItemClick);
            // 
            // portSelectToolStripMenuItem
            // 
            this.portSelectToolStripMenuItem.Name = "portSelectToolStripMenuItem";
            this.portSelectToolStripMenuItem.Text = "端口选择";
            this.portSelectToolStripMenuItem.Click += new System.EventHandler(this.portSelectToolStripMenuItemClick);
            // 
            // manufacturersToolStripMenuItem
            // 
            this.manufacturersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugDataToolStripMenuItem,
            this.saleAreaToolStripMenuItem,
            this.generateRegCodeToolStripMenuItem});
            this.manufacturersToolStripMenuItem.Name = "manufacturersToolStripMenuItem";
            this.manufacturersToolStripMenuItem.Text = "工厂设置(&M)";
            // 
            // debugDataToolStripMenuItem
            // 
            this.debugDataToolStripMenuItem.Name = "debugDataToolStripMenuItem";
            this.debugDataToolStripMenuItem.Text = "调试数据";
            // 
            // saleAreaToolStripMenuItem
            // 
            this.saleAreaToolStripMenuItem.Name = "saleAreaToolStripMenuItem";
            this.saleAreaToolStripMenuItem.Text = "销售区域";
            // 
            // generateRegCodeToolStripMenuItem
            // 
            this.generateRegCodeToolStripMenuItem.Name = "generateRegCodeToolStripMenuItem";
            this.generateRegCodeToolStripMenuItem.Text = "生成注册码";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chineseToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Text = "语言(&L)";
            // 
            // chineseToolStripMenuItem
            // 
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            this.chineseToolStripMenuItem.Text = "中文 Chinese";
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.chineseToolStripMenuItemClick);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Text = "英文 English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItemClick);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.registrationAreaToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "帮助(&H)";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "关于";
            // 
            // registrationAreaToolStripMenuItem
            // 
            this.registrationAreaToolStripMenuItem.Name = "registrationAreaToolStripMenuItem";
            this.registrationAreaToolStripMenuItem.Text = "区域注册";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbOpen,
            this.tsbSave,
            this.toolStripSeparator3,
            this.tsbRead,
            this.tsbWrite,
            this.toolStripSeparator4,
            this.tsbPortSelect,
            this.toolStripSeparator5,
            this.tsbAbout});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "新建";
            this.tsbNew.Click += new System.EventHandler(this.newToolStripMenuItemClick);
            // 
            // tsbOpen
            // 
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Text = "打开";
            this.tsbOpen.Click += new System.EventHandler(this.openToolStripMenuItemClick);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.saveToolStripMenuItemClick);
            // 
            // tsbRead
            // 
            this.tsbRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRead.Name = "tsbRead";
            this.tsbRead.Text = "读频";
            // 
            // tsbWrite
            // 
            this.tsbWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbWrite.Name = "tsbWrite";
            this.tsbWrite.Text = "写频";
            this.tsbWrite.Click += new System.EventHandler(this.writeToolStripMenuItemClick);
            // 
            // tsbPortSelect
            // 
            this.tsbPortSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPortSelect.Name = "tsbPortSelect";
            this.tsbPortSelect.Text = "端口选择";
            this.tsbPortSelect.Click += new System.EventHandler(this.portSelectToolStripMenuItemClick);
            // 
            // tsbAbout
            // 
            this.tsbAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAbout.Name = "tsbAbout";
            this.tsbAbout.Text = "关于";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // gbEmbed
            // 
            this.gbEmbed.Controls.Add(this.lModel);
            this.gbEmbed.Controls.Add(this.lFreqBand);
            this.gbEmbed.Controls.Add(this.lPassword);
            this.gbEmbed.Controls.Add(this.lChangePwd);
            this.gbEmbed.Controls.Add(this.lNO);
            this.gbEmbed.Controls.Add(this.lVer);
            this.gbEmbed.Controls.Add(this.lAreaCode);
            this.gbEmbed.Controls.Add(this.cbModel);
            this.gbEmbed.Controls.Add(this.cbFreqBand);
            this.gbEmbed.Controls.Add(this.tbPassword);
            this.gbEmbed.Controls.Add(this.tbChangePwd);
            this.gbEmbed.Location = new System.Drawing.Point(10, 60);
            this.gbEmbed.Name = "gbEmbed";
            this.gbEmbed.Size = new System.Drawing.Size(390, 220);
            this.gbEmbed.TabStop = false;
            this.gbEmbed.Text = "嵌入信息";
            // 
            // lModel
            // 
            this.lModel.AutoSize = true;
            this.lModel.Location = new System.Drawing.Point(50, 34);
            this.lModel.Name = "lModel";
            this.lModel.Text = "机器型号";
            // 
            // lFreqBand
            // 
            this.lFreqBand.AutoSize = true;
            this.lFreqBand.Location = new System.Drawing.Point(50, 72);
            this.lFreqBand.Name = "lFreqBand";
            this.lFreqBand.Text = "工作频段";
            // 
            // lPassword
            // 
            this.lPassword.AutoSize = true;
            this.lPassword.Location = new System.Drawing.Point(38, 110);
            this.lPassword.Name = "lPassword";
            this.lPassword.Text = "读写频密码";
            // 
            // lChangePwd
            // 
            this.lChangePwd.AutoSize = true;
            this.lChangePwd.Location = new System.Drawing.Point(50, 148);
            this.lChangePwd.Name = "lChangePwd";
            this.lChangePwd.Text = "密码更改";
            // 
            // lNO
            // 
            this.lNO.AutoSize = true;
            this.lNO.Location = new System.Drawing.Point(50, 186);
            this.lNO.Name = "lNO";
            this.lNO.Text = "机器编号";
            // 
            // lVer
            // 
            this.lVer.AutoSize = true;
            this.lVer.Location = new System.Drawing.Point(150, 186);
            this.lVer.Name = "lVer";
            this.lVer.Text = "固件版本";
            // 
            // lAreaCode
            // 
            this.lAreaCode.AutoSize = true;
            this.lAreaCode.Location = new System.Drawing.Point(250, 186);
            this.lAreaCode.Name = "lAreaCode";
            this.lAreaCode.Text = "区域码";
            // 
            // cbModel
            // 
            this.cbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModel.Items.AddRange(new object[] {
            "Default"});
            this.cbModel.Location = new System.Drawing.Point(150, 30);
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(200, 28);
            // 
            // cbFreqBand
            // 
            this.cbFreqBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFreqBand.Items.AddRange(new object[] {
            "400-470MHz"});
            this.cbFreqBand.Location = new System.Drawing.Point(150, 68);
            this.cbFreqBand.Name = "cbFreqBand";
            this.cbFreqBand.Size = new System.Drawing.Size(200, 28);
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(150, 106);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(200, 27);
            this.tbPassword.Leave += new System.EventHandler(this.tbPasswordLeave);
            // 
            // tbChangePwd
            // 
            this.tbChangePwd.Location = new System.Drawing.Point(150, 144);
            this.tbChangePwd.Name = "tbChangePwd";
            this.tbChangePwd.Size = new System.Drawing.Size(200, 27);
            this.tbChangePwd.Leave += new System.EventHandler(this.tbChangePwdLeave);
            // 
            // gbKey
            // 
            this.gbKey.Controls.Add(this.lShort);
            this.gbKey.Controls.Add(this.lLong);
            this.gbKey.Controls.Add(this.lUp);
            this.gbKey.Controls.Add(this.lDown);
            this.gbKey.Controls.Add(this.lChanA);
            this.gbKey.Controls.Add(this.lChanB);
            this.gbKey.Controls.Add(this.cbUpShort);
            this.gbKey.Controls.Add(this.cbUpLong);
            this.gbKey.Controls.Add(this.cbDownShort);
            this.gbKey.Controls.Add(this.cbDownLong);
            this.gbKey.Controls.Add(this.cbChanAShort);
            this.gbKey.Controls.Add(this.cbChanBShort);
            this.gbKey.Location = new System.Drawing.Point(10, 290);
            this.gbKey.Name = "gbKey";
            this.gbKey.Size = new System.Drawing.Size(390, 195);
            this.gbKey.TabStop = false;
            this.gbKey.Text = "按键设置";
            // 
            // lShort
            // 
            this.lShort.AutoSize = true;
            this.lShort.Location = new System.Drawing.Point(145, 19);
            this.lShort.Name = "lShort";
            this.lShort.Text = "短按";
            // 
            // lLong
            // 
            this.lLong.AutoSize = true;
            this.lLong.Location = new System.Drawing.Point(280, 19);
            this.lLong.Name = "lLong";
            this.lLong.Text = "长按";
            // 
            // lUp
            // 
            this.lUp.AutoSize = true;
            this.lUp.Location = new System.Drawing.Point(43, 48);
            this.lUp.Name = "lUp";
            this.lUp.Text = "上侧键";
            // 
            // lDown
            // 
            this.lDown.AutoSize = true;
            this.lDown.Location = new System.Drawing.Point(43, 83);
            this.lDown.Name = "lDown";
            this.lDown.Text = "下侧键";
            // 
            // lChanA
            // 
            this.lChanA.AutoSize = true;
            this.lChanA.Location = new System.Drawing.Point(46, 119);
            this.lChanA.Name = "lChanA";
            this.lChanA.Text = "按键A";
            // 
            // lChanB
            // 
            this.lChanB.AutoSize = true;
            this.lChanB.Location = new System.Drawing.Point(46, 155);
            this.lChanB.Name = "lChanB";
            this.lChanB.Text = "按键B";
            // 
            // cbUpShort
            // 
            this.cbUpShort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUpShort.Items.AddRange(new object[] {
            "无定义",
            "监听",
            "扫描",
            "功率",
            "报警",
            "声控"});
            this.cbUpShort.Location = new System.Drawing.Point(120, 44);
            this.cbUpShort.Name = "cbUpShort";
            this.cbUpShort.Size = new System.Drawing.Size(120, 28);
            // 
            // cbUpLong
            // 
            this.cbUpLong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUpLong.Items.AddRange(new object[] {
            "无定义",
            "监听",
            "扫描",
            "功率",
            "报警",
            "声控"});
            this.cbUpLong.Location = new System.Drawing.Point(255, 44);
            this.cbUpLong.Name = "cbUpLong";
            this.cbUpLong.Size = new System.Drawing.Size(120, 28);
            // 
            // cbDownShort
            // 
            this.cbDownShort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDownShort.Items.AddRange(new object[] {
            "无定义",
            "监听",
            "扫描",
            "功率",
            "报警",
            "声控"});
            this.cbDownShort.Location = new System.Drawing.Point(120, 79);
            this.cbDownShort.Name = "cbDownShort";
            this.cbDownShort.Size = new System.Drawing.Size(120, 28);
            // 
            // cbDownLong
            // 
            this.cbDownLong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDownLong.Items.AddRange(new object[] {
            "无定义",
            "监听",
            "扫描",
            "功率",
            "报警",
            "声控"});
            this.cbDownLong.Location = new System.Drawing.Point(255, 79);
            this.cbDownLong.Name = "cbDownLong";
            this.cbDownLong.Size = new System.Drawing.Size(120, 28);
            // 
            // cbChanAShort
            // 
            this.cbChanAShort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChanAShort.Items.AddRange(new object[] {
            "无定义",
            "监听",
            "扫描",
            "功率",
            "报警"});
            this.cbChanAShort.Location = new System.Drawing.Point(120, 115);
            this.cbChanAShort.Name = "cbChanAShort";
            this.cbChanAShort.Size = new System.Drawing.Size(120, 28);
            // 
            // cbChanBShort
            // 
            this.cbChanBShort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChanBShort.Items.AddRange(new object[] {
            "无定义",
            "监听",
            "扫描",
            "功率",
            "报警"});
            this.cbChanBShort.Location = new System.Drawing.Point(120, 151);
            this.cbChanBShort.Name = "cbChanBShort";
            this.cbChanBShort.Size = new System.Drawing.Size(120, 28);
            // 
            // gbNormal
            // 
            this.gbNormal.Controls.Add(this.lLock);
            this.gbNormal.Controls.Add(this.lBeep);
            this.gbNormal.Controls.Add(this.lVoicePrompt);
            this.gbNormal.Controls.Add(this.lSqLevel);
            this.gbNormal.Controls.Add(this.lVoxDelay);
            this.gbNormal.Controls.Add(this.lVoxLevel);
            this.gbNormal.Controls.Add(this.lCallTone);
            this.gbNormal.Controls.Add(this.lSleepRate);
            this.gbNormal.Controls.Add(this.lLcdSw);
            this.gbNormal.Controls.Add(this.lTxRoger);
            this.gbNormal.Controls.Add(this.lLcd);
            this.gbNormal.Controls.Add(this.lTOT);
            this.gbNormal.Controls.Add(this.lTail);
            this.gbNormal.Controls.Add(this.cbLock);
            this.gbNormal.Controls.Add(this.cbBeep);
            this.gbNormal.Controls.Add(this.cbVoicePrompt);
            this.gbNormal.Controls.Add(this.cbSqLevel);
            this.gbNormal.Controls.Add(this.cbVoxDelay);
            this.gbNormal.Controls.Add(this.cbVoxLevel);
            this.gbNormal.Controls.Add(this.cbCallTone);
            this.gbNormal.Controls.Add(this.cbSleepRate);
            this.gbNormal.Controls.Add(this.cbLcdSw);
            this.gbNormal.Controls.Add(this.cbTxRoger);
            this.gbNormal.Controls.Add(this.cbLcd);
            this.gbNormal.Controls.Add(this.cbTOT);
            this.gbNormal.Controls.Add(this.cbTail);
            this.gbNormal.Location = new System.Drawing.Point(410, 60);
            this.gbNormal.Name = "gbNormal";
            this.gbNormal.Size = new System.Drawing.Size(300, 450);
            this.gbNormal.TabStop = false;
            this.gbNormal.Text = "基本设置";
            // 
            // lLock
            // 
            this.lLock.AutoSize = true;
            this.lLock.Location = new System.Drawing.Point(30, 30);
            this.lLock.Name = "lLock";
            this.lLock.Text = "自动锁键";
            // 
            // lBeep
            // 
            this.lBeep.AutoSize = true;
            this.lBeep.Location = new System.Drawing.Point(43, 62);
            this.lBeep.Name = "lBeep";
            this.lBeep.Text = "按键音";
            // 
            // lVoicePrompt
            // 
            this.lVoicePrompt.AutoSize = true;
            this.lVoicePrompt.Location = new System.Drawing.Point(30, 94);
            this.lVoicePrompt.Name = "lVoicePrompt";
            this.lVoicePrompt.Text = "语音提示";
            // 
            // lSqLevel
            // 
            this.lSqLevel.AutoSize = true;
            this.lSqLevel.Location = new System.Drawing.Point(30, 126);
            this.lSqLevel.Name = "lSqLevel";
            this.lSqLevel.Text = "静噪等级";
            // 
            // lVoxDelay
            // 
            this.lVoxDelay.AutoSize = true;
            this.lVoxDelay.Location = new System.Drawing.Point(28, 158);
            this.lVoxDelay.Name = "lVoxDelay";
            this.lVoxDelay.Text = "VOX延时";
            // 
            // lVoxLevel
            // 
            this.lVoxLevel.AutoSize = true;
            this.lVoxLevel.Location = new System.Drawing.Point(28, 190);
            this.lVoxLevel.Name = "lVoxLevel";
            this.lVoxLevel.Text = "VOX等级";
            // 
            // lCallTone
            // 
            this.lCallTone.AutoSize = true;
            this.lCallTone.Location = new System.Drawing.Point(30, 222);
            this.lCallTone.Name = "lCallTone";
            this.lCallTone.Text = "呼叫铃声";
            // 
            // lSleepRate
            // 
            this.lSleepRate.AutoSize = true;
            this.lSleepRate.Location = new System.Drawing.Point(30, 254);
            this.lSleepRate.Name = "lSleepRate";
            this.lSleepRate.Text = "省电模式";
            // 
            // lLcdSw
            // 
            this.lLcdSw.AutoSize = true;
            this.lLcdSw.Location = new System.Drawing.Point(18, 286);
            this.lLcdSw.Name = "lLcdSw";
            this.lLcdSw.Text = "背光灯开关";
            // 
            // lTxRoger
            // 
            this.lTxRoger.AutoSize = true;
            this.lTxRoger.Location = new System.Drawing.Point(18, 318);
            this.lTxRoger.Name = "lTxRoger";
            this.lTxRoger.Text = "发射提示音";
            // 
            // lLcd
            // 
            this.lLcd.AutoSize = true;
            this.lLcd.Location = new System.Drawing.Point(18, 350);
            this.lLcd.Name = "lLcd";
            this.lLcd.Text = "背光灯颜色";
            // 
            // lTOT
            // 
            this.lTOT.AutoSize = true;
            this.lTOT.Location = new System.Drawing.Point(30, 382);
            this.lTOT.Name = "lTOT";
            this.lTOT.Text = "发射限时";
            // 
            // lTail
            // 
            this.lTail.AutoSize = true;
            this.lTail.Location = new System.Drawing.Point(30, 414);
            this.lTail.Name = "lTail";
            this.lTail.Text = "尾音消除";
            // 
            // cbLock
            // 
            this.cbLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLock.Items.AddRange(new object[] {
            "关",
            "开"});
            this.cbLock.Location = new System.Drawing.Point(140, 26);
            this.cbLock.Name = "cbLock";
            this.cbLock.Size = new System.Drawing.Size(140, 28);
            // 
            // cbBeep
            // 
            this.cbBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBeep.Items.AddRange(new object[] {
            "关",
            "开"});
            this.cbBeep.Location = new System.Drawing.Point(140, 58);
            this.cbBeep.Name = "cbBeep";
            this.cbBeep.Size = new System.Drawing.Size(140, 28);
            // 
            // cbVoicePrompt
            // 
            this.cbVoicePrompt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoicePrompt.Items.AddRange(new object[] {
            "关",
            "英文"});
            this.cbVoicePrompt.Location = new System.Drawing.Point(140, 90);
            this.cbVoicePrompt.Name = "cbVoicePrompt";
            this.cbVoicePrompt.Size = new System.Drawing.Size(140, 28);
            // 
            // cbSqLevel
            // 
            this.cbSqLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSqLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cbSqLevel.Location = new System.Drawing.Point(140, 122);
            this.cbSqLevel.Name = "cbSqLevel";
            this.cbSqLevel.Size = new System.Drawing.Size(140, 28);
            // 
            // cbVoxDelay
            // 
            this.cbVoxDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoxDelay.Items.AddRange(new object[] {
            "0.5s",
            "1.0s",
            "1.5s",
            "2.0s",
            "2.5s",
            "3.0s",
            "3.5s",
            "4.0s",
            "4.5s",
            "5.0s"});
            this.cbVoxDelay.Location = new System.Drawing.Point(140, 154);
            this.cbVoxDelay.Name = "cbVoxDelay";
            this.cbVoxDelay.Size = new System.Drawing.Size(140, 28);
            // 
            // cbVoxLevel
            // 
            this.cbVoxLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoxLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cbVoxLevel.Location = new System.Drawing.Point(140, 186);
            this.cbVoxLevel.Name = "cbVoxLevel";
            this.cbVoxLevel.Size = new System.Drawing.Size(140, 28);
            // 
            // cbCallTone
            // 
            this.cbCallTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCallTone.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbCallTone.Location = new System.Drawing.Point(140, 218);
            this.cbCallTone.Name = "cbCallTone";
            this.cbCallTone.Size = new System.Drawing.Size(140, 28);
            // 
            // cbSleepRate
            // 
            this.cbSleepRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSleepRate.Items.AddRange(new object[] {
            "关",
            "1:1",
            "1:2",
            "1:3",
            "1:4"});
            this.cbSleepRate.Location = new System.Drawing.Point(140, 250);
            this.cbSleepRate.Name = "cbSleepRate";
            this.cbSleepRate.Size = new System.Drawing.Size(140, 28);
            // 
            // cbLcdSw
            // 
            this.cbLcdSw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLcdSw.Items.AddRange(new object[] {
            "关",
            "常开",
            "自动"});
            this.cbLcdSw.Location = new System.Drawing.Point(140, 282);
            this.cbLcdSw.Name = "cbLcdSw";
            this.cbLcdSw.Size = new System.Drawing.Size(140, 28);
            // 
            // cbTxRoger
            // 
            this.cbTxRoger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTxRoger.Items.AddRange(new object[] {
            "关",
            "发射开始",
            "发射结束",
            "两者"});
            this.cbTxRoger.Location = new System.Drawing.Point(140, 314);
            this.cbTxRoger.Name = "cbTxRoger";
            this.cbTxRoger.Size = new System.Drawing.Size(140, 28);
            // 
            // cbLcd
            // 
            this.cbLcd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLcd.Items.AddRange(new object[] {
            "蓝色",
            "黄色",
            "紫色"});
            this.cbLcd.Location = new System.Drawing.Point(140, 346);
            this.cbLcd.Name = "cbLcd";
            this.cbLcd.Size = new System.Drawing.Size(140, 28);
            // 
            // cbTOT
            // 
            this.cbTOT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTOT.Items.AddRange(new object[] {
            "关",
            "30s",
            "60s",
            "90s",
            "120s",
            "150s",
            "180s",
            "210s",
            "240s",
            "270s",
            "300s",
            "330s",
            "360s",
            "390s",
            "420s",
            "450s",
            "480s",
            "510s",
            "540s",
            "570s",
            "600s"});
            this.cbTOT.Location = new System.Drawing.Point(140, 378);
            this.cbTOT.Name = "cbTOT";
            this.cbTOT.Size = new System.Drawing.Size(140, 28);
            // 
            // cbTail
            // 
            this.cbTail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTail.Items.AddRange(new object[] {
            "关",
            "开"});
            this.cbTail.Location = new System.Drawing.Point(140, 410);
            this.cbTail.Name = "cbTail";
            this.cbTail.Size = new System.Drawing.Size(140, 28);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colReceiveFreq,
            this.colReceiveSubaudio,
            this.colTransmitFreq,
            this.colTransmitSubaudio,
            this.colTxPower,
            this.colScan,
            this.colBandwidth,
            this.colBCL,
            this.colSpecialEncode});
            this.dataGridView1.Controls.Add(this.tbReceiveFreq);
            this.dataGridView1.Controls.Add(this.tbTransmitFreq);
            this.dataGridView1.Controls.Add(this.cbReceiveSubaudio);
            this.dataGridView1.Controls.Add(this.cbTransmitSubaudio);
            this.dataGridView1.Controls.Add(this.cbTxPower);
            this.dataGridView1.Controls.Add(this.cbScan);
            this.dataGridView1.Controls.Add(this.cbBandwidth);
            this.dataGridView1.Controls.Add(this.cbBCL);
            this.dataGridView1.Controls.Add(this.cbSpecialEncode);
            this.dataGridView1.Location = new System.Drawing.Point(720, 66);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(680, 444);
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1CurrentCellChanged);
            this.dataGridView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1CellLeave);
            // 
            // colChannel
            // 
            this.colChannel.HeaderText = "信道";
            this.colChannel.Name = "colChannel";
            this.colChannel.Width = 50;
            // 
            // colReceiveFreq
            // 
            this.colReceiveFreq.HeaderText = "接收频率";
            this.colReceiveFreq.Name = "colReceiveFreq";
            this.colReceiveFreq.Width = 90;
            // 
            // colReceiveSubaudio
            // 
            this.colReceiveSubaudio.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colReceiveSubaudio.HeaderText = "解码";
            this.colReceiveSubaudio.Name = "colReceiveSubaudio";
            this.colReceiveSubaudio.Width = 70;
            // 
            // colTransmitFreq
            // 
            this.colTransmitFreq.HeaderText = "发射频率";
            this.colTransmitFreq.Name = "colTransmitFreq";
            this.colTransmitFreq.Width = 90;
            // 
            // colTransmitSubaudio
            // 
            this.colTransmitSubaudio.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colTransmitSubaudio.HeaderText = "编码";
            this.colTransmitSubaudio.Name = "colTransmitSubaudio";
            this.colTransmitSubaudio.Width = 70;
            // 
            // colTxPower
            // 
            this.colTxPower.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colTxPower.HeaderText = "功率";
            this.colTxPower.Name = "colTxPower";
            this.colTxPower.Width = 55;
            // 
            // colScan
            // 
            this.colScan.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colScan.HeaderText = "扫描";
            this.colScan.Name = "colScan";
            this.colScan.Width = 55;
            // 
            // colBandwidth
            // 
            this.colBandwidth.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colBandwidth.HeaderText = "宽/窄";
            this.colBandwidth.Name = "colBandwidth";
            this.colBandwidth.Width = 55;
            // 
            // colBCL
            // 
            this.colBCL.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colBCL.HeaderText = "繁忙锁定";
            this.colBCL.Name = "colBCL";
            this.colBCL.Width = 70;
            // 
            // colSpecialEncode
            // 
            this.colSpecialEncode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colSpecialEncode.HeaderText = "亚音跳频";
            this.colSpecialEncode.Name = "colSpecialEncode";
            this.colSpecialEncode.Width = 70;
            // 
            // tbReceiveFreq
            // 
            this.tbReceiveFreq.Name = "tbReceiveFreq";
            this.tbReceiveFreq.Size = new System.Drawing.Size(90, 27);
            this.tbReceiveFreq.Visible = false;
            this.tbReceiveFreq.Leave += new System.EventHandler(this.tbReceiveFreqLeave);
            this.tbReceiveFreq.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbReceiveFreqPreviewKeyDown);
            // 
            // tbTransmitFreq
            // 
            this.tbTransmitFreq.Name = "tbTransmitFreq";
            this.tbTransmitFreq.Size = new System.Drawing.Size(90, 27);
            this.tbTransmitFreq.Visible = false;
            this.tbTransmitFreq.Leave += new System.EventHandler(this.tbTransmitFreqLeave);
            this.tbTransmitFreq.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbTransmitFreqPreviewKeyDown);
            // 
            // cbReceiveSubaudio
            // 
            this.cbReceiveSubaudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbReceiveSubaudio.Name = "cbReceiveSubaudio";
            this.cbReceiveSubaudio.Size = new System.Drawing.Size(90, 28);
            this.cbReceiveSubaudio.Visible = false;
            this.cbReceiveSubaudio.Leave += new System.EventHandler(this.cbReceiveSubaudioLeave);
            this.cbReceiveSubaudio.SelectedIndexChanged += new System.EventHandler(this.cbReceiveSubaudioSelectedIndexChanged);
            this.cbReceiveSubaudio.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbReceiveSubaudioPreviewKeyDown);
            // 
            // cbTransmitSubaudio
            // 
            this.cbTransmitSubaudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbTransmitSubaudio.Name = "cbTransmitSubaudio";
            this.cbTransmitSubaudio.Size = new System.Drawing.Size(90, 28);
            this.cbTransmitSubaudio.Visible = false;
            this.cbTransmitSubaudio.Leave += new System.EventHandler(this.cbTransmitSubaudioLeave);
            this.cbTransmitSubaudio.SelectedIndexChanged += new System.EventHandler(this.cbTransmitSubaudioSelectedIndexChanged);
            this.cbTransmitSubaudio.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbTransmitSubaudioPreviewKeyDown);
            // 
            // cbTxPower
            // 
            this.cbTxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTxPower.Name = "cbTxPower";
            this.cbTxPower.Size = new System.Drawing.Size(90, 28);
            this.cbTxPower.Visible = false;
            this.cbTxPower.SelectedIndexChanged += new System.EventHandler(this.cbTxPowerSelectedIndexChanged);
            this.cbTxPower.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbTxPowerPreviewKeyDown);
            // 
            // cbScan
            // 
            this.cbScan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScan.Name = "cbScan";
            this.cbScan.Size = new System.Drawing.Size(90, 28);
            this.cbScan.Visible = false;
            this.cbScan.SelectedIndexChanged += new System.EventHandler(this.cbScanSelectedIndexChanged);
            this.cbScan.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbScanPreviewKeyDown);
            // 
            // cbBandwidth
            // 
            this.cbBandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBandwidth.Name = "cbBandwidth";
            this.cbBandwidth.Size = new System.Drawing.Size(90, 28);
            this.cbBandwidth.Visible = false;
            this.cbBandwidth.SelectedIndexChanged += new System.EventHandler(this.cbBandwidthSelectedIndexChanged);
            this.cbBandwidth.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbBandwidthPreviewKeyDown);
            // 
            // cbBCL
            // 
            this.cbBCL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBCL.Name = "cbBCL";
            this.cbBCL.Size = new System.Drawing.Size(90, 28);
            this.cbBCL.Visible = false;
            this.cbBCL.SelectedIndexChanged += new System.EventHandler(this.cbBCLSelectedIndexChanged);
            this.cbBCL.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbBCLPreviewKeyDown);
            // 
            // cbSpecialEncode
            // 
            this.cbSpecialEncode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpecialEncode.Name = "cbSpecialEncode";
            this.cbSpecialEncode.Size = new System.Drawing.Size(90, 28);
            this.cbSpecialEncode.Visible = false;
            this.cbSpecialEncode.SelectedIndexChanged += new System.EventHandler(this.cbSpecialEncodeSelectedIndexChanged);
            this.cbSpecialEncode.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbSpecialEncodePreviewKeyDown);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "*.dat|*.dat";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "*.dat|*.dat";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1410, 545);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.gbNormal);
            this.Controls.Add(this.gbKey);
            this.Controls.Add(this.gbEmbed);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbEmbed.ResumeLayout(false);
            this.gbEmbed.PerformLayout();
            this.gbKey.ResumeLayout(false);
            this.gbKey.PerformLayout();
            this.gbNormal.ResumeLayout(false);
            this.gbNormal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem portSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manufacturersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saleAreaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateRegCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrationAreaToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbRead;
        private System.Windows.Forms.ToolStripButton tsbWrite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbPortSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbAbout;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.GroupBox gbEmbed;
        private System.Windows.Forms.Label lModel;
        private System.Windows.Forms.Label lFreqBand;
        private System.Windows.Forms.Label lPassword;
        private System.Windows.Forms.Label lChangePwd;
        private System.Windows.Forms.Label lNO;
        private System.Windows.Forms.Label lVer;
        private System.Windows.Forms.Label lAreaCode;
        private System.Windows.Forms.ComboBox cbModel;
        private System.Windows.Forms.ComboBox cbFreqBand;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbChangePwd;
        private System.Windows.Forms.GroupBox gbKey;
        private System.Windows.Forms.Label lShort;
        private System.Windows.Forms.Label lLong;
        private System.Windows.Forms.Label lUp;
        private System.Windows.Forms.Label lDown;
        private System.Windows.Forms.Label lChanA;
        private System.Windows.Forms.Label lChanB;
        private System.Windows.Forms.ComboBox cbUpShort;
        private System.Windows.Forms.ComboBox cbUpLong;
        private System.Windows.Forms.ComboBox cbDownShort;
        private System.Windows.Forms.ComboBox cbDownLong;
        private System.Windows.Forms.ComboBox cbChanAShort;
        private System.Windows.Forms.ComboBox cbChanBShort;
        private System.Windows.Forms.GroupBox gbNormal;
        private System.Windows.Forms.Label lLock;
        private System.Windows.Forms.Label lBeep;
        private System.Windows.Forms.Label lVoicePrompt;
        private System.Windows.Forms.Label lSqLevel;
        private System.Windows.Forms.Label lVoxDelay;
        private System.Windows.Forms.Label lVoxLevel;
        private System.Windows.Forms.Label lCallTone;
        private System.Windows.Forms.Label lSleepRate;
        private System.Windows.Forms.Label lLcdSw;
        private System.Windows.Forms.Label lTxRoger;
        private System.Windows.Forms.Label lLcd;
        private System.Windows.Forms.Label lTOT;
        private System.Windows.Forms.Label lTail;
        private System.Windows.Forms.ComboBox cbLock;
        private System.Windows.Forms.ComboBox cbBeep;
        private System.Windows.Forms.ComboBox cbVoicePrompt;
        private System.Windows.Forms.ComboBox cbSqLevel;
        private System.Windows.Forms.ComboBox cbVoxDelay;
        private System.Windows.Forms.ComboBox cbVoxLevel;
        private System.Windows.Forms.ComboBox cbCallTone;
        private System.Windows.Forms.ComboBox cbSleepRate;
        private System.Windows.Forms.ComboBox cbLcdSw;
        private System.Windows.Forms.ComboBox cbTxRoger;
        private System.Windows.Forms.ComboBox cbLcd;
        private System.Windows.Forms.ComboBox cbTOT;
        private System.Windows.Forms.ComboBox cbTail;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReceiveFreq;
        private System.Windows.Forms.DataGridViewComboBoxColumn colReceiveSubaudio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransmitFreq;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTransmitSubaudio;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTxPower;
        private System.Windows.Forms.DataGridViewComboBoxColumn colScan;
        private System.Windows.Forms.DataGridViewComboBoxColumn colBandwidth;
        private System.Windows.Forms.DataGridViewComboBoxColumn colBCL;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSpecialEncode;
        private System.Windows.Forms.TextBox tbReceiveFreq;
        private System.Windows.Forms.TextBox tbTransmitFreq;
        private System.Windows.Forms.ComboBox cbReceiveSubaudio;
        private System.Windows.Forms.ComboBox cbTransmitSubaudio;
        private System.Windows.Forms.ComboBox cbTxPower;
        private System.Windows.Forms.ComboBox cbScan;
        private System.Windows.Forms.ComboBox cbBandwidth;
        private System.Windows.Forms.ComboBox cbBCL;
        private System.Windows.Forms.ComboBox cbSpecialEncode;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
