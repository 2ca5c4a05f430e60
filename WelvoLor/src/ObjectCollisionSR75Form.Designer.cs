namespace WelvoLor
{
    partial class ObjectCollisionSR75Form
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
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.lb_X1 = new System.Windows.Forms.Label();
            this.lb_Y1 = new System.Windows.Forms.Label();
            this.lb_X2 = new System.Windows.Forms.Label();
            this.lb_Y2 = new System.Windows.Forms.Label();
            this.lb_Warning = new System.Windows.Forms.Label();
            this.lb_MaxNum = new System.Windows.Forms.Label();
            this.cb_Area1 = new CCWin.SkinControl.SkinCheckBox();
            this.txt_Point1_X1 = new CCWin.SkinControl.SkinTextBox();
            this.txt_Point1_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.txt_Point1_X2 = new CCWin.SkinControl.SkinTextBox();
            this.txt_Point1_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.cb_Warning1 = new CCWin.SkinControl.SkinCheckBox();
            this.txt_MaxNum1 = new CCWin.SkinControl.SkinTextBox();
            this.cb_Area2 = new CCWin.SkinControl.SkinCheckBox();
            this.txt_Point2_X1 = new CCWin.SkinControl.SkinTextBox();
            this.txt_Point2_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.txt_Point2_X2 = new CCWin.SkinControl.SkinTextBox();
            this.txt_Point2_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.cb_Warning2 = new CCWin.SkinControl.SkinCheckBox();
            this.txt_MaxNum2 = new CCWin.SkinControl.SkinTextBox();
            this.cb_Area3 = new CCWin.SkinControl.SkinCheckBox();
            this.txt_Point3_X1 = new CCWin.SkinControl.SkinTextBox();
            this.txt_Point3_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.txt_Point3_X2 = new CCWin.SkinControl.SkinTextBox();
            this.txt_Point3_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.cb_Warning3 = new CCWin.SkinControl.SkinCheckBox();
            this.txt_MaxNum3 = new CCWin.SkinControl.SkinTextBox();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.lb_X1);
            this.skinPanel4.Controls.Add(this.lb_Y1);
            this.skinPanel4.Controls.Add(this.lb_X2);
            this.skinPanel4.Controls.Add(this.lb_Y2);
            this.skinPanel4.Controls.Add(this.lb_Warning);
            this.skinPanel4.Controls.Add(this.lb_MaxNum);
            this.skinPanel4.Controls.Add(this.cb_Area1);
            this.skinPanel4.Controls.Add(this.txt_Point1_X1);
            this.skinPanel4.Controls.Add(this.txt_Point1_Y1);
            this.skinPanel4.Controls.Add(this.txt_Point1_X2);
            this.skinPanel4.Controls.Add(this.txt_Point1_Y2);
            this.skinPanel4.Controls.Add(this.cb_Warning1);
            this.skinPanel4.Controls.Add(this.txt_MaxNum1);
            this.skinPanel4.Controls.Add(this.cb_Area2);
            this.skinPanel4.Controls.Add(this.txt_Point2_X1);
            this.skinPanel4.Controls.Add(this.txt_Point2_Y1);
            this.skinPanel4.Controls.Add(this.txt_Point2_X2);
            this.skinPanel4.Controls.Add(this.txt_Point2_Y2);
            this.skinPanel4.Controls.Add(this.cb_Warning2);
            this.skinPanel4.Controls.Add(this.txt_MaxNum2);
            this.skinPanel4.Controls.Add(this.cb_Area3);
            this.skinPanel4.Controls.Add(this.txt_Point3_X1);
            this.skinPanel4.Controls.Add(this.txt_Point3_Y1);
            this.skinPanel4.Controls.Add(this.txt_Point3_X2);
            this.skinPanel4.Controls.Add(this.txt_Point3_Y2);
            this.skinPanel4.Controls.Add(this.cb_Warning3);
            this.skinPanel4.Controls.Add(this.txt_MaxNum3);
            this.skinPanel4.Controls.Add(this.but_Application);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.Size = new System.Drawing.Size(620, 230);
            this.skinPanel4.TabIndex = 60;
            // 
            // lb_X1
            // 
            this.lb_X1.AutoSize = true;
            this.lb_X1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_X1.ForeColor = System.Drawing.Color.White;
            this.lb_X1.Location = new System.Drawing.Point(105, 44);
            this.lb_X1.Name = "lb_X1";
            this.lb_X1.Text = "X1 (m)";
            // 
            // lb_Y1
            // 
            this.lb_Y1.AutoSize = true;
            this.lb_Y1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Y1.ForeColor = System.Drawing.Color.White;
            this.lb_Y1.Location = new System.Drawing.Point(195, 44);
            this.lb_Y1.Name = "lb_Y1";
            this.lb_Y1.Text = "Y1 (m)";
            // 
            // lb_X2
            // 
            this.lb_X2.AutoSize = true;
            this.lb_X2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_X2.ForeColor = System.Drawing.Color.White;
            this.lb_X2.Location = new System.Drawing.Point(285, 44);
            this.lb_X2.Name = "lb_X2";
            this.lb_X2.Text = "X2 (m)";
            // 
            // lb_Y2
            // 
            this.lb_Y2.AutoSize = true;
            this.lb_Y2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Y2.ForeColor = System.Drawing.Color.White;
            this.lb_Y2.Location = new System.Drawing.Point(375, 44);
            this.lb_Y2.Name = "lb_Y2";
            this.lb_Y2.Text = "Y2 (m)";
            // 
            // lb_Warning
            // 
            this.lb_Warning.AutoSize = true;
            this.lb_Warning.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Warning.ForeColor = System.Drawing.Color.White;
            this.lb_Warning.Location = new System.Drawing.Point(455, 44);
            this.lb_Warning.Name = "lb_Warning";
            this.lb_Warning.Text = "报警";
            // 
            // lb_MaxNum
            // 
            this.lb_MaxNum.AutoSize = true;
            this.lb_MaxNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_MaxNum.ForeColor = System.Drawing.Color.White;
            this.lb_MaxNum.Location = new System.Drawing.Point(510, 44);
            this.lb_MaxNum.Name = "lb_MaxNum";
            this.lb_MaxNum.Text = "最大目标数";
            // 
            // cb_Area1
            // 
            this.cb_Area1.BackColor = System.Drawing.Color.Transparent;
            this.cb_Area1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_Area1.ForeColor = System.Drawing.Color.White;
            this.cb_Area1.Location = new System.Drawing.Point(15, 73);
            this.cb_Area1.Name = "cb_Area1";
            this.cb_Area1.Size = new System.Drawing.Size(80, 21);
            this.cb_Area1.Text = "防区1";
            this.cb_Area1.UseVisualStyleBackColor = false;
            // 
            // txt_Point1_X1
            // 
            this.txt_Point1_X1.BackColor = System.Drawing.Color.White;
            this.txt_Point1_X1.Location = new System.Drawing.Point(100, 70);
            this.txt_Point1_X1.MaxLength = 5;
            this.txt_Point1_X1.Name = "txt_Point1_X1";
            this.txt_Point1_X1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point1_X1.Size = new System.Drawing.Size(80, 28);
            this.txt_Point1_X1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point1_X1.Text = "0";
            this.txt_Point1_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Point1_Y1
            // 
            this.txt_Point1_Y1.BackColor = System.Drawing.Color.White;
            this.txt_Point1_Y1.Location = new System.Drawing.Point(190, 70);
            this.txt_Point1_Y1.MaxLength = 5;
            this.txt_Point1_Y1.Name = "txt_Point1_Y1";
            this.txt_Point1_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point1_Y1.Size = new System.Drawing.Size(80, 28);
            this.txt_Point1_Y1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point1_Y1.Text = "0";
            this.txt_Point1_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Point1_X2
            // 
            this.txt_Point1_X2.BackColor = System.Drawing.Color.White;
            this.txt_Point1_X2.Location = new System.Drawing.Point(280, 70);
            this.txt_Point1_X2.MaxLength = 5;
            this.txt_Point1_X2.Name = "txt_Point1_X2";
            this.txt_Point1_X2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point1_X2.Size = new System.Drawing.Size(80, 28);
            this.txt_Point1_X2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point1_X2.Text = "0";
            this.txt_Point1_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Point1_Y2
            // 
            this.txt_Point1_Y2.BackColor = System.Drawing.Color.White;
            this.txt_Point1_Y2.Location = new System.Drawing.Point(370, 70);
            this.txt_Point1_Y2.MaxLength = 5;
            this.txt_Point1_Y2.Name = "txt_Point1_Y2";
            this.txt_Point1_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point1_Y2.Size = new System.Drawing.Size(80, 28);
            this.txt_Point1_Y2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point1_Y2.Text = "0";
            this.txt_Point1_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_Warning1
            // 
            this.cb_Warning1.BackColor = System.Drawing.Color.Transparent;
            this.cb_Warning1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_Warning1.ForeColor = System.Drawing.Color.White;
            this.cb_Warning1.Location = new System.Drawing.Point(465, 73);
            this.cb_Warning1.Name = "cb_Warning1";
            this.cb_Warning1.Size = new System.Drawing.Size(20, 21);
            this.cb_Warning1.Text = "";
            this.cb_Warning1.UseVisualStyleBackColor = false;
            // 
            // txt_MaxNum1
            // 
            this.txt_MaxNum1.BackColor = System.Drawing.Color.White;
            this.txt_MaxNum1.Location = new System.Drawing.Point(515, 70);
            this.txt_MaxNum1.MaxLength = 5;
            this.txt_MaxNum1.Name = "txt_MaxNum1";
            this.txt_MaxNum1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_MaxNum1.Size = new System.Drawing.Size(80, 28);
            this.txt_MaxNum1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_MaxNum1.Text = "0";
            this.txt_MaxNum1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_Area2
            // 
            this.cb_Area2.BackColor = System.Drawing.Color.Transparent;
            this.cb_Area2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_Area2.ForeColor = System.Drawing.Color.White;
            this.cb_Area2.Location = new System.Drawing.Point(15, 109);
            this.cb_Area2.Name = "cb_Area2";
            this.cb_Area2.Size = new System.Drawing.Size(80, 21);
            this.cb_Area2.Text = "防区2";
            this.cb_Area2.UseVisualStyleBackColor = false;
            // 
            // txt_Point2_X1
            // 
            this.txt_Point2_X1.BackColor = System.Drawing.Color.White;
            this.txt_Point2_X1.Location = new System.Drawing.Point(100, 106);
            this.txt_Point2_X1.MaxLength = 5;
            this.txt_Point2_X1.Name = "txt_Point2_X1";
            this.txt_Point2_X1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point2_X1.Size = new System.Drawing.Size(80, 28);
            this.txt_Point2_X1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point2_X1.Text = "0";
            this.txt_Point2_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Point2_Y1
            // 
            this.txt_Point2_Y1.BackColor = System.Drawing.Color.White;
            this.txt_Point2_Y1.Location = new System.Drawing.Point(190, 106);
            this.txt_Point2_Y1.MaxLength = 5;
            this.txt_Point2_Y1.Name = "txt_Point2_Y1";
            this.txt_Point2_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point2_Y1.Size = new System.Drawing.Size(80, 28);
            this.txt_Point2_Y1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point2_Y1.Text = "0";
            this.txt_Point2_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Point2_X2
            // 
            this.txt_Point2_X2.BackColor = System.Drawing.Color.White;
            this.txt_Point2_X2.Location = new System.Drawing.Point(280, 106);
            this.txt_Point2_X2.MaxLength = 5;
            this.txt_Point2_X2.Name = "txt_Point2_X2";
            this.txt_Point2_X2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point2_X2.Size = new System.Drawing.Size(80, 28);
            this.txt_Point2_X2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point2_X2.Text = "0";
            this.txt_Point2_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Point2_Y2
            // 
            this.txt_Point2_Y2.BackColor = System.Drawing.Color.White;
            this.txt_Point2_Y2.Location = new System.Drawing.Point(370, 106);
            this.txt_Point2_Y2.MaxLength = 5;
            this.txt_Point2_Y2.Name = "txt_Point2_Y2";
            this.txt_Point2_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point2_Y2.Size = new System.Drawing.Size(80, 28);
            this.txt_Point2_Y2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point2_Y2.Text = "0";
            this.txt_Point2_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_Warning2
            // 
            this.cb_Warning2.BackColor = System.Drawing.Color.Transparent;
            this.cb_Warning2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_Warning2.ForeColor = System.Drawing.Color.White;
            this.cb_Warning2.Location = new System.Drawing.Point(465, 109);
            this.cb_Warning2.Name = "cb_Warning2";
            this.cb_Warning2.Size = new System.Drawing.Size(20, 21);
            this.cb_Warning2.Text = "";
            this.cb_Warning2.UseVisualStyleBackColor = false;
            // 
            // txt_MaxNum2
            // 
            this.txt_MaxNum2.BackColor = System.Drawing.Color.White;
            this.txt_MaxNum2.Location = new System.Drawing.Point(515, 106);
            this.txt_MaxNum2.MaxLength = 5;
            this.txt_MaxNum2.Name = "txt_MaxNum2";
            this.txt_MaxNum2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_MaxNum2.Size = new System.Drawing.Size(80, 28);
            this.txt_MaxNum2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_MaxNum2.Text = "0";
            this.txt_MaxNum2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_Area3
            // 
            this.cb_Area3.BackColor = System.Drawing.Color.Transparent;
            this.cb_Area3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_Area3.ForeColor = System.Drawing.Color.White;
            this.cb_Area3.Location = new System.Drawing.Point(15, 145);
            this.cb_Area3.Name = "cb_Area3";
            this.cb_Area3.Size = new System.Drawing.Size(80, 21);
            this.cb_Area3.Text = "防区3";
            this.cb_Area3.UseVisualStyleBackColor = false;
            // 
            // txt_Point3_X1
            // 
            this.txt_Point3_X1.BackColor = System.Drawing.Color.White;
            this.txt_Point3_X1.Location = new System.Drawing.Point(100, 142);
            this.txt_Point3_X1.MaxLength = 5;
            this.txt_Point3_X1.Name = "txt_Point3_X1";
            this.txt_Point3_X1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point3_X1.Size = new System.Drawing.Size(80, 28);
            this.txt_Point3_X1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point3_X1.Text = "0";
            this.txt_Point3_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Point3_Y1
            // 
            this.txt_Point3_Y1.BackColor = System.Drawing.Color.White;
            this.txt_Point3_Y1.Location = new System.Drawing.Point(190, 142);
            this.txt_Point3_Y1.MaxLength = 5;
            this.txt_Point3_Y1.Name = "txt_Point3_Y1";
            this.txt_Point3_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point3_Y1.Size = new System.Drawing.Size(80, 28);
            this.txt_Point3_Y1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point3_Y1.Text = "0";
            this.txt_Point3_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Point3_X2
            // 
            this.txt_Point3_X2.BackColor = System.Drawing.Color.White;
            this.txt_Point3_X2.Location = new System.Drawing.Point(280, 142);
            this.txt_Point3_X2.MaxLength = 5;
            this.txt_Point3_X2.Name = "txt_Point3_X2";
            this.txt_Point3_X2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point3_X2.Size = new System.Drawing.Size(80, 28);
            this.txt_Point3_X2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point3_X2.Text = "0";
            this.txt_Point3_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Point3_Y2
            // 
            this.txt_Point3_Y2.BackColor = System.Drawing.Color.White;
            this.txt_Point3_Y2.Location = new System.Drawing.Point(370, 142);
            this.txt_Point3_Y2.MaxLength = 5;
            this.txt_Point3_Y2.Name = "txt_Point3_Y2";
            this.txt_Point3_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Point3_Y2.Size = new System.Drawing.Size(80, 28);
            this.txt_Point3_Y2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Point3_Y2.Text = "0";
            this.txt_Point3_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_Warning3
            // 
            this.cb_Warning3.BackColor = System.Drawing.Color.Transparent;
            this.cb_Warning3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_Warning3.ForeColor = System.Drawing.Color.White;
            this.cb_Warning3.Location = new System.Drawing.Point(465, 145);
            this.cb_Warning3.Name = "cb_Warning3";
            this.cb_Warning3.Size = new System.Drawing.Size(20, 21);
            this.cb_Warning3.Text = "";
            this.cb_Warning3.UseVisualStyleBackColor = false;
            // 
            // txt_MaxNum3
            // 
            this.txt_MaxNum3.BackColor = System.Drawing.Color.White;
            this.txt_MaxNum3.Location = new System.Drawing.Point(515, 142);
            this.txt_MaxNum3.MaxLength = 5;
            this.txt_MaxNum3.Name = "txt_MaxNum3";
            this.txt_MaxNum3.Padding = new System.Windows.Forms.Padding(5);
            this.txt_MaxNum3.Size = new System.Drawing.Size(80, 28);
            this.txt_MaxNum3.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_MaxNum3.Text = "0";
            this.txt_MaxNum3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // but_Application
            // 
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.but_Application.ForeColor = System.Drawing.Color.White;
            this.but_Application.IsDrawBorder = false;
            this.but_Application.Location = new System.Drawing.Point(515, 185);
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(86, 28);
            this.but_Application.TabIndex = 303;
            this.but_Application.Text = "应  用";
            this.but_Application.UseVisualStyleBackColor = false;
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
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
            this.panel1.Size = new System.Drawing.Size(618, 31);
            this.panel1.TabIndex = 69;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "SR75 防区设定";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Back = System.Drawing.SystemColors.Control;
            this.skinMenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(18, 18, 18);
            this.skinMenuStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(153, 153, 153);
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Fore = System.Drawing.Color.White;
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.ItemHover = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemPressed = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(583, 0);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.SkinAllColor = true;
            this.skinMenuStrip1.TabIndex = 64;
            // 
            // ts_Close
            // 
            this.ts_Close.ForeColor = System.Drawing.Color.White;
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // ObjectCollisionSR75Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 230);
            this.Controls.Add(this.skinPanel4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ObjectCollisionSR75Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObjectCollisionSR75Form";
            this.Load += new System.EventHandler(this.ObjectCollisionSR75Form_Load);
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinPanel skinPanel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
        private CCWin.SkinControl.SkinButton but_Application;
        private System.Windows.Forms.Label lb_X1;
        private System.Windows.Forms.Label lb_Y1;
        private System.Windows.Forms.Label lb_X2;
        private System.Windows.Forms.Label lb_Y2;
        private System.Windows.Forms.Label lb_Warning;
        private System.Windows.Forms.Label lb_MaxNum;
        private CCWin.SkinControl.SkinCheckBox cb_Area1;
        private CCWin.SkinControl.SkinTextBox txt_Point1_X1;
        private CCWin.SkinControl.SkinTextBox txt_Point1_Y1;
        private CCWin.SkinControl.SkinTextBox txt_Point1_X2;
        private CCWin.SkinControl.SkinTextBox txt_Point1_Y2;
        private CCWin.SkinControl.SkinCheckBox cb_Warning1;
        private CCWin.SkinControl.SkinTextBox txt_MaxNum1;
        private CCWin.SkinControl.SkinCheckBox cb_Area2;
        private CCWin.SkinControl.SkinTextBox txt_Point2_X1;
        private CCWin.SkinControl.SkinTextBox txt_Point2_Y1;
        private CCWin.SkinControl.SkinTextBox txt_Point2_X2;
        private CCWin.SkinControl.SkinTextBox txt_Point2_Y2;
        private CCWin.SkinControl.SkinCheckBox cb_Warning2;
        private CCWin.SkinControl.SkinTextBox txt_MaxNum2;
        private CCWin.SkinControl.SkinCheckBox cb_Area3;
        private CCWin.SkinControl.SkinTextBox txt_Point3_X1;
        private CCWin.SkinControl.SkinTextBox txt_Point3_Y1;
        private CCWin.SkinControl.SkinTextBox txt_Point3_X2;
        private CCWin.SkinControl.SkinTextBox txt_Point3_Y2;
        private CCWin.SkinControl.SkinCheckBox cb_Warning3;
        private CCWin.SkinControl.SkinTextBox txt_MaxNum3;
    }
}
