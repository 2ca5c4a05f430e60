namespace WelvoLor
{
    partial class RoadParamsAndDirForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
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
            this.lb_RoadNum = new System.Windows.Forms.Label();
            this.cbb_RoadNum = new System.Windows.Forms.ComboBox();
            this.lb_ShiftH = new System.Windows.Forms.Label();
            this.tb_ShiftH = new CCWin.SkinControl.SkinTextBox();
            this.lb_Width = new System.Windows.Forms.Label();
            this.lb_Dir = new System.Windows.Forms.Label();
            this.but_Clear = new CCWin.SkinControl.SkinButton();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.skinPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel1.Controls.Add(this.lb_RoadNum);
            this.skinPanel1.Controls.Add(this.cbb_RoadNum);
            this.skinPanel1.Controls.Add(this.lb_ShiftH);
            this.skinPanel1.Controls.Add(this.tb_ShiftH);
            this.skinPanel1.Controls.Add(this.lb_Width);
            this.skinPanel1.Controls.Add(this.lb_Dir);
            this.skinPanel1.Controls.Add(this.but_Clear);
            this.skinPanel1.Controls.Add(this.but_Application);
            this.skinPanel1.Controls.Add(this.panel1);
            this.skinPanel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.Size = new System.Drawing.Size(360, 420);
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 31);
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.skinMenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ts_Close });
            this.skinMenuStrip1.Location = new System.Drawing.Point(323, 0);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            this.lb_RoadNum.ForeColor = System.Drawing.Color.White;
            this.lb_RoadNum.Location = new System.Drawing.Point(5, 45);
            this.lb_RoadNum.Name = "lb_RoadNum";
            this.lb_RoadNum.Size = new System.Drawing.Size(150, 25);
            this.lb_RoadNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_RoadNum.Text = "车道数:";
            this.cbb_RoadNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_RoadNum.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8" });
            this.cbb_RoadNum.Location = new System.Drawing.Point(160, 45);
            this.cbb_RoadNum.Name = "cbb_RoadNum";
            this.cbb_RoadNum.Size = new System.Drawing.Size(90, 25);
            this.cbb_RoadNum.SelectedIndexChanged += new System.EventHandler(this.cbb_RoadNum_SelectedIndexChanged);
            this.lb_ShiftH.ForeColor = System.Drawing.Color.White;
            this.lb_ShiftH.Location = new System.Drawing.Point(5, 80);
            this.lb_ShiftH.Name = "lb_ShiftH";
            this.lb_ShiftH.Size = new System.Drawing.Size(150, 25);
            this.lb_ShiftH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_ShiftH.Text = "水平偏移(m)";
            this.tb_ShiftH.Location = new System.Drawing.Point(160, 78);
            this.tb_ShiftH.Name = "tb_ShiftH";
            this.tb_ShiftH.Size = new System.Drawing.Size(90, 28);
            this.tb_ShiftH.Padding = new System.Windows.Forms.Padding(5);
            this.tb_ShiftH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_ShiftH.WaterText = "[-25, 25]";
            this.lb_Width.ForeColor = System.Drawing.Color.White;
            this.lb_Width.Location = new System.Drawing.Point(160, 115);
            this.lb_Width.Name = "lb_Width";
            this.lb_Width.Size = new System.Drawing.Size(90, 25);
            this.lb_Width.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Width.Text = "宽度(m)";
            this.lb_Dir.ForeColor = System.Drawing.Color.White;
            this.lb_Dir.Location = new System.Drawing.Point(255, 115);
            this.lb_Dir.Name = "lb_Dir";
            this.lb_Dir.Size = new System.Drawing.Size(90, 25);
            this.lb_Dir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Dir.Text = "方向";
            this.but_Clear.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Clear.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Clear.ForeColor = System.Drawing.Color.White;
            this.but_Clear.Location = new System.Drawing.Point(140, 380);
            this.but_Clear.Name = "but_Clear";
            this.but_Clear.Size = new System.Drawing.Size(100, 30);
            this.but_Clear.Text = "清除";
            this.but_Clear.Click += new System.EventHandler(this.but_Clear_Click);
            this.but_Application.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.ForeColor = System.Drawing.Color.White;
            this.but_Application.Location = new System.Drawing.Point(250, 380);
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(100, 30);
            this.but_Application.Text = "应用";
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 420);
            this.Controls.Add(this.skinPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RoadParamsAndDirForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.RoadParamsAndDirForm_Load);
            this.skinPanel1.ResumeLayout(false);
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
        private System.Windows.Forms.Label lb_RoadNum;
        private System.Windows.Forms.ComboBox cbb_RoadNum;
        private System.Windows.Forms.Label lb_ShiftH;
        private CCWin.SkinControl.SkinTextBox tb_ShiftH;
        private System.Windows.Forms.Label lb_Width;
        private System.Windows.Forms.Label lb_Dir;
        private CCWin.SkinControl.SkinButton but_Clear;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
