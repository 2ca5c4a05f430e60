namespace WelvoLor.Interface {
    partial class ParamsForSR71Form {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamsForSR71Form));
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.but_Read = new CCWin.SkinControl.SkinButton();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.but_Clear = new CCWin.SkinControl.SkinButton();
            this.gb_Other = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_ShiftH = new CCWin.SkinControl.SkinTextBox();
            this.cb_ShiftH = new System.Windows.Forms.CheckBox();
            this.tb_Linmindu = new CCWin.SkinControl.SkinTextBox();
            this.cb_Linmindu = new System.Windows.Forms.CheckBox();
            this.cbb_AreaFilterMode = new System.Windows.Forms.ComboBox();
            this.cb_AreaFilterMode = new System.Windows.Forms.CheckBox();
            this.cbb_SceneMode = new System.Windows.Forms.ComboBox();
            this.cb_SceneMode = new System.Windows.Forms.CheckBox();
            this.tb_TarNum = new CCWin.SkinControl.SkinTextBox();
            this.tb_DistanceCorrect = new CCWin.SkinControl.SkinTextBox();
            this.cb_TarNum = new System.Windows.Forms.CheckBox();
            this.cb_DistanceCorrect = new System.Windows.Forms.CheckBox();
            this.gb_Install = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_AngleCorrect = new System.Windows.Forms.Label();
            this.tb_InstallHeight = new CCWin.SkinControl.SkinTextBox();
            this.lb_InstallHeight = new System.Windows.Forms.Label();
            this.cb_InstallParams = new System.Windows.Forms.CheckBox();
            this.tb_AngleCorrect = new CCWin.SkinControl.SkinTextBox();
            this.gb_FalseWarm = new System.Windows.Forms.GroupBox();
            this.lb_ClusterAbility = new System.Windows.Forms.Label();
            this.lb_AlarmCloud = new System.Windows.Forms.Label();
            this.cbb_ClusterAbility = new System.Windows.Forms.ComboBox();
            this.lb_AlarmRain = new System.Windows.Forms.Label();
            this.cbb_AlarmCloud = new System.Windows.Forms.ComboBox();
            this.lb_Mutilpath = new System.Windows.Forms.Label();
            this.cb_FalseAlarm = new System.Windows.Forms.CheckBox();
            this.cbb_Mutilpath = new System.Windows.Forms.ComboBox();
            this.cbb_AlarmRain = new System.Windows.Forms.ComboBox();
            this.gb_Id = new System.Windows.Forms.GroupBox();
            this.lb_RadarId = new System.Windows.Forms.Label();
            this.lb_FreqId = new System.Windows.Forms.Label();
            this.cb_IdEnable = new System.Windows.Forms.CheckBox();
            this.cbb_RadarId = new System.Windows.Forms.ComboBox();
            this.cbb_FreqId = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.skinMenuStrip2 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gb_Other.SuspendLayout();
            this.gb_Install.SuspendLayout();
            this.gb_FalseWarm.SuspendLayout();
            this.gb_Id.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.skinPanel1.Controls.Add(this.panel2);
            this.skinPanel1.Controls.Add(this.gb_Other);
            this.skinPanel1.Controls.Add(this.gb_Install);
            this.skinPanel1.Controls.Add(this.gb_FalseWarm);
            this.skinPanel1.Controls.Add(this.gb_Id);
            this.skinPanel1.Controls.Add(this.panel1);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 0);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(558, 434);
            this.skinPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.but_Read);
            this.panel2.Controls.Add(this.but_Application);
            this.panel2.Controls.Add(this.but_Clear);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 376);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(558, 58);
            this.panel2.TabIndex = 304;
            // 
            // but_Read
            // 
            this.but_Read.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Read.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Read.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Read.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Read.DownBack = null;
            this.but_Read.DownBaseColor = System.Drawing.Color.Red;
            this.but_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Read.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Read.IsDrawBorder = false;
            this.but_Read.IsDrawGlass = false;
            this.but_Read.Location = new System.Drawing.Point(242, 12);
            this.but_Read.MouseBack = null;
            this.but_Read.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Read.Name = "but_Read";
            this.but_Read.NormlBack = null;
            this.but_Read.Size = new System.Drawing.Size(100, 30);
            this.but_Read.TabIndex = 250;
            this.but_Read.Text = "读   取";
            this.but_Read.UseVisualStyleBackColor = false;
            this.but_Read.Click += new System.EventHandler(this.but_Read_Click);
            // 
            // but_Application
            // 
            this.but_Application.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Application.DownBack = null;
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.Enabled = false;
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Application.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.IsDrawBorder = false;
            this.but_Application.IsDrawGlass = false;
            this.but_Application.Location = new System.Drawing.Point(405, 12);
            this.but_Application.MouseBack = null;
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.NormlBack = null;
            this.but_Application.Size = new System.Drawing.Size(100, 30);
            this.but_Application.TabIndex = 248;
            this.but_Application.Text = "应   用";
            this.but_Application.UseVisualStyleBackColor = false;
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // but_Clear
            // 
            this.but_Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Clear.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Clear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Clear.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Clear.DownBack = null;
            this.but_Clear.DownBaseColor = System.Drawing.Color.Red;
            this.but_Clear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Clear.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Clear.IsDrawBorder = false;
            this.but_Clear.IsDrawGlass = false;
            this.but_Clear.Location = new System.Drawing.Point(79, 12);
            this.but_Clear.MouseBack = null;
            this.but_Clear.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Clear.Name = "but_Clear";
            this.but_Clear.NormlBack = null;
            this.but_Clear.Size = new System.Drawing.Size(100, 30);
            this.but_Clear.TabIndex = 249;
            this.but_Clear.Text = "清   空";
            this.but_Clear.UseVisualStyleBackColor = false;
            this.but_Clear.Click += new System.EventHandler(this.but_Clear_Click);
            // 
            // gb_Other
            // 
            this.gb_Other.Controls.Add(this.label3);
            this.gb_Other.Controls.Add(this.label2);
            this.gb_Other.Controls.Add(this.tb_ShiftH);
            this.gb_Other.Controls.Add(this.cb_ShiftH);
            this.gb_Other.Controls.Add(this.tb_Linmindu);
            this.gb_Other.Controls.Add(this.cb_Linmindu);
            this.gb_Other.Controls.Add(this.cbb_AreaFilterMode);
            this.gb_Other.Controls.Add(this.cb_AreaFilterMode);
            this.gb_Other.Controls.Add(this.cbb_SceneMode);
            this.gb_Other.Controls.Add(this.cb_SceneMode);
            this.gb_Other.Controls.Add(this.tb_TarNum);
            this.gb_Other.Controls.Add(this.tb_DistanceCorrect);
            this.gb_Other.Controls.Add(this.cb_TarNum);
            this.gb_Other.Controls.Add(this.cb_DistanceCorrect);
            this.gb_Other.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_Other.Location = new System.Drawing.Point(0, 239);
            this.gb_Other.Name = "gb_Other";
            this.gb_Other.Size = new System.Drawing.Size(558, 137);
            this.gb_Other.TabIndex = 303;
            this.gb_Other.TabStop = false;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(521, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 26);
            this.label3.TabIndex = 325;
            this.label3.Text = "m";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(521, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 26);
            this.label2.TabIndex = 324;
            this.label2.Text = "m";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tb_ShiftH
            // 
            this.tb_ShiftH.BackColor = System.Drawing.Color.Transparent;
            this.tb_ShiftH.DownBack = null;
            this.tb_ShiftH.Icon = null;
            this.tb_ShiftH.IconIsButton = false;
            this.tb_ShiftH.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_ShiftH.IsPasswordChat = '\0';
            this.tb_ShiftH.IsSystemPasswordChar = false;
            this.tb_ShiftH.Lines = new string[0];
            this.tb_ShiftH.Location = new System.Drawing.Point(423, 97);
            this.tb_ShiftH.Margin = new System.Windows.Forms.Padding(0);
            this.tb_ShiftH.MaxLength = 32767;
            this.tb_ShiftH.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_ShiftH.MouseBack = null;
            this.tb_ShiftH.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_ShiftH.Multiline = false;
            this.tb_ShiftH.Name = "tb_ShiftH";
            this.tb_ShiftH.NormlBack = null;
            this.tb_ShiftH.Padding = new System.Windows.Forms.Padding(5);
            this.tb_ShiftH.ReadOnly = false;
            this.tb_ShiftH.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_ShiftH.Size = new System.Drawing.Size(100, 28);
            // 
            // 
            // 
            this.tb_ShiftH.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_ShiftH.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_ShiftH.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tb_ShiftH.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_ShiftH.SkinTxt.Name = "BaseText";
            this.tb_ShiftH.SkinTxt.Size = new System.Drawing.Size(90, 18);
            this.tb_ShiftH.SkinTxt.TabIndex = 0;
            this.tb_ShiftH.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_ShiftH.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_ShiftH.SkinTxt.WaterText = "[-25,25]";
            this.tb_ShiftH.TabIndex = 323;
            this.tb_ShiftH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_ShiftH.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_ShiftH.WaterText = "[-25,25]";
            this.tb_ShiftH.WordWrap = true;
            // 
            // cb_ShiftH
            // 
            this.cb_ShiftH.ForeColor = System.Drawing.Color.White;
            this.cb_ShiftH.Location = new System.Drawing.Point(320, 100);
            this.cb_ShiftH.Name = "cb_ShiftH";
            this.cb_ShiftH.Size = new System.Drawing.Size(101, 23);
            this.cb_ShiftH.TabIndex = 322;
            this.cb_ShiftH.Text = "水平偏移距离";
            this.cb_ShiftH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_ShiftH.UseVisualStyleBackColor = true;
            // 
            // tb_Linmindu
            // 
            this.tb_Linmindu.BackColor = System.Drawing.Color.Transparent;
            this.tb_Linmindu.DownBack = null;
            this.tb_Linmindu.Icon = null;
            this.tb_Linmindu.IconIsButton = false;
            this.tb_Linmindu.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_Linmindu.IsPasswordChat = '\0';
            this.tb_Linmindu.IsSystemPasswordChar = false;
            this.tb_Linmindu.Lines = new string[0];
            this.tb_Linmindu.Location = new System.Drawing.Point(197, 17);
            this.tb_Linmindu.Margin = new System.Windows.Forms.Padding(0);
            this.tb_Linmindu.MaxLength = 32767;
            this.tb_Linmindu.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_Linmindu.MouseBack = null;
            this.tb_Linmindu.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_Linmindu.Multiline = false;
            this.tb_Linmindu.Name = "tb_Linmindu";
            this.tb_Linmindu.NormlBack = null;
            this.tb_Linmindu.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Linmindu.ReadOnly = false;
            this.tb_Linmindu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_Linmindu.Size = new System.Drawing.Size(100, 28);
            // 
            // 
            // 
            this.tb_Linmindu.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_Linmindu.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Linmindu.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tb_Linmindu.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_Linmindu.SkinTxt.Name = "BaseText";
            this.tb_Linmindu.SkinTxt.Size = new System.Drawing.Size(90, 18);
            this.tb_Linmindu.SkinTxt.TabIndex = 0;
            this.tb_Linmindu.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Linmindu.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_Linmindu.SkinTxt.WaterText = "[0,10]";
            this.tb_Linmindu.TabIndex = 321;
            this.tb_Linmindu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Linmindu.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_Linmindu.WaterText = "[0,10]";
            this.tb_Linmindu.WordWrap = true;
            // 
            // cb_Linmindu
            // 
            this.cb_Linmindu.ForeColor = System.Drawing.Color.White;
            this.cb_Linmindu.Location = new System.Drawing.Point(95, 20);
            this.cb_Linmindu.Name = "cb_Linmindu";
            this.cb_Linmindu.Size = new System.Drawing.Size(101, 23);
            this.cb_Linmindu.TabIndex = 320;
            this.cb_Linmindu.Text = "整体灵敏度";
            this.cb_Linmindu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_Linmindu.UseVisualStyleBackColor = true;
            // 
            // cbb_AreaFilterMode
            // 
            this.cbb_AreaFilterMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AreaFilterMode.FormattingEnabled = true;
            this.cbb_AreaFilterMode.Items.AddRange(new object[] {
            "区域外显示",
            "区域外不显示"});
            this.cbb_AreaFilterMode.Location = new System.Drawing.Point(197, 58);
            this.cbb_AreaFilterMode.Name = "cbb_AreaFilterMode";
            this.cbb_AreaFilterMode.Size = new System.Drawing.Size(100, 25);
            this.cbb_AreaFilterMode.TabIndex = 319;
            // 
            // cb_AreaFilterMode
            // 
            this.cb_AreaFilterMode.ForeColor = System.Drawing.Color.White;
            this.cb_AreaFilterMode.Location = new System.Drawing.Point(95, 59);
            this.cb_AreaFilterMode.Name = "cb_AreaFilterMode";
            this.cb_AreaFilterMode.Size = new System.Drawing.Size(101, 23);
            this.cb_AreaFilterMode.TabIndex = 318;
            this.cb_AreaFilterMode.Text = "区域过滤模式";
            this.cb_AreaFilterMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_AreaFilterMode.UseVisualStyleBackColor = true;
            // 
            // cbb_SceneMode
            // 
            this.cbb_SceneMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_SceneMode.FormattingEnabled = true;
            this.cbb_SceneMode.Items.AddRange(new object[] {
            "正常模式",
            "室内模式",
            "暗箱模式",
            "雨天模式",
            "模拟模式"});
            this.cbb_SceneMode.Location = new System.Drawing.Point(423, 58);
            this.cbb_SceneMode.Name = "cbb_SceneMode";
            this.cbb_SceneMode.Size = new System.Drawing.Size(100, 25);
            this.cbb_SceneMode.TabIndex = 317;
            // 
            // cb_SceneMode
            // 
            this.cb_SceneMode.ForeColor = System.Drawing.Color.White;
            this.cb_SceneMode.Location = new System.Drawing.Point(320, 59);
            this.cb_SceneMode.Name = "cb_SceneMode";
            this.cb_SceneMode.Size = new System.Drawing.Size(101, 23);
            this.cb_SceneMode.TabIndex = 316;
            this.cb_SceneMode.Text = "场景模式";
            this.cb_SceneMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_SceneMode.UseVisualStyleBackColor = true;
            // 
            // tb_TarNum
            // 
            this.tb_TarNum.BackColor = System.Drawing.Color.Transparent;
            this.tb_TarNum.DownBack = null;
            this.tb_TarNum.Icon = null;
            this.tb_TarNum.IconIsButton = false;
            this.tb_TarNum.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_TarNum.IsPasswordChat = '\0';
            this.tb_TarNum.IsSystemPasswordChar = false;
            this.tb_TarNum.Lines = new string[0];
            this.tb_TarNum.Location = new System.Drawing.Point(197, 97);
            this.tb_TarNum.Margin = new System.Windows.Forms.Padding(0);
            this.tb_TarNum.MaxLength = 32767;
            this.tb_TarNum.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_TarNum.MouseBack = null;
            this.tb_TarNum.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_TarNum.Multiline = false;
            this.tb_TarNum.Name = "tb_TarNum";
            this.tb_TarNum.NormlBack = null;
            this.tb_TarNum.Padding = new System.Windows.Forms.Padding(5);
            this.tb_TarNum.ReadOnly = false;
            this.tb_TarNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_TarNum.Size = new System.Drawing.Size(100, 28);
            // 
            // 
            // 
            this.tb_TarNum.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_TarNum.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_TarNum.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tb_TarNum.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_TarNum.SkinTxt.Name = "BaseText";
            this.tb_TarNum.SkinTxt.Size = new System.Drawing.Size(90, 18);
            this.tb_TarNum.SkinTxt.TabIndex = 0;
            this.tb_TarNum.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_TarNum.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_TarNum.SkinTxt.WaterText = "[1,64]";
            this.tb_TarNum.TabIndex = 314;
            this.tb_TarNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_TarNum.Visible = false;
            this.tb_TarNum.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_TarNum.WaterText = "[1,64]";
            this.tb_TarNum.WordWrap = true;
            // 
            // tb_DistanceCorrect
            // 
            this.tb_DistanceCorrect.BackColor = System.Drawing.Color.Transparent;
            this.tb_DistanceCorrect.DownBack = null;
            this.tb_DistanceCorrect.Icon = null;
            this.tb_DistanceCorrect.IconIsButton = false;
            this.tb_DistanceCorrect.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_DistanceCorrect.IsPasswordChat = '\0';
            this.tb_DistanceCorrect.IsSystemPasswordChar = false;
            this.tb_DistanceCorrect.Lines = new string[0];
            this.tb_DistanceCorrect.Location = new System.Drawing.Point(423, 17);
            this.tb_DistanceCorrect.Margin = new System.Windows.Forms.Padding(0);
            this.tb_DistanceCorrect.MaxLength = 32767;
            this.tb_DistanceCorrect.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_DistanceCorrect.MouseBack = null;
            this.tb_DistanceCorrect.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_DistanceCorrect.Multiline = false;
            this.tb_DistanceCorrect.Name = "tb_DistanceCorrect";
            this.tb_DistanceCorrect.NormlBack = null;
            this.tb_DistanceCorrect.Padding = new System.Windows.Forms.Padding(5);
            this.tb_DistanceCorrect.ReadOnly = false;
            this.tb_DistanceCorrect.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_DistanceCorrect.Size = new System.Drawing.Size(100, 28);
            // 
            // 
            // 
            this.tb_DistanceCorrect.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_DistanceCorrect.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_DistanceCorrect.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tb_DistanceCorrect.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_DistanceCorrect.SkinTxt.Name = "BaseText";
            this.tb_DistanceCorrect.SkinTxt.Size = new System.Drawing.Size(90, 18);
            this.tb_DistanceCorrect.SkinTxt.TabIndex = 0;
            this.tb_DistanceCorrect.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_DistanceCorrect.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_DistanceCorrect.SkinTxt.WaterText = "[-2,2]";
            this.tb_DistanceCorrect.TabIndex = 313;
            this.tb_DistanceCorrect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_DistanceCorrect.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_DistanceCorrect.WaterText = "[-2,2]";
            this.tb_DistanceCorrect.WordWrap = true;
            // 
            // cb_TarNum
            // 
            this.cb_TarNum.ForeColor = System.Drawing.Color.White;
            this.cb_TarNum.Location = new System.Drawing.Point(95, 100);
            this.cb_TarNum.Name = "cb_TarNum";
            this.cb_TarNum.Size = new System.Drawing.Size(101, 23);
            this.cb_TarNum.TabIndex = 312;
            this.cb_TarNum.Text = "目标数量";
            this.cb_TarNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_TarNum.UseVisualStyleBackColor = true;
            this.cb_TarNum.Visible = false;
            // 
            // cb_DistanceCorrect
            // 
            this.cb_DistanceCorrect.ForeColor = System.Drawing.Color.White;
            this.cb_DistanceCorrect.Location = new System.Drawing.Point(320, 20);
            this.cb_DistanceCorrect.Name = "cb_DistanceCorrect";
            this.cb_DistanceCorrect.Size = new System.Drawing.Size(101, 23);
            this.cb_DistanceCorrect.TabIndex = 311;
            this.cb_DistanceCorrect.Text = "纵向距离修正";
            this.cb_DistanceCorrect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_DistanceCorrect.UseVisualStyleBackColor = true;
            // 
            // gb_Install
            // 
            this.gb_Install.Controls.Add(this.label1);
            this.gb_Install.Controls.Add(this.lb_AngleCorrect);
            this.gb_Install.Controls.Add(this.tb_InstallHeight);
            this.gb_Install.Controls.Add(this.lb_InstallHeight);
            this.gb_Install.Controls.Add(this.cb_InstallParams);
            this.gb_Install.Controls.Add(this.tb_AngleCorrect);
            this.gb_Install.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_Install.Location = new System.Drawing.Point(0, 182);
            this.gb_Install.Name = "gb_Install";
            this.gb_Install.Size = new System.Drawing.Size(558, 57);
            this.gb_Install.TabIndex = 302;
            this.gb_Install.TabStop = false;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(300, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 26);
            this.label1.TabIndex = 318;
            this.label1.Text = "m";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lb_AngleCorrect
            // 
            this.lb_AngleCorrect.ForeColor = System.Drawing.Color.White;
            this.lb_AngleCorrect.Location = new System.Drawing.Point(320, 20);
            this.lb_AngleCorrect.Name = "lb_AngleCorrect";
            this.lb_AngleCorrect.Size = new System.Drawing.Size(101, 26);
            this.lb_AngleCorrect.TabIndex = 317;
            this.lb_AngleCorrect.Text = "水平角度";
            this.lb_AngleCorrect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_InstallHeight
            // 
            this.tb_InstallHeight.BackColor = System.Drawing.Color.Transparent;
            this.tb_InstallHeight.DownBack = null;
            this.tb_InstallHeight.Icon = null;
            this.tb_InstallHeight.IconIsButton = false;
            this.tb_InstallHeight.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_InstallHeight.IsPasswordChat = '\0';
            this.tb_InstallHeight.IsSystemPasswordChar = false;
            this.tb_InstallHeight.Lines = new string[0];
            this.tb_InstallHeight.Location = new System.Drawing.Point(197, 19);
            this.tb_InstallHeight.Margin = new System.Windows.Forms.Padding(0);
            this.tb_InstallHeight.MaxLength = 32767;
            this.tb_InstallHeight.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_InstallHeight.MouseBack = null;
            this.tb_InstallHeight.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_InstallHeight.Multiline = false;
            this.tb_InstallHeight.Name = "tb_InstallHeight";
            this.tb_InstallHeight.NormlBack = null;
            this.tb_InstallHeight.Padding = new System.Windows.Forms.Padding(5);
            this.tb_InstallHeight.ReadOnly = false;
            this.tb_InstallHeight.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_InstallHeight.Size = new System.Drawing.Size(100, 28);
            // 
            // 
            // 
            this.tb_InstallHeight.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_InstallHeight.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_InstallHeight.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tb_InstallHeight.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_InstallHeight.SkinTxt.Name = "BaseText";
            this.tb_InstallHeight.SkinTxt.Size = new System.Drawing.Size(90, 18);
            this.tb_InstallHeight.SkinTxt.TabIndex = 0;
            this.tb_InstallHeight.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_InstallHeight.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_InstallHeight.SkinTxt.WaterText = "[0,25]";
            this.tb_InstallHeight.TabIndex = 316;
            this.tb_InstallHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_InstallHeight.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_InstallHeight.WaterText = "[0,25]";
            this.tb_InstallHeight.WordWrap = true;
            // 
            // lb_InstallHeight
            // 
            this.lb_InstallHeight.ForeColor = System.Drawing.Color.White;
            this.lb_InstallHeight.Location = new System.Drawing.Point(117, 20);
            this.lb_InstallHeight.Name = "lb_InstallHeight";
            this.lb_InstallHeight.Size = new System.Drawing.Size(79, 26);
            this.lb_InstallHeight.TabIndex = 304;
            this.lb_InstallHeight.Text = "安装高度";
            this.lb_InstallHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_InstallParams
            // 
            this.cb_InstallParams.ForeColor = System.Drawing.Color.White;
            this.cb_InstallParams.Location = new System.Drawing.Point(7, 22);
            this.cb_InstallParams.Name = "cb_InstallParams";
            this.cb_InstallParams.Size = new System.Drawing.Size(106, 23);
            this.cb_InstallParams.TabIndex = 279;
            this.cb_InstallParams.Text = "安装参数使能";
            this.cb_InstallParams.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_InstallParams.UseVisualStyleBackColor = true;
            // 
            // tb_AngleCorrect
            // 
            this.tb_AngleCorrect.BackColor = System.Drawing.Color.Transparent;
            this.tb_AngleCorrect.DownBack = null;
            this.tb_AngleCorrect.Icon = null;
            this.tb_AngleCorrect.IconIsButton = false;
            this.tb_AngleCorrect.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_AngleCorrect.IsPasswordChat = '\0';
            this.tb_AngleCorrect.IsSystemPasswordChar = false;
            this.tb_AngleCorrect.Lines = new string[0];
            this.tb_AngleCorrect.Location = new System.Drawing.Point(423, 19);
            this.tb_AngleCorrect.Margin = new System.Windows.Forms.Padding(0);
            this.tb_AngleCorrect.MaxLength = 32767;
            this.tb_AngleCorrect.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_AngleCorrect.MouseBack = null;
            this.tb_AngleCorrect.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_AngleCorrect.Multiline = false;
            this.tb_AngleCorrect.Name = "tb_AngleCorrect";
            this.tb_AngleCorrect.NormlBack = null;
            this.tb_AngleCorrect.Padding = new System.Windows.Forms.Padding(5);
            this.tb_AngleCorrect.ReadOnly = false;
            this.tb_AngleCorrect.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_AngleCorrect.Size = new System.Drawing.Size(100, 28);
            // 
            // 
            // 
            this.tb_AngleCorrect.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_AngleCorrect.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_AngleCorrect.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tb_AngleCorrect.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_AngleCorrect.SkinTxt.Name = "BaseText";
            this.tb_AngleCorrect.SkinTxt.Size = new System.Drawing.Size(90, 18);
            this.tb_AngleCorrect.SkinTxt.TabIndex = 0;
            this.tb_AngleCorrect.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_AngleCorrect.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_AngleCorrect.SkinTxt.WaterText = "[-5°,5°]";
            this.tb_AngleCorrect.TabIndex = 315;
            this.tb_AngleCorrect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_AngleCorrect.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_AngleCorrect.WaterText = "[-5°,5°]";
            this.tb_AngleCorrect.WordWrap = true;
            // 
            // gb_FalseWarm
            // 
            this.gb_FalseWarm.Controls.Add(this.lb_ClusterAbility);
            this.gb_FalseWarm.Controls.Add(this.lb_AlarmCloud);
            this.gb_FalseWarm.Controls.Add(this.cbb_ClusterAbility);
            this.gb_FalseWarm.Controls.Add(this.lb_AlarmRain);
            this.gb_FalseWarm.Controls.Add(this.cbb_AlarmCloud);
            this.gb_FalseWarm.Controls.Add(this.lb_Mutilpath);
            this.gb_FalseWarm.Controls.Add(this.cb_FalseAlarm);
            this.gb_FalseWarm.Controls.Add(this.cbb_Mutilpath);
            this.gb_FalseWarm.Controls.Add(this.cbb_AlarmRain);
            this.gb_FalseWarm.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_FalseWarm.Location = new System.Drawing.Point(0, 83);
            this.gb_FalseWarm.Name = "gb_FalseWarm";
            this.gb_FalseWarm.Size = new System.Drawing.Size(558, 99);
            this.gb_FalseWarm.TabIndex = 299;
            this.gb_FalseWarm.TabStop = false;
            // 
            // lb_ClusterAbility
            // 
            this.lb_ClusterAbility.ForeColor = System.Drawing.Color.White;
            this.lb_ClusterAbility.Location = new System.Drawing.Point(117, 22);
            this.lb_ClusterAbility.Name = "lb_ClusterAbility";
            this.lb_ClusterAbility.Size = new System.Drawing.Size(79, 26);
            this.lb_ClusterAbility.TabIndex = 303;
            this.lb_ClusterAbility.Text = "聚类能力";
            this.lb_ClusterAbility.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_AlarmCloud
            // 
            this.lb_AlarmCloud.ForeColor = System.Drawing.Color.White;
            this.lb_AlarmCloud.Location = new System.Drawing.Point(117, 57);
            this.lb_AlarmCloud.Name = "lb_AlarmCloud";
            this.lb_AlarmCloud.Size = new System.Drawing.Size(79, 26);
            this.lb_AlarmCloud.TabIndex = 302;
            this.lb_AlarmCloud.Text = "大风抑制";
            this.lb_AlarmCloud.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_ClusterAbility
            // 
            this.cbb_ClusterAbility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_ClusterAbility.FormattingEnabled = true;
            this.cbb_ClusterAbility.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cbb_ClusterAbility.Location = new System.Drawing.Point(197, 23);
            this.cbb_ClusterAbility.Name = "cbb_ClusterAbility";
            this.cbb_ClusterAbility.Size = new System.Drawing.Size(100, 25);
            this.cbb_ClusterAbility.TabIndex = 307;
            // 
            // lb_AlarmRain
            // 
            this.lb_AlarmRain.ForeColor = System.Drawing.Color.White;
            this.lb_AlarmRain.Location = new System.Drawing.Point(342, 19);
            this.lb_AlarmRain.Name = "lb_AlarmRain";
            this.lb_AlarmRain.Size = new System.Drawing.Size(79, 26);
            this.lb_AlarmRain.TabIndex = 301;
            this.lb_AlarmRain.Text = "雨天抑制";
            this.lb_AlarmRain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_AlarmCloud
            // 
            this.cbb_AlarmCloud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AlarmCloud.FormattingEnabled = true;
            this.cbb_AlarmCloud.Items.AddRange(new object[] {
            "关",
            "开"});
            this.cbb_AlarmCloud.Location = new System.Drawing.Point(197, 58);
            this.cbb_AlarmCloud.Name = "cbb_AlarmCloud";
            this.cbb_AlarmCloud.Size = new System.Drawing.Size(100, 25);
            this.cbb_AlarmCloud.TabIndex = 296;
            // 
            // lb_Mutilpath
            // 
            this.lb_Mutilpath.ForeColor = System.Drawing.Color.White;
            this.lb_Mutilpath.Location = new System.Drawing.Point(342, 56);
            this.lb_Mutilpath.Name = "lb_Mutilpath";
            this.lb_Mutilpath.Size = new System.Drawing.Size(79, 26);
            this.lb_Mutilpath.TabIndex = 300;
            this.lb_Mutilpath.Text = "多径抑制";
            this.lb_Mutilpath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_Mutilpath.Visible = false;
            // 
            // cb_FalseAlarm
            // 
            this.cb_FalseAlarm.ForeColor = System.Drawing.Color.White;
            this.cb_FalseAlarm.Location = new System.Drawing.Point(7, 22);
            this.cb_FalseAlarm.Name = "cb_FalseAlarm";
            this.cb_FalseAlarm.Size = new System.Drawing.Size(106, 23);
            this.cb_FalseAlarm.TabIndex = 278;
            this.cb_FalseAlarm.Text = "虚警抑制使能";
            this.cb_FalseAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_FalseAlarm.UseVisualStyleBackColor = true;
            this.cb_FalseAlarm.CheckedChanged += new System.EventHandler(this.cb_FalseAlame_CheckedChanged);
            // 
            // cbb_Mutilpath
            // 
            this.cbb_Mutilpath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Mutilpath.FormattingEnabled = true;
            this.cbb_Mutilpath.Items.AddRange(new object[] {
            "关",
            "开"});
            this.cbb_Mutilpath.Location = new System.Drawing.Point(423, 57);
            this.cbb_Mutilpath.Name = "cbb_Mutilpath";
            this.cbb_Mutilpath.Size = new System.Drawing.Size(100, 25);
            this.cbb_Mutilpath.TabIndex = 292;
            this.cbb_Mutilpath.Visible = false;
            // 
            // cbb_AlarmRain
            // 
            this.cbb_AlarmRain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AlarmRain.FormattingEnabled = true;
            this.cbb_AlarmRain.Items.AddRange(new object[] {
            "关",
            "开"});
            this.cbb_AlarmRain.Location = new System.Drawing.Point(423, 20);
            this.cbb_AlarmRain.Name = "cbb_AlarmRain";
            this.cbb_AlarmRain.Size = new System.Drawing.Size(100, 25);
            this.cbb_AlarmRain.TabIndex = 294;
            // 
            // gb_Id
            // 
            this.gb_Id.Controls.Add(this.lb_RadarId);
            this.gb_Id.Controls.Add(this.lb_FreqId);
            this.gb_Id.Controls.Add(this.cb_IdEnable);
            this.gb_Id.Controls.Add(this.cbb_RadarId);
            this.gb_Id.Controls.Add(this.cbb_FreqId);
            this.gb_Id.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_Id.Location = new System.Drawing.Point(0, 31);
            this.gb_Id.Name = "gb_Id";
            this.gb_Id.Size = new System.Drawing.Size(558, 52);
            this.gb_Id.TabIndex = 298;
            this.gb_Id.TabStop = false;
            // 
            // lb_RadarId
            // 
            this.lb_RadarId.ForeColor = System.Drawing.Color.White;
            this.lb_RadarId.Location = new System.Drawing.Point(117, 17);
            this.lb_RadarId.Name = "lb_RadarId";
            this.lb_RadarId.Size = new System.Drawing.Size(79, 26);
            this.lb_RadarId.TabIndex = 299;
            this.lb_RadarId.Text = "雷达编号";
            this.lb_RadarId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_FreqId
            // 
            this.lb_FreqId.ForeColor = System.Drawing.Color.White;
            this.lb_FreqId.Location = new System.Drawing.Point(342, 17);
            this.lb_FreqId.Name = "lb_FreqId";
            this.lb_FreqId.Size = new System.Drawing.Size(79, 26);
            this.lb_FreqId.TabIndex = 297;
            this.lb_FreqId.Text = "错频编号";
            this.lb_FreqId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_IdEnable
            // 
            this.cb_IdEnable.ForeColor = System.Drawing.Color.White;
            this.cb_IdEnable.Location = new System.Drawing.Point(7, 19);
            this.cb_IdEnable.Name = "cb_IdEnable";
            this.cb_IdEnable.Size = new System.Drawing.Size(84, 23);
            this.cb_IdEnable.TabIndex = 277;
            this.cb_IdEnable.Text = "编号使能";
            this.cb_IdEnable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_IdEnable.UseVisualStyleBackColor = true;
            this.cb_IdEnable.CheckedChanged += new System.EventHandler(this.cb_IdEnable_CheckedChanged);
            // 
            // cbb_RadarId
            // 
            this.cbb_RadarId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_RadarId.FormattingEnabled = true;
            this.cbb_RadarId.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cbb_RadarId.Location = new System.Drawing.Point(197, 18);
            this.cbb_RadarId.Name = "cbb_RadarId";
            this.cbb_RadarId.Size = new System.Drawing.Size(100, 25);
            this.cbb_RadarId.TabIndex = 278;
            // 
            // cbb_FreqId
            // 
            this.cbb_FreqId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_FreqId.FormattingEnabled = true;
            this.cbb_FreqId.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cbb_FreqId.Location = new System.Drawing.Point(423, 18);
            this.cbb_FreqId.Name = "cbb_FreqId";
            this.cbb_FreqId.Size = new System.Drawing.Size(100, 25);
            this.cbb_FreqId.TabIndex = 280;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.skinMenuStrip2);
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(558, 31);
            this.panel1.TabIndex = 71;
            // 
            // skinMenuStrip2
            // 
            this.skinMenuStrip2.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip2.Back = System.Drawing.SystemColors.Control;
            this.skinMenuStrip2.BackColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip2.BackRadius = 4;
            this.skinMenuStrip2.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinMenuStrip2.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip2.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip2.BaseForeAnamorphosis = false;
            this.skinMenuStrip2.BaseForeAnamorphosisBorder = 4;
            this.skinMenuStrip2.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinMenuStrip2.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip2.BaseItemAnamorphosis = true;
            this.skinMenuStrip2.BaseItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip2.BaseItemBorderShow = true;
            this.skinMenuStrip2.BaseItemDown = null;
            this.skinMenuStrip2.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.skinMenuStrip2.BaseItemMouse = null;
            this.skinMenuStrip2.BaseItemPressed = System.Drawing.Color.White;
            this.skinMenuStrip2.BaseItemRadius = 4;
            this.skinMenuStrip2.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip2.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip2.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip2.Fore = System.Drawing.Color.White;
            this.skinMenuStrip2.GripMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.skinMenuStrip2.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip2.ItemAnamorphosis = true;
            this.skinMenuStrip2.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.skinMenuStrip2.ItemBorderShow = true;
            this.skinMenuStrip2.ItemHover = System.Drawing.Color.Transparent;
            this.skinMenuStrip2.ItemPressed = System.Drawing.Color.Transparent;
            this.skinMenuStrip2.ItemRadius = 4;
            this.skinMenuStrip2.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip2.Location = new System.Drawing.Point(523, 0);
            this.skinMenuStrip2.Name = "skinMenuStrip2";
            this.skinMenuStrip2.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip2.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip2.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip2.SkinAllColor = true;
            this.skinMenuStrip2.TabIndex = 67;
            this.skinMenuStrip2.Text = "skinMenuStrip2";
            this.skinMenuStrip2.TitleAnamorphosis = true;
            this.skinMenuStrip2.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinMenuStrip2.TitleRadius = 4;
            this.skinMenuStrip2.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ts_Close
            // 
            this.ts_Close.ForeColor = System.Drawing.Color.White;
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Size = new System.Drawing.Size(163, 17);
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "Params Set For SR71/SR61";
            // 
            // ParamsForSR71Form
            // 
            this.ClientSize = new System.Drawing.Size(558, 434);
            this.Controls.Add(this.skinPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ParamsForSR71Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.RoadParamsForm_Load);
            this.skinPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.gb_Other.ResumeLayout(false);
            this.gb_Install.ResumeLayout(false);
            this.gb_FalseWarm.ResumeLayout(false);
            this.gb_Id.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip2.ResumeLayout(false);
            this.skinMenuStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private System.Windows.Forms.ComboBox cbb_AlarmCloud;
        private System.Windows.Forms.ComboBox cbb_AlarmRain;
        private System.Windows.Forms.ComboBox cbb_Mutilpath;
        private System.Windows.Forms.ComboBox cbb_FreqId;
        private System.Windows.Forms.ComboBox cbb_RadarId;
        private System.Windows.Forms.CheckBox cb_IdEnable;
        private System.Windows.Forms.Label lb_FreqId;
        private System.Windows.Forms.Label lb_RadarId;
        private System.Windows.Forms.GroupBox gb_Id;
        private System.Windows.Forms.GroupBox gb_FalseWarm;
        private System.Windows.Forms.Label lb_Mutilpath;
        private System.Windows.Forms.CheckBox cb_FalseAlarm;
        private System.Windows.Forms.Label lb_AlarmCloud;
        private System.Windows.Forms.Label lb_AlarmRain;
        private System.Windows.Forms.ComboBox cbb_ClusterAbility;
        private System.Windows.Forms.Label lb_ClusterAbility;
        private CCWin.SkinControl.SkinButton but_Read;
        private CCWin.SkinControl.SkinButton but_Clear;
        private CCWin.SkinControl.SkinButton but_Application;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gb_Other;
        private CCWin.SkinControl.SkinTextBox tb_Linmindu;
        private System.Windows.Forms.CheckBox cb_Linmindu;
        private System.Windows.Forms.ComboBox cbb_AreaFilterMode;
        private System.Windows.Forms.CheckBox cb_AreaFilterMode;
        private System.Windows.Forms.ComboBox cbb_SceneMode;
        private System.Windows.Forms.CheckBox cb_SceneMode;
        private CCWin.SkinControl.SkinTextBox tb_AngleCorrect;
        private CCWin.SkinControl.SkinTextBox tb_TarNum;
        private CCWin.SkinControl.SkinTextBox tb_DistanceCorrect;
        private System.Windows.Forms.CheckBox cb_TarNum;
        private System.Windows.Forms.CheckBox cb_DistanceCorrect;
        private System.Windows.Forms.GroupBox gb_Install;
        private System.Windows.Forms.CheckBox cb_InstallParams;
        private System.Windows.Forms.Label lb_AngleCorrect;
        private CCWin.SkinControl.SkinTextBox tb_InstallHeight;
        private System.Windows.Forms.Label lb_InstallHeight;
        private CCWin.SkinControl.SkinTextBox tb_ShiftH;
        private System.Windows.Forms.CheckBox cb_ShiftH;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
