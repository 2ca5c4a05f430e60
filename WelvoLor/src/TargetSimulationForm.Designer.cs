namespace WelvoLor
{
    partial class TargetSimulationForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修
        /// 改使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TargetSimulationForm));
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.cb_Enbale = new CCWin.SkinControl.SkinCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_RCS = new System.Windows.Forms.Label();
            this.tb_RCS = new CCWin.SkinControl.SkinTextBox();
            this.lb_Velocity = new System.Windows.Forms.Label();
            this.tb_Velocity = new CCWin.SkinControl.SkinTextBox();
            this.lb_Angle = new System.Windows.Forms.Label();
            this.tb_Angle = new CCWin.SkinControl.SkinTextBox();
            this.lb_Distance = new System.Windows.Forms.Label();
            this.tb_Distance = new CCWin.SkinControl.SkinTextBox();
            this.lb_ID = new System.Windows.Forms.Label();
            this.tb_ID = new CCWin.SkinControl.SkinTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.but_Application);
            this.skinPanel4.Controls.Add(this.cb_Enbale);
            this.skinPanel4.Controls.Add(this.label5);
            this.skinPanel4.Controls.Add(this.label2);
            this.skinPanel4.Controls.Add(this.label1);
            this.skinPanel4.Controls.Add(this.lb_RCS);
            this.skinPanel4.Controls.Add(this.tb_RCS);
            this.skinPanel4.Controls.Add(this.lb_Velocity);
            this.skinPanel4.Controls.Add(this.tb_Velocity);
            this.skinPanel4.Controls.Add(this.lb_Angle);
            this.skinPanel4.Controls.Add(this.tb_Angle);
            this.skinPanel4.Controls.Add(this.lb_Distance);
            this.skinPanel4.Controls.Add(this.tb_Distance);
            this.skinPanel4.Controls.Add(this.lb_ID);
            this.skinPanel4.Controls.Add(this.tb_ID);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Size = new System.Drawing.Size(439, 165);
            this.skinPanel4.TabIndex = 60;
            // 
            // but_Application
            // 
            this.but_Application.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Application.DownBack = null;
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Application.InnerBorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.IsDrawBorder = false;
            this.but_Application.IsDrawGlass = false;
            this.but_Application.Location = new System.Drawing.Point(300, 116);
            this.but_Application.MouseBack = null;
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.NormlBack = null;
            this.but_Application.Size = new System.Drawing.Size(86, 28);
            this.but_Application.TabIndex = 303;
            this.but_Application.Text = "应   用";
            this.but_Application.UseVisualStyleBackColor = false;
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // cb_Enbale
            // 
            this.cb_Enbale.AutoSize = true;
            this.cb_Enbale.BackColor = System.Drawing.Color.Transparent;
            this.cb_Enbale.Checked = true;
            this.cb_Enbale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Enbale.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cb_Enbale.DownBack = null;
            this.cb_Enbale.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Enbale.ForeColor = System.Drawing.Color.White;
            this.cb_Enbale.LightEffect = false;
            this.cb_Enbale.LightEffectBack = System.Drawing.Color.FromArgb(153, 153, 153);
            this.cb_Enbale.Location = new System.Drawing.Point(243, 120);
            this.cb_Enbale.MouseBack = null;
            this.cb_Enbale.Name = "cb_Enbale";
            this.cb_Enbale.NormlBack = null;
            this.cb_Enbale.SelectedDownBack = null;
            this.cb_Enbale.SelectedMouseBack = null;
            this.cb_Enbale.SelectedNormlBack = null;
            this.cb_Enbale.Size = new System.Drawing.Size(51, 21);
            this.cb_Enbale.TabIndex = 302;
            this.cb_Enbale.Text = "模拟";
            this.cb_Enbale.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(387, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 17);
            this.label5.TabIndex = 301;
            this.label5.Text = "km/h";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(176, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 17);
            this.label2.TabIndex = 300;
            this.label2.Text = "°";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(387, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 17);
            this.label1.TabIndex = 299;
            this.label1.Text = "m";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lb_RCS
            // 
            this.lb_RCS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_RCS.ForeColor = System.Drawing.Color.White;
            this.lb_RCS.Location = new System.Drawing.Point(35, 122);
            this.lb_RCS.Name = "lb_RCS";
            this.lb_RCS.Size = new System.Drawing.Size(45, 17);
            this.lb_RCS.TabIndex = 298;
            this.lb_RCS.Text = "RCS";
            this.lb_RCS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_RCS
            // 
            this.tb_RCS.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.tb_RCS.DownBack = null;
            this.tb_RCS.Icon = null;
            this.tb_RCS.IconIsButton = false;
            this.tb_RCS.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_RCS.IsPasswordChat = '\0';
            this.tb_RCS.IsSystemPasswordChar = false;
            this.tb_RCS.Lines = new string[] {
        "10"};
            this.tb_RCS.Location = new System.Drawing.Point(86, 116);
            this.tb_RCS.Margin = new System.Windows.Forms.Padding(0);
            this.tb_RCS.MaxLength = 10;
            this.tb_RCS.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_RCS.MouseBack = null;
            this.tb_RCS.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_RCS.Multiline = false;
            this.tb_RCS.Name = "tb_RCS";
            this.tb_RCS.NormlBack = null;
            this.tb_RCS.Padding = new System.Windows.Forms.Padding(5);
            this.tb_RCS.ReadOnly = false;
            this.tb_RCS.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_RCS.Size = new System.Drawing.Size(87, 28);
            // 
            // 
            // 
            this.tb_RCS.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_RCS.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_RCS.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_RCS.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.tb_RCS.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_RCS.SkinTxt.MaxLength = 10;
            this.tb_RCS.SkinTxt.Name = "BaseText";
            this.tb_RCS.SkinTxt.Size = new System.Drawing.Size(77, 16);
            this.tb_RCS.SkinTxt.TabIndex = 0;
            this.tb_RCS.SkinTxt.Text = "10";
            this.tb_RCS.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_RCS.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_RCS.SkinTxt.WaterText = "[10，25]";
            this.tb_RCS.TabIndex = 297;
            this.tb_RCS.Text = "10";
            this.tb_RCS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_RCS.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_RCS.WaterText = "[10，25]";
            this.tb_RCS.WordWrap = true;
            // 
            // lb_Velocity
            // 
            this.lb_Velocity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Velocity.ForeColor = System.Drawing.Color.White;
            this.lb_Velocity.Location = new System.Drawing.Point(249, 84);
            this.lb_Velocity.Name = "lb_Velocity";
            this.lb_Velocity.Size = new System.Drawing.Size(45, 17);
            this.lb_Velocity.TabIndex = 296;
            this.lb_Velocity.Text = "速度";
            this.lb_Velocity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Velocity
            // 
            this.tb_Velocity.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.tb_Velocity.DownBack = null;
            this.tb_Velocity.Icon = null;
            this.tb_Velocity.IconIsButton = false;
            this.tb_Velocity.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_Velocity.IsPasswordChat = '\0';
            this.tb_Velocity.IsSystemPasswordChar = false;
            this.tb_Velocity.Lines = new string[] {
        "0"};
            this.tb_Velocity.Location = new System.Drawing.Point(299, 78);
            this.tb_Velocity.Margin = new System.Windows.Forms.Padding(0);
            this.tb_Velocity.MaxLength = 10;
            this.tb_Velocity.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_Velocity.MouseBack = null;
            this.tb_Velocity.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_Velocity.Multiline = false;
            this.tb_Velocity.Name = "tb_Velocity";
            this.tb_Velocity.NormlBack = null;
            this.tb_Velocity.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Velocity.ReadOnly = false;
            this.tb_Velocity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_Velocity.Size = new System.Drawing.Size(87, 28);
            // 
            // 
            // 
            this.tb_Velocity.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_Velocity.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Velocity.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Velocity.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.tb_Velocity.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_Velocity.SkinTxt.MaxLength = 10;
            this.tb_Velocity.SkinTxt.Name = "BaseText";
            this.tb_Velocity.SkinTxt.Size = new System.Drawing.Size(77, 16);
            this.tb_Velocity.SkinTxt.TabIndex = 0;
            this.tb_Velocity.SkinTxt.Text = "0";
            this.tb_Velocity.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Velocity.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_Velocity.SkinTxt.WaterText = "[-60，60]";
            this.tb_Velocity.TabIndex = 295;
            this.tb_Velocity.Text = "0";
            this.tb_Velocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Velocity.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_Velocity.WaterText = "[-60，60]";
            this.tb_Velocity.WordWrap = true;
            // 
            // lb_Angle
            // 
            this.lb_Angle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Angle.ForeColor = System.Drawing.Color.White;
            this.lb_Angle.Location = new System.Drawing.Point(35, 84);
            this.lb_Angle.Name = "lb_Angle";
            this.lb_Angle.Size = new System.Drawing.Size(45, 17);
            this.lb_Angle.TabIndex = 294;
            this.lb_Angle.Text = "角度";
            this.lb_Angle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Angle
            // 
            this.tb_Angle.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.tb_Angle.DownBack = null;
            this.tb_Angle.Icon = null;
            this.tb_Angle.IconIsButton = false;
            this.tb_Angle.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_Angle.IsPasswordChat = '\0';
            this.tb_Angle.IsSystemPasswordChar = false;
            this.tb_Angle.Lines = new string[] {
        "0"};
            this.tb_Angle.Location = new System.Drawing.Point(86, 78);
            this.tb_Angle.Margin = new System.Windows.Forms.Padding(0);
            this.tb_Angle.MaxLength = 10;
            this.tb_Angle.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_Angle.MouseBack = null;
            this.tb_Angle.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_Angle.Multiline = false;
            this.tb_Angle.Name = "tb_Angle";
            this.tb_Angle.NormlBack = null;
            this.tb_Angle.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Angle.ReadOnly = false;
            this.tb_Angle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_Angle.Size = new System.Drawing.Size(87, 28);
            // 
            // 
            // 
            this.tb_Angle.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_Angle.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Angle.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Angle.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.tb_Angle.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_Angle.SkinTxt.MaxLength = 10;
            this.tb_Angle.SkinTxt.Name = "BaseText";
            this.tb_Angle.SkinTxt.Size = new System.Drawing.Size(77, 16);
            this.tb_Angle.SkinTxt.TabIndex = 0;
            this.tb_Angle.SkinTxt.Text = "0";
            this.tb_Angle.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Angle.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_Angle.SkinTxt.WaterText = "[-60，60]";
            this.tb_Angle.TabIndex = 293;
            this.tb_Angle.Text = "0";
            this.tb_Angle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Angle.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_Angle.WaterText = "[-60，60]";
            this.tb_Angle.WordWrap = true;
            // 
            // lb_Distance
            // 
            this.lb_Distance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Distance.ForeColor = System.Drawing.Color.White;
            this.lb_Distance.Location = new System.Drawing.Point(249, 48);
            this.lb_Distance.Name = "lb_Distance";
            this.lb_Distance.Size = new System.Drawing.Size(45, 17);
            this.lb_Distance.TabIndex = 292;
            this.lb_Distance.Text = "距离";
            this.lb_Distance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Distance
            // 
            this.tb_Distance.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.tb_Distance.DownBack = null;
            this.tb_Distance.Icon = null;
            this.tb_Distance.IconIsButton = false;
            this.tb_Distance.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_Distance.IsPasswordChat = '\0';
            this.tb_Distance.IsSystemPasswordChar = false;
            this.tb_Distance.Lines = new string[] {
        "25"};
            this.tb_Distance.Location = new System.Drawing.Point(299, 42);
            this.tb_Distance.Margin = new System.Windows.Forms.Padding(0);
            this.tb_Distance.MaxLength = 10;
            this.tb_Distance.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_Distance.MouseBack = null;
            this.tb_Distance.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_Distance.Multiline = false;
            this.tb_Distance.Name = "tb_Distance";
            this.tb_Distance.NormlBack = null;
            this.tb_Distance.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Distance.ReadOnly = false;
            this.tb_Distance.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_Distance.Size = new System.Drawing.Size(87, 28);
            // 
            // 
            // 
            this.tb_Distance.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_Distance.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Distance.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Distance.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.tb_Distance.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_Distance.SkinTxt.MaxLength = 10;
            this.tb_Distance.SkinTxt.Name = "BaseText";
            this.tb_Distance.SkinTxt.Size = new System.Drawing.Size(77, 16);
            this.tb_Distance.SkinTxt.TabIndex = 0;
            this.tb_Distance.SkinTxt.Text = "25";
            this.tb_Distance.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Distance.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_Distance.SkinTxt.WaterText = "[0，50]";
            this.tb_Distance.TabIndex = 291;
            this.tb_Distance.Text = "25";
            this.tb_Distance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Distance.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_Distance.WaterText = "[0，50]";
            this.tb_Distance.WordWrap = true;
            // 
            // lb_ID
            // 
            this.lb_ID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ID.ForeColor = System.Drawing.Color.White;
            this.lb_ID.Location = new System.Drawing.Point(35, 48);
            this.lb_ID.Name = "lb_ID";
            this.lb_ID.Size = new System.Drawing.Size(45, 17);
            this.lb_ID.TabIndex = 290;
            this.lb_ID.Text = "ID";
            this.lb_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_ID
            // 
            this.tb_ID.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.tb_ID.DownBack = null;
            this.tb_ID.Icon = null;
            this.tb_ID.IconIsButton = false;
            this.tb_ID.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_ID.IsPasswordChat = '\0';
            this.tb_ID.IsSystemPasswordChar = false;
            this.tb_ID.Lines = new string[] {
        "0"};
            this.tb_ID.Location = new System.Drawing.Point(85, 42);
            this.tb_ID.Margin = new System.Windows.Forms.Padding(0);
            this.tb_ID.MaxLength = 10;
            this.tb_ID.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_ID.MouseBack = null;
            this.tb_ID.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_ID.Multiline = false;
            this.tb_ID.Name = "tb_ID";
            this.tb_ID.NormlBack = null;
            this.tb_ID.Padding = new System.Windows.Forms.Padding(5);
            this.tb_ID.ReadOnly = false;
            this.tb_ID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_ID.Size = new System.Drawing.Size(87, 28);
            // 
            // 
            // 
            this.tb_ID.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_ID.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_ID.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_ID.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.tb_ID.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_ID.SkinTxt.MaxLength = 10;
            this.tb_ID.SkinTxt.Name = "BaseText";
            this.tb_ID.SkinTxt.Size = new System.Drawing.Size(77, 16);
            this.tb_ID.SkinTxt.TabIndex = 0;
            this.tb_ID.SkinTxt.Text = "0";
            this.tb_ID.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_ID.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_ID.SkinTxt.WaterText = "[0，255]";
            this.tb_ID.TabIndex = 289;
            this.tb_ID.Text = "0";
            this.tb_ID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_ID.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_ID.WaterText = "[0，255]";
            this.tb_ID.WordWrap = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(437, 31);
            this.panel1.TabIndex = 69;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Size = new System.Drawing.Size(56, 17);
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "目标模拟";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Back = System.Drawing.SystemColors.Control;
            this.skinMenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BackRadius = 4;
            this.skinMenuStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseForeAnamorphosis = false;
            this.skinMenuStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinMenuStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseItemAnamorphosis = true;
            this.skinMenuStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.BaseItemBorderShow = true;
            this.skinMenuStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemDown")));
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.skinMenuStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemMouse")));
            this.skinMenuStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinMenuStrip1.BaseItemRadius = 4;
            this.skinMenuStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Fore = System.Drawing.Color.Black;
            this.skinMenuStrip1.GripMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.ItemAnamorphosis = true;
            this.skinMenuStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.skinMenuStrip1.ItemBorderShow = true;
            this.skinMenuStrip1.ItemHover = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemPressed = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemRadius = 4;
            this.skinMenuStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(402, 0);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.SkinAllColor = true;
            this.skinMenuStrip1.TabIndex = 64;
            this.skinMenuStrip1.Text = "skinMenuStrip1";
            this.skinMenuStrip1.TitleAnamorphosis = true;
            this.skinMenuStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinMenuStrip1.TitleRadius = 4;
            this.skinMenuStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ts_Close
            // 
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // TargetSimulationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 165);
            this.Controls.Add(this.skinPanel4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TargetSimulationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mainland Tools";
            this.Load += new System.EventHandler(this.SaveSettingsForm_Load);
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
        private CCWin.SkinControl.SkinPanel skinPanel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
        private System.Windows.Forms.Label lb_ID;
        private CCWin.SkinControl.SkinTextBox tb_ID;
        private System.Windows.Forms.Label lb_RCS;
        private CCWin.SkinControl.SkinTextBox tb_RCS;
        private System.Windows.Forms.Label lb_Velocity;
        private CCWin.SkinControl.SkinTextBox tb_Velocity;
        private System.Windows.Forms.Label lb_Angle;
        private CCWin.SkinControl.SkinTextBox tb_Angle;
        private System.Windows.Forms.Label lb_Distance;
        private CCWin.SkinControl.SkinTextBox tb_Distance;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private CCWin.SkinControl.SkinCheckBox cb_Enbale;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
