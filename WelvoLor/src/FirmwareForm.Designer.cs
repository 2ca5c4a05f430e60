namespace WelvoLor
{
    partial class FirmwareForm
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
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.lb_Type = new System.Windows.Forms.Label();
            this.lb_File = new System.Windows.Forms.Label();
            this.tb_File = new System.Windows.Forms.TextBox();
            this.but_Open = new CCWin.SkinControl.SkinButton();
            this.pb_Progress = new System.Windows.Forms.ProgressBar();
            this.lb_VerBefore = new System.Windows.Forms.Label();
            this.lb_VerAfter = new System.Windows.Forms.Label();
            this.but_Upgrade = new CCWin.SkinControl.SkinButton();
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
            this.skinPanel4.Controls.Add(this.lb_Type);
            this.skinPanel4.Controls.Add(this.lb_File);
            this.skinPanel4.Controls.Add(this.tb_File);
            this.skinPanel4.Controls.Add(this.but_Open);
            this.skinPanel4.Controls.Add(this.pb_Progress);
            this.skinPanel4.Controls.Add(this.lb_VerBefore);
            this.skinPanel4.Controls.Add(this.lb_VerAfter);
            this.skinPanel4.Controls.Add(this.but_Upgrade);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.Name = "skinPanel4";
            // 
            // lb_Type
            // 
            this.lb_Type.ForeColor = System.Drawing.Color.White;
            this.lb_Type.Location = new System.Drawing.Point(12, 44);
            this.lb_Type.Name = "lb_Type";
            this.lb_Type.Size = new System.Drawing.Size(300, 20);
            // 
            // lb_File
            // 
            this.lb_File.ForeColor = System.Drawing.Color.White;
            this.lb_File.Location = new System.Drawing.Point(12, 76);
            this.lb_File.Name = "lb_File";
            this.lb_File.Size = new System.Drawing.Size(95, 20);
            // 
            // tb_File
            // 
            this.tb_File.Location = new System.Drawing.Point(110, 73);
            this.tb_File.Name = "tb_File";
            this.tb_File.Size = new System.Drawing.Size(250, 23);
            this.tb_File.TabIndex = 1;
            // 
            // but_Open
            // 
            this.but_Open.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Open.DownBaseColor = System.Drawing.Color.Red;
            this.but_Open.ForeColor = System.Drawing.Color.White;
            this.but_Open.Location = new System.Drawing.Point(366, 72);
            this.but_Open.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Open.Name = "but_Open";
            this.but_Open.Size = new System.Drawing.Size(60, 25);
            this.but_Open.TabIndex = 2;
            this.but_Open.Text = "...";
            this.but_Open.Click += new System.EventHandler(this.but_Open_Click);
            // 
            // pb_Progress
            // 
            this.pb_Progress.Location = new System.Drawing.Point(12, 108);
            this.pb_Progress.Name = "pb_Progress";
            this.pb_Progress.Size = new System.Drawing.Size(414, 20);
            // 
            // lb_VerBefore
            // 
            this.lb_VerBefore.ForeColor = System.Drawing.Color.White;
            this.lb_VerBefore.Location = new System.Drawing.Point(12, 140);
            this.lb_VerBefore.Name = "lb_VerBefore";
            this.lb_VerBefore.Size = new System.Drawing.Size(320, 20);
            // 
            // lb_VerAfter
            // 
            this.lb_VerAfter.ForeColor = System.Drawing.Color.White;
            this.lb_VerAfter.Location = new System.Drawing.Point(12, 162);
            this.lb_VerAfter.Name = "lb_VerAfter";
            this.lb_VerAfter.Size = new System.Drawing.Size(320, 20);
            // 
            // but_Upgrade
            // 
            this.but_Upgrade.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Upgrade.DownBaseColor = System.Drawing.Color.Red;
            this.but_Upgrade.ForeColor = System.Drawing.Color.White;
            this.but_Upgrade.Location = new System.Drawing.Point(340, 146);
            this.but_Upgrade.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Upgrade.Name = "but_Upgrade";
            this.but_Upgrade.Size = new System.Drawing.Size(86, 28);
            this.but_Upgrade.TabIndex = 3;
            this.but_Upgrade.Click += new System.EventHandler(this.but_Upgrade_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 31);
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            // 
            // ts_Close
            // 
            this.ts_Close.ForeColor = System.Drawing.Color.White;
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // FirmwareForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(440, 190);
            this.Controls.Add(this.skinPanel4);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FirmwareForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FirmwareForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FirmwareForm_FormClosed);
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
        private System.Windows.Forms.Label lb_Type;
        private System.Windows.Forms.Label lb_File;
        private System.Windows.Forms.TextBox tb_File;
        private CCWin.SkinControl.SkinButton but_Open;
        private System.Windows.Forms.ProgressBar pb_Progress;
        private System.Windows.Forms.Label lb_VerBefore;
        private System.Windows.Forms.Label lb_VerAfter;
        private CCWin.SkinControl.SkinButton but_Upgrade;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
    }
}
