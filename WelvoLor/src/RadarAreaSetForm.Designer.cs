namespace WelvoLor
{
    partial class RadarAreaSetForm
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
            this.lb_AreaId = new System.Windows.Forms.Label();
            this.cbb_AreaId = new System.Windows.Forms.ComboBox();
            this.lb_MaxOut = new System.Windows.Forms.Label();
            this.tb_MaxOut = new CCWin.SkinControl.SkinTextBox();
            this.lb_Long1 = new System.Windows.Forms.Label();
            this.tb_Long1 = new CCWin.SkinControl.SkinTextBox();
            this.lb_Lat1 = new System.Windows.Forms.Label();
            this.tb_Lat1 = new CCWin.SkinControl.SkinTextBox();
            this.lb_Long2 = new System.Windows.Forms.Label();
            this.tb_Long2 = new CCWin.SkinControl.SkinTextBox();
            this.lb_Lat2 = new System.Windows.Forms.Label();
            this.tb_Lat2 = new CCWin.SkinControl.SkinTextBox();
            this.but_Read = new CCWin.SkinControl.SkinButton();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.skinPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel1.Controls.Add(this.lb_AreaId);
            this.skinPanel1.Controls.Add(this.cbb_AreaId);
            this.skinPanel1.Controls.Add(this.lb_MaxOut);
            this.skinPanel1.Controls.Add(this.tb_MaxOut);
            this.skinPanel1.Controls.Add(this.lb_Long1);
            this.skinPanel1.Controls.Add(this.tb_Long1);
            this.skinPanel1.Controls.Add(this.lb_Lat1);
            this.skinPanel1.Controls.Add(this.tb_Lat1);
            this.skinPanel1.Controls.Add(this.lb_Long2);
            this.skinPanel1.Controls.Add(this.tb_Long2);
            this.skinPanel1.Controls.Add(this.lb_Lat2);
            this.skinPanel1.Controls.Add(this.tb_Lat2);
            this.skinPanel1.Controls.Add(this.but_Read);
            this.skinPanel1.Controls.Add(this.but_Application);
            this.skinPanel1.Controls.Add(this.panel1);
            this.skinPanel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.Size = new System.Drawing.Size(475, 205);
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 31);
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
            this.skinMenuStrip1.Location = new System.Drawing.Point(438, 0);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            this.lb_AreaId.ForeColor = System.Drawing.Color.White;
            this.lb_AreaId.Location = new System.Drawing.Point(5, 45);
            this.lb_AreaId.Name = "lb_AreaId";
            this.lb_AreaId.Size = new System.Drawing.Size(150, 25);
            this.lb_AreaId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_AreaId.Text = "区域ID:";
            this.cbb_AreaId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AreaId.Items.AddRange(new object[] { "0", "1", "2", "3" });
            this.cbb_AreaId.Location = new System.Drawing.Point(160, 45);
            this.cbb_AreaId.Name = "cbb_AreaId";
            this.cbb_AreaId.Size = new System.Drawing.Size(90, 25);
            this.lb_MaxOut.ForeColor = System.Drawing.Color.White;
            this.lb_MaxOut.Location = new System.Drawing.Point(255, 45);
            this.lb_MaxOut.Name = "lb_MaxOut";
            this.lb_MaxOut.Size = new System.Drawing.Size(120, 25);
            this.lb_MaxOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_MaxOut.Text = "最大输出数:";
            this.tb_MaxOut.Location = new System.Drawing.Point(380, 43);
            this.tb_MaxOut.Name = "tb_MaxOut";
            this.tb_MaxOut.Size = new System.Drawing.Size(85, 28);
            this.tb_MaxOut.Padding = new System.Windows.Forms.Padding(5);
            this.tb_MaxOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_MaxOut.WaterText = "[0, 63]";
            this.lb_Long1.ForeColor = System.Drawing.Color.White;
            this.lb_Long1.Location = new System.Drawing.Point(5, 80);
            this.lb_Long1.Name = "lb_Long1";
            this.lb_Long1.Size = new System.Drawing.Size(150, 25);
            this.lb_Long1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_Long1.Text = "起点纵向(m):";
            this.tb_Long1.Location = new System.Drawing.Point(160, 78);
            this.tb_Long1.Name = "tb_Long1";
            this.tb_Long1.Size = new System.Drawing.Size(90, 28);
            this.tb_Long1.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Long1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Long1.WaterText = "[-500, 1138]";
            this.lb_Lat1.ForeColor = System.Drawing.Color.White;
            this.lb_Lat1.Location = new System.Drawing.Point(255, 80);
            this.lb_Lat1.Name = "lb_Lat1";
            this.lb_Lat1.Size = new System.Drawing.Size(120, 25);
            this.lb_Lat1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_Lat1.Text = "起点横向(m):";
            this.tb_Lat1.Location = new System.Drawing.Point(380, 78);
            this.tb_Lat1.Name = "tb_Lat1";
            this.tb_Lat1.Size = new System.Drawing.Size(85, 28);
            this.tb_Lat1.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Lat1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Lat1.WaterText = "[-204, 204]";
            this.lb_Long2.ForeColor = System.Drawing.Color.White;
            this.lb_Long2.Location = new System.Drawing.Point(5, 115);
            this.lb_Long2.Name = "lb_Long2";
            this.lb_Long2.Size = new System.Drawing.Size(150, 25);
            this.lb_Long2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_Long2.Text = "终点纵向(m):";
            this.tb_Long2.Location = new System.Drawing.Point(160, 113);
            this.tb_Long2.Name = "tb_Long2";
            this.tb_Long2.Size = new System.Drawing.Size(90, 28);
            this.tb_Long2.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Long2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Long2.WaterText = "[-500, 1138]";
            this.lb_Lat2.ForeColor = System.Drawing.Color.White;
            this.lb_Lat2.Location = new System.Drawing.Point(255, 115);
            this.lb_Lat2.Name = "lb_Lat2";
            this.lb_Lat2.Size = new System.Drawing.Size(120, 25);
            this.lb_Lat2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_Lat2.Text = "终点横向(m):";
            this.tb_Lat2.Location = new System.Drawing.Point(380, 113);
            this.tb_Lat2.Name = "tb_Lat2";
            this.tb_Lat2.Size = new System.Drawing.Size(85, 28);
            this.tb_Lat2.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Lat2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Lat2.WaterText = "[-204, 204]";
            this.but_Read.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Read.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Read.ForeColor = System.Drawing.Color.White;
            this.but_Read.Location = new System.Drawing.Point(255, 160);
            this.but_Read.Name = "but_Read";
            this.but_Read.Size = new System.Drawing.Size(100, 30);
            this.but_Read.Text = "读取";
            this.but_Read.Click += new System.EventHandler(this.but_Read_Click);
            this.but_Application.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.ForeColor = System.Drawing.Color.White;
            this.but_Application.Location = new System.Drawing.Point(365, 160);
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(100, 30);
            this.but_Application.Text = "应用";
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 205);
            this.Controls.Add(this.skinPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RadarAreaSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.RadarAreaSetForm_Load);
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
        private System.Windows.Forms.Label lb_AreaId;
        private System.Windows.Forms.ComboBox cbb_AreaId;
        private System.Windows.Forms.Label lb_MaxOut;
        private CCWin.SkinControl.SkinTextBox tb_MaxOut;
        private System.Windows.Forms.Label lb_Long1;
        private CCWin.SkinControl.SkinTextBox tb_Long1;
        private System.Windows.Forms.Label lb_Lat1;
        private CCWin.SkinControl.SkinTextBox tb_Lat1;
        private System.Windows.Forms.Label lb_Long2;
        private CCWin.SkinControl.SkinTextBox tb_Long2;
        private System.Windows.Forms.Label lb_Lat2;
        private CCWin.SkinControl.SkinTextBox tb_Lat2;
        private CCWin.SkinControl.SkinButton but_Read;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
