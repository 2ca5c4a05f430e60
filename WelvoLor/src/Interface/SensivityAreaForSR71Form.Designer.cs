namespace WelvoLor.Interface
{
    partial class SensivityAreaForSR71Form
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
            this.lb_Linmindu = new System.Windows.Forms.Label();
            this.tb_Linmindu = new CCWin.SkinControl.SkinTextBox();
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
            this.skinPanel1.Controls.Add(this.tb_Linmindu);
            this.skinPanel1.Controls.Add(this.lb_Linmindu);
            this.skinPanel1.Controls.Add(this.panel1);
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
            this.panel1.Size = new System.Drawing.Size(318, 31);
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Text = "灵敏度配置";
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
            this.skinMenuStrip1.Location = new System.Drawing.Point(283, 0);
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
            // lb_Linmindu
            // 
            this.lb_Linmindu.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Linmindu.ForeColor = System.Drawing.Color.White;
            this.lb_Linmindu.Location = new System.Drawing.Point(12, 52);
            this.lb_Linmindu.Name = "lb_Linmindu";
            this.lb_Linmindu.Size = new System.Drawing.Size(110, 17);
            this.lb_Linmindu.Text = "灵敏度";
            this.lb_Linmindu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Linmindu
            // 
            this.tb_Linmindu.Location = new System.Drawing.Point(130, 46);
            this.tb_Linmindu.Name = "tb_Linmindu";
            this.tb_Linmindu.Size = new System.Drawing.Size(120, 28);
            this.tb_Linmindu.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Linmindu.MaxLength = 2;
            this.tb_Linmindu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Linmindu.WaterText = "[0,10]";
            // 
            // but_Read
            // 
            this.but_Read.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Read.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.but_Read.Location = new System.Drawing.Point(70, 90);
            this.but_Read.Name = "but_Read";
            this.but_Read.Size = new System.Drawing.Size(86, 28);
            this.but_Read.Text = "读   取";
            this.but_Read.Click += new System.EventHandler(this.but_Read_Click);
            // 
            // but_Application
            // 
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.but_Application.Location = new System.Drawing.Point(170, 90);
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(86, 28);
            this.but_Application.Text = "应   用";
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // SensivityAreaForSR71Form
            // 
            this.ClientSize = new System.Drawing.Size(320, 134);
            this.Controls.Add(this.skinPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SensivityAreaForSR71Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.SensivityAreaForSR71Form_Load);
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
        private System.Windows.Forms.Label lb_Linmindu;
        private CCWin.SkinControl.SkinTextBox tb_Linmindu;
        private CCWin.SkinControl.SkinButton but_Read;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
