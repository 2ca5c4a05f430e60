namespace WelvoLor.Interface
{
    partial class RadarAreaSetSR71Form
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_Max = new System.Windows.Forms.Label();
            this.lb_X1 = new System.Windows.Forms.Label();
            this.lb_Y1 = new System.Windows.Forms.Label();
            this.lb_X2 = new System.Windows.Forms.Label();
            this.lb_Y2 = new System.Windows.Forms.Label();
            this.cb_A = new System.Windows.Forms.CheckBox();
            this.cb_B = new System.Windows.Forms.CheckBox();
            this.cb_C = new System.Windows.Forms.CheckBox();
            this.tb_A_Max = new CCWin.SkinControl.SkinTextBox();
            this.tb_A_X1 = new CCWin.SkinControl.SkinTextBox();
            this.tb_A_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.tb_A_X2 = new CCWin.SkinControl.SkinTextBox();
            this.tb_A_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.tb_B_Max = new CCWin.SkinControl.SkinTextBox();
            this.tb_B_X1 = new CCWin.SkinControl.SkinTextBox();
            this.tb_B_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.tb_B_X2 = new CCWin.SkinControl.SkinTextBox();
            this.tb_B_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.tb_C_Max = new CCWin.SkinControl.SkinTextBox();
            this.tb_C_X1 = new CCWin.SkinControl.SkinTextBox();
            this.tb_C_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.tb_C_X2 = new CCWin.SkinControl.SkinTextBox();
            this.tb_C_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.but_Read = new CCWin.SkinControl.SkinButton();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.skinPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel1.Controls.Add(this.but_Application);
            this.skinPanel1.Controls.Add(this.but_Read);
            this.skinPanel1.Controls.Add(this.lb_Max);
            this.skinPanel1.Controls.Add(this.lb_X1);
            this.skinPanel1.Controls.Add(this.lb_Y1);
            this.skinPanel1.Controls.Add(this.lb_X2);
            this.skinPanel1.Controls.Add(this.lb_Y2);
            this.skinPanel1.Controls.Add(this.cb_A);
            this.skinPanel1.Controls.Add(this.cb_B);
            this.skinPanel1.Controls.Add(this.cb_C);
            this.skinPanel1.Controls.Add(this.panel1);
            this.skinPanel1.Controls.Add(this.tb_A_Max);
            this.skinPanel1.Controls.Add(this.tb_A_X1);
            this.skinPanel1.Controls.Add(this.tb_A_Y1);
            this.skinPanel1.Controls.Add(this.tb_A_X2);
            this.skinPanel1.Controls.Add(this.tb_A_Y2);
            this.skinPanel1.Controls.Add(this.tb_B_Max);
            this.skinPanel1.Controls.Add(this.tb_B_X1);
            this.skinPanel1.Controls.Add(this.tb_B_Y1);
            this.skinPanel1.Controls.Add(this.tb_B_X2);
            this.skinPanel1.Controls.Add(this.tb_B_Y2);
            this.skinPanel1.Controls.Add(this.tb_C_Max);
            this.skinPanel1.Controls.Add(this.tb_C_X1);
            this.skinPanel1.Controls.Add(this.tb_C_Y1);
            this.skinPanel1.Controls.Add(this.tb_C_X2);
            this.skinPanel1.Controls.Add(this.tb_C_Y2);
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.Name = "skinPanel1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(508, 31);
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Text = "三防区设定";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.skinMenuStrip1.Fore = System.Drawing.Color.White;
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(473, 0);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.SkinAllColor = true;
            // 
            // ts_Close
            // 
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // lb_Max
            // 
            this.lb_Max.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Max.ForeColor = System.Drawing.Color.White;
            this.lb_Max.Location = new System.Drawing.Point(90, 42);
            this.lb_Max.Name = "lb_Max";
            this.lb_Max.Size = new System.Drawing.Size(76, 20);
            this.lb_Max.Text = "最大输出数";
            this.lb_Max.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_X1
            // 
            this.lb_X1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_X1.ForeColor = System.Drawing.Color.White;
            this.lb_X1.Location = new System.Drawing.Point(170, 42);
            this.lb_X1.Name = "lb_X1";
            this.lb_X1.Size = new System.Drawing.Size(76, 20);
            this.lb_X1.Text = "X1(m)";
            this.lb_X1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Y1
            // 
            this.lb_Y1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Y1.ForeColor = System.Drawing.Color.White;
            this.lb_Y1.Location = new System.Drawing.Point(250, 42);
            this.lb_Y1.Name = "lb_Y1";
            this.lb_Y1.Size = new System.Drawing.Size(76, 20);
            this.lb_Y1.Text = "Y1(m)";
            this.lb_Y1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_X2
            // 
            this.lb_X2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_X2.ForeColor = System.Drawing.Color.White;
            this.lb_X2.Location = new System.Drawing.Point(330, 42);
            this.lb_X2.Name = "lb_X2";
            this.lb_X2.Size = new System.Drawing.Size(76, 20);
            this.lb_X2.Text = "X2(m)";
            this.lb_X2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Y2
            // 
            this.lb_Y2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Y2.ForeColor = System.Drawing.Color.White;
            this.lb_Y2.Location = new System.Drawing.Point(410, 42);
            this.lb_Y2.Name = "lb_Y2";
            this.lb_Y2.Size = new System.Drawing.Size(76, 20);
            this.lb_Y2.Text = "Y2(m)";
            this.lb_Y2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_A
            // 
            this.cb_A.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_A.ForeColor = System.Drawing.Color.White;
            this.cb_A.Location = new System.Drawing.Point(12, 70);
            this.cb_A.Name = "cb_A";
            this.cb_A.Size = new System.Drawing.Size(76, 21);
            this.cb_A.Text = "区域 0";
            // 
            // cb_B
            // 
            this.cb_B.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_B.ForeColor = System.Drawing.Color.White;
            this.cb_B.Location = new System.Drawing.Point(12, 104);
            this.cb_B.Name = "cb_B";
            this.cb_B.Size = new System.Drawing.Size(76, 21);
            this.cb_B.Text = "区域 1";
            // 
            // cb_C
            // 
            this.cb_C.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_C.ForeColor = System.Drawing.Color.White;
            this.cb_C.Location = new System.Drawing.Point(12, 138);
            this.cb_C.Name = "cb_C";
            this.cb_C.Size = new System.Drawing.Size(76, 21);
            this.cb_C.Text = "区域 2";
            // 
            // tb_A_Max
            // 
            this.tb_A_Max.Location = new System.Drawing.Point(90, 66);
            this.tb_A_Max.Name = "tb_A_Max";
            this.tb_A_Max.Padding = new System.Windows.Forms.Padding(5);
            this.tb_A_Max.Size = new System.Drawing.Size(76, 28);
            this.tb_A_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_A_Max.WaterText = "[0,63]";
            // 
            // tb_A_X1
            // 
            this.tb_A_X1.Location = new System.Drawing.Point(170, 66);
            this.tb_A_X1.Name = "tb_A_X1";
            this.tb_A_X1.Padding = new System.Windows.Forms.Padding(5);
            this.tb_A_X1.Size = new System.Drawing.Size(76, 28);
            this.tb_A_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_A_X1.WaterText = "[-500,1138]";
            // 
            // tb_A_Y1
            // 
            this.tb_A_Y1.Location = new System.Drawing.Point(250, 66);
            this.tb_A_Y1.Name = "tb_A_Y1";
            this.tb_A_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.tb_A_Y1.Size = new System.Drawing.Size(76, 28);
            this.tb_A_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_A_Y1.WaterText = "[-204,204]";
            // 
            // tb_A_X2
            // 
            this.tb_A_X2.Location = new System.Drawing.Point(330, 66);
            this.tb_A_X2.Name = "tb_A_X2";
            this.tb_A_X2.Padding = new System.Windows.Forms.Padding(5);
            this.tb_A_X2.Size = new System.Drawing.Size(76, 28);
            this.tb_A_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_A_X2.WaterText = "[-500,1138]";
            // 
            // tb_A_Y2
            // 
            this.tb_A_Y2.Location = new System.Drawing.Point(410, 66);
            this.tb_A_Y2.Name = "tb_A_Y2";
            this.tb_A_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.tb_A_Y2.Size = new System.Drawing.Size(76, 28);
            this.tb_A_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_A_Y2.WaterText = "[-204,204]";
            // 
            // tb_B_Max
            // 
            this.tb_B_Max.Location = new System.Drawing.Point(90, 100);
            this.tb_B_Max.Name = "tb_B_Max";
            this.tb_B_Max.Padding = new System.Windows.Forms.Padding(5);
            this.tb_B_Max.Size = new System.Drawing.Size(76, 28);
            this.tb_B_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_B_Max.WaterText = "[0,63]";
            // 
            // tb_B_X1
            // 
            this.tb_B_X1.Location = new System.Drawing.Point(170, 100);
            this.tb_B_X1.Name = "tb_B_X1";
            this.tb_B_X1.Padding = new System.Windows.Forms.Padding(5);
            this.tb_B_X1.Size = new System.Drawing.Size(76, 28);
            this.tb_B_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_B_X1.WaterText = "[-500,1138]";
            // 
            // tb_B_Y1
            // 
            this.tb_B_Y1.Location = new System.Drawing.Point(250, 100);
            this.tb_B_Y1.Name = "tb_B_Y1";
            this.tb_B_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.tb_B_Y1.Size = new System.Drawing.Size(76, 28);
            this.tb_B_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_B_Y1.WaterText = "[-204,204]";
            // 
            // tb_B_X2
            // 
            this.tb_B_X2.Location = new System.Drawing.Point(330, 100);
            this.tb_B_X2.Name = "tb_B_X2";
            this.tb_B_X2.Padding = new System.Windows.Forms.Padding(5);
            this.tb_B_X2.Size = new System.Drawing.Size(76, 28);
            this.tb_B_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_B_X2.WaterText = "[-500,1138]";
            // 
            // tb_B_Y2
            // 
            this.tb_B_Y2.Location = new System.Drawing.Point(410, 100);
            this.tb_B_Y2.Name = "tb_B_Y2";
            this.tb_B_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.tb_B_Y2.Size = new System.Drawing.Size(76, 28);
            this.tb_B_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_B_Y2.WaterText = "[-204,204]";
            // 
            // tb_C_Max
            // 
            this.tb_C_Max.Location = new System.Drawing.Point(90, 134);
            this.tb_C_Max.Name = "tb_C_Max";
            this.tb_C_Max.Padding = new System.Windows.Forms.Padding(5);
            this.tb_C_Max.Size = new System.Drawing.Size(76, 28);
            this.tb_C_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_C_Max.WaterText = "[0,63]";
            // 
            // tb_C_X1
            // 
            this.tb_C_X1.Location = new System.Drawing.Point(170, 134);
            this.tb_C_X1.Name = "tb_C_X1";
            this.tb_C_X1.Padding = new System.Windows.Forms.Padding(5);
            this.tb_C_X1.Size = new System.Drawing.Size(76, 28);
            this.tb_C_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_C_X1.WaterText = "[-500,1138]";
            // 
            // tb_C_Y1
            // 
            this.tb_C_Y1.Location = new System.Drawing.Point(250, 134);
            this.tb_C_Y1.Name = "tb_C_Y1";
            this.tb_C_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.tb_C_Y1.Size = new System.Drawing.Size(76, 28);
            this.tb_C_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_C_Y1.WaterText = "[-204,204]";
            // 
            // tb_C_X2
            // 
            this.tb_C_X2.Location = new System.Drawing.Point(330, 134);
            this.tb_C_X2.Name = "tb_C_X2";
            this.tb_C_X2.Padding = new System.Windows.Forms.Padding(5);
            this.tb_C_X2.Size = new System.Drawing.Size(76, 28);
            this.tb_C_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_C_X2.WaterText = "[-500,1138]";
            // 
            // tb_C_Y2
            // 
            this.tb_C_Y2.Location = new System.Drawing.Point(410, 134);
            this.tb_C_Y2.Name = "tb_C_Y2";
            this.tb_C_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.tb_C_Y2.Size = new System.Drawing.Size(76, 28);
            this.tb_C_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_C_Y2.WaterText = "[-204,204]";
            // 
            // but_Read
            // 
            this.but_Read.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Read.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.but_Read.Location = new System.Drawing.Point(316, 172);
            this.but_Read.Name = "but_Read";
            this.but_Read.Size = new System.Drawing.Size(86, 28);
            this.but_Read.Text = "读   取";
            this.but_Read.Click += new System.EventHandler(this.but_Read_Click);
            // 
            // but_Application
            // 
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.but_Application.Location = new System.Drawing.Point(410, 172);
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(86, 28);
            this.but_Application.Text = "应   用";
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // RadarAreaSetSR71Form
            // 
            this.ClientSize = new System.Drawing.Size(510, 214);
            this.Controls.Add(this.skinPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RadarAreaSetSR71Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.RadarAreaSetSR71Form_Load);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private CCWin.SkinControl.SkinPanel skinPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
        private System.Windows.Forms.Label lb_Max;
        private System.Windows.Forms.Label lb_X1;
        private System.Windows.Forms.Label lb_Y1;
        private System.Windows.Forms.Label lb_X2;
        private System.Windows.Forms.Label lb_Y2;
        private System.Windows.Forms.CheckBox cb_A;
        private System.Windows.Forms.CheckBox cb_B;
        private System.Windows.Forms.CheckBox cb_C;
        private CCWin.SkinControl.SkinTextBox tb_A_Max;
        private CCWin.SkinControl.SkinTextBox tb_A_X1;
        private CCWin.SkinControl.SkinTextBox tb_A_Y1;
        private CCWin.SkinControl.SkinTextBox tb_A_X2;
        private CCWin.SkinControl.SkinTextBox tb_A_Y2;
        private CCWin.SkinControl.SkinTextBox tb_B_Max;
        private CCWin.SkinControl.SkinTextBox tb_B_X1;
        private CCWin.SkinControl.SkinTextBox tb_B_Y1;
        private CCWin.SkinControl.SkinTextBox tb_B_X2;
        private CCWin.SkinControl.SkinTextBox tb_B_Y2;
        private CCWin.SkinControl.SkinTextBox tb_C_Max;
        private CCWin.SkinControl.SkinTextBox tb_C_X1;
        private CCWin.SkinControl.SkinTextBox tb_C_Y1;
        private CCWin.SkinControl.SkinTextBox tb_C_X2;
        private CCWin.SkinControl.SkinTextBox tb_C_Y2;
        private CCWin.SkinControl.SkinButton but_Read;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
