namespace WelvoLor.Interface
{
    partial class RFOnOrOffForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_State = new System.Windows.Forms.Label();
            this.cbb_State = new System.Windows.Forms.ComboBox();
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
            this.skinPanel1.Controls.Add(this.lb_State);
            this.skinPanel1.Controls.Add(this.cbb_State);
            this.skinPanel1.Controls.Add(this.but_Read);
            this.skinPanel1.Controls.Add(this.but_Application);
            this.skinPanel1.Controls.Add(this.panel1);
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 31);
            this.panel1.TabIndex = 0;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Text = "射频开关";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(18, 18, 18);
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.TabIndex = 1;
            // 
            // ts_Close
            // 
            this.ts_Close.ForeColor = System.Drawing.Color.White;
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // lb_State
            // 
            this.lb_State.ForeColor = System.Drawing.Color.White;
            this.lb_State.Location = new System.Drawing.Point(10, 55);
            this.lb_State.Name = "lb_State";
            this.lb_State.Size = new System.Drawing.Size(110, 20);
            this.lb_State.Text = "射频：";
            this.lb_State.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_State
            // 
            this.cbb_State.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_State.Location = new System.Drawing.Point(126, 52);
            this.cbb_State.Name = "cbb_State";
            this.cbb_State.Size = new System.Drawing.Size(120, 25);
            this.cbb_State.TabIndex = 2;
            // 
            // but_Read
            // 
            this.but_Read.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Read.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Read.ForeColor = System.Drawing.Color.White;
            this.but_Read.Location = new System.Drawing.Point(50, 100);
            this.but_Read.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Read.Name = "but_Read";
            this.but_Read.Size = new System.Drawing.Size(86, 28);
            this.but_Read.TabIndex = 3;
            this.but_Read.Text = "读   取";
            this.but_Read.Click += new System.EventHandler(this.but_Read_Click);
            // 
            // but_Application
            // 
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.ForeColor = System.Drawing.Color.White;
            this.but_Application.Location = new System.Drawing.Point(160, 100);
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(86, 28);
            this.but_Application.TabIndex = 4;
            this.but_Application.Text = "应   用";
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // RFOnOrOffForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.skinPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RFOnOrOffForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.RFOnOrOffForm_Load);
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
        private System.Windows.Forms.Label lb_State;
        private System.Windows.Forms.ComboBox cbb_State;
        private CCWin.SkinControl.SkinButton but_Read;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
