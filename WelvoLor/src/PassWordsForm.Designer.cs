namespace WelvoLor
{
    partial class PassWordsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_OldPass = new System.Windows.Forms.Label();
            this.txt_OldPass = new CCWin.SkinControl.SkinTextBox();
            this.lb_NewPass = new System.Windows.Forms.Label();
            this.txt_NewPass = new CCWin.SkinControl.SkinTextBox();
            this.lb_NewPass2 = new System.Windows.Forms.Label();
            this.txt_NewPass2 = new CCWin.SkinControl.SkinTextBox();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.lb_OldPass);
            this.skinPanel4.Controls.Add(this.txt_OldPass);
            this.skinPanel4.Controls.Add(this.lb_NewPass);
            this.skinPanel4.Controls.Add(this.txt_NewPass);
            this.skinPanel4.Controls.Add(this.lb_NewPass2);
            this.skinPanel4.Controls.Add(this.txt_NewPass2);
            this.skinPanel4.Controls.Add(this.but_Application);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.Size = new System.Drawing.Size(360, 222);
            this.skinPanel4.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(358, 31);
            this.panel1.TabIndex = 1;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Text = "Change password";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip1.Fore = System.Drawing.Color.White;
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.SkinAllColor = true;
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(322, 0);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.TabIndex = 2;
            // 
            // ts_Close
            // 
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // lb_OldPass
            // 
            this.lb_OldPass.BackColor = System.Drawing.Color.Transparent;
            this.lb_OldPass.ForeColor = System.Drawing.Color.White;
            this.lb_OldPass.Location = new System.Drawing.Point(20, 50);
            this.lb_OldPass.Name = "lb_OldPass";
            this.lb_OldPass.Size = new System.Drawing.Size(120, 28);
            this.lb_OldPass.TabIndex = 3;
            this.lb_OldPass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_OldPass.Text = "Old password";
            // 
            // txt_OldPass
            // 
            this.txt_OldPass.BackColor = System.Drawing.Color.White;
            this.txt_OldPass.Padding = new System.Windows.Forms.Padding(5);
            this.txt_OldPass.Location = new System.Drawing.Point(145, 50);
            this.txt_OldPass.Name = "txt_OldPass";
            this.txt_OldPass.Size = new System.Drawing.Size(190, 28);
            this.txt_OldPass.TabIndex = 4;
            this.txt_OldPass.IsPasswordChat = '*';
            // 
            // lb_NewPass
            // 
            this.lb_NewPass.BackColor = System.Drawing.Color.Transparent;
            this.lb_NewPass.ForeColor = System.Drawing.Color.White;
            this.lb_NewPass.Location = new System.Drawing.Point(20, 90);
            this.lb_NewPass.Name = "lb_NewPass";
            this.lb_NewPass.Size = new System.Drawing.Size(120, 28);
            this.lb_NewPass.TabIndex = 5;
            this.lb_NewPass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_NewPass.Text = "New password";
            // 
            // txt_NewPass
            // 
            this.txt_NewPass.BackColor = System.Drawing.Color.White;
            this.txt_NewPass.Padding = new System.Windows.Forms.Padding(5);
            this.txt_NewPass.Location = new System.Drawing.Point(145, 90);
            this.txt_NewPass.Name = "txt_NewPass";
            this.txt_NewPass.Size = new System.Drawing.Size(190, 28);
            this.txt_NewPass.TabIndex = 6;
            this.txt_NewPass.IsPasswordChat = '*';
            // 
            // lb_NewPass2
            // 
            this.lb_NewPass2.BackColor = System.Drawing.Color.Transparent;
            this.lb_NewPass2.ForeColor = System.Drawing.Color.White;
            this.lb_NewPass2.Location = new System.Drawing.Point(20, 130);
            this.lb_NewPass2.Name = "lb_NewPass2";
            this.lb_NewPass2.Size = new System.Drawing.Size(120, 28);
            this.lb_NewPass2.TabIndex = 7;
            this.lb_NewPass2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_NewPass2.Text = "Repeat";
            // 
            // txt_NewPass2
            // 
            this.txt_NewPass2.BackColor = System.Drawing.Color.White;
            this.txt_NewPass2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_NewPass2.Location = new System.Drawing.Point(145, 130);
            this.txt_NewPass2.Name = "txt_NewPass2";
            this.txt_NewPass2.Size = new System.Drawing.Size(190, 28);
            this.txt_NewPass2.TabIndex = 8;
            this.txt_NewPass2.IsPasswordChat = '*';
            // 
            // but_Application
            // 
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.ForeColor = System.Drawing.Color.White;
            this.but_Application.Location = new System.Drawing.Point(240, 172);
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(95, 30);
            this.but_Application.TabIndex = 9;
            this.but_Application.Text = "Apply";
            this.but_Application.UseVisualStyleBackColor = false;
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // PassWordsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(360, 222);
            this.Controls.Add(this.skinPanel4);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PassWordsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PassWordsForm";
            this.Load += new System.EventHandler(this.PassWordsForm_Load);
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
        private System.Windows.Forms.Label lb_OldPass;
        private CCWin.SkinControl.SkinTextBox txt_OldPass;
        private System.Windows.Forms.Label lb_NewPass;
        private CCWin.SkinControl.SkinTextBox txt_NewPass;
        private System.Windows.Forms.Label lb_NewPass2;
        private CCWin.SkinControl.SkinTextBox txt_NewPass2;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
