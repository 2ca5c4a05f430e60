namespace WelvoLor
{
    partial class AliveForm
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
            this.rb_CAN = new System.Windows.Forms.RadioButton();
            this.rb_COM = new System.Windows.Forms.RadioButton();
            this.cbb_Port = new System.Windows.Forms.ComboBox();
            this.lb_Baud = new System.Windows.Forms.Label();
            this.cbb_Baud = new System.Windows.Forms.ComboBox();
            this.but_Check = new CCWin.SkinControl.SkinButton();
            this.lb_Answer = new System.Windows.Forms.Label();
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
            this.skinPanel4.Controls.Add(this.rb_CAN);
            this.skinPanel4.Controls.Add(this.rb_COM);
            this.skinPanel4.Controls.Add(this.cbb_Port);
            this.skinPanel4.Controls.Add(this.lb_Baud);
            this.skinPanel4.Controls.Add(this.cbb_Baud);
            this.skinPanel4.Controls.Add(this.but_Check);
            this.skinPanel4.Controls.Add(this.lb_Answer);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.Name = "skinPanel4";
            // 
            // rb_CAN
            // 
            this.rb_CAN.Checked = true;
            this.rb_CAN.ForeColor = System.Drawing.Color.White;
            this.rb_CAN.Location = new System.Drawing.Point(14, 44);
            this.rb_CAN.Name = "rb_CAN";
            this.rb_CAN.Size = new System.Drawing.Size(80, 22);
            this.rb_CAN.TabIndex = 1;
            this.rb_CAN.TabStop = true;
            this.rb_CAN.Text = "CAN";
            // 
            // rb_COM
            // 
            this.rb_COM.ForeColor = System.Drawing.Color.White;
            this.rb_COM.Location = new System.Drawing.Point(14, 76);
            this.rb_COM.Name = "rb_COM";
            this.rb_COM.Size = new System.Drawing.Size(80, 22);
            this.rb_COM.TabIndex = 2;
            // 
            // cbb_Port
            // 
            this.cbb_Port.Location = new System.Drawing.Point(100, 75);
            this.cbb_Port.Name = "cbb_Port";
            this.cbb_Port.Size = new System.Drawing.Size(130, 25);
            this.cbb_Port.TabIndex = 3;
            // 
            // lb_Baud
            // 
            this.lb_Baud.ForeColor = System.Drawing.Color.White;
            this.lb_Baud.Location = new System.Drawing.Point(240, 78);
            this.lb_Baud.Name = "lb_Baud";
            this.lb_Baud.Size = new System.Drawing.Size(70, 20);
            // 
            // cbb_Baud
            // 
            this.cbb_Baud.Location = new System.Drawing.Point(312, 75);
            this.cbb_Baud.Name = "cbb_Baud";
            this.cbb_Baud.Size = new System.Drawing.Size(90, 25);
            this.cbb_Baud.TabIndex = 4;
            // 
            // but_Check
            // 
            this.but_Check.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Check.DownBaseColor = System.Drawing.Color.Red;
            this.but_Check.ForeColor = System.Drawing.Color.White;
            this.but_Check.Location = new System.Drawing.Point(380, 110);
            this.but_Check.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Check.Name = "but_Check";
            this.but_Check.Size = new System.Drawing.Size(86, 28);
            this.but_Check.TabIndex = 5;
            this.but_Check.Click += new System.EventHandler(this.but_Check_Click);
            // 
            // lb_Answer
            // 
            this.lb_Answer.ForeColor = System.Drawing.Color.White;
            this.lb_Answer.Location = new System.Drawing.Point(14, 146);
            this.lb_Answer.Name = "lb_Answer";
            this.lb_Answer.Size = new System.Drawing.Size(452, 20);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(478, 31);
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
            // AliveForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 180);
            this.Controls.Add(this.skinPanel4);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AliveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.AliveForm_Load);
            this.skinPanel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinPanel skinPanel4;
        private System.Windows.Forms.RadioButton rb_CAN;
        private System.Windows.Forms.RadioButton rb_COM;
        private System.Windows.Forms.ComboBox cbb_Port;
        private System.Windows.Forms.Label lb_Baud;
        private System.Windows.Forms.ComboBox cbb_Baud;
        private CCWin.SkinControl.SkinButton but_Check;
        private System.Windows.Forms.Label lb_Answer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
    }
}
