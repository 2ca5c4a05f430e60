namespace WelvoLor
{
    partial class SaveSettingsForm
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
            this.lb_FileRoute = new System.Windows.Forms.Label();
            this.txt_FileRoute = new CCWin.SkinControl.SkinTextBox();
            this.lb_Format = new System.Windows.Forms.Label();
            this.rb_Csv = new System.Windows.Forms.RadioButton();
            this.rb_Txt = new System.Windows.Forms.RadioButton();
            this.lb_FileSize = new System.Windows.Forms.Label();
            this.txt_FileSize = new CCWin.SkinControl.SkinTextBox();
            this.chb_TargetData = new CCWin.SkinControl.SkinCheckBox();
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
            this.skinPanel4.Controls.Add(this.lb_FileRoute);
            this.skinPanel4.Controls.Add(this.txt_FileRoute);
            this.skinPanel4.Controls.Add(this.lb_Format);
            this.skinPanel4.Controls.Add(this.rb_Csv);
            this.skinPanel4.Controls.Add(this.rb_Txt);
            this.skinPanel4.Controls.Add(this.lb_FileSize);
            this.skinPanel4.Controls.Add(this.txt_FileSize);
            this.skinPanel4.Controls.Add(this.chb_TargetData);
            this.skinPanel4.Controls.Add(this.but_Application);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.Size = new System.Drawing.Size(420, 215);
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
            this.panel1.Size = new System.Drawing.Size(418, 31);
            this.panel1.TabIndex = 1;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Text = "Save settings";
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
            this.skinMenuStrip1.Location = new System.Drawing.Point(382, 0);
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
            // lb_FileRoute
            // 
            this.lb_FileRoute.BackColor = System.Drawing.Color.Transparent;
            this.lb_FileRoute.ForeColor = System.Drawing.Color.White;
            this.lb_FileRoute.Location = new System.Drawing.Point(20, 50);
            this.lb_FileRoute.Name = "lb_FileRoute";
            this.lb_FileRoute.Size = new System.Drawing.Size(110, 28);
            this.lb_FileRoute.TabIndex = 3;
            this.lb_FileRoute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_FileRoute.Text = "Data folder";
            // 
            // txt_FileRoute
            // 
            this.txt_FileRoute.BackColor = System.Drawing.Color.White;
            this.txt_FileRoute.Padding = new System.Windows.Forms.Padding(5);
            this.txt_FileRoute.Location = new System.Drawing.Point(135, 50);
            this.txt_FileRoute.Name = "txt_FileRoute";
            this.txt_FileRoute.Size = new System.Drawing.Size(260, 28);
            this.txt_FileRoute.TabIndex = 4;
            // 
            // lb_Format
            // 
            this.lb_Format.BackColor = System.Drawing.Color.Transparent;
            this.lb_Format.ForeColor = System.Drawing.Color.White;
            this.lb_Format.Location = new System.Drawing.Point(20, 90);
            this.lb_Format.Name = "lb_Format";
            this.lb_Format.Size = new System.Drawing.Size(110, 24);
            this.lb_Format.TabIndex = 5;
            this.lb_Format.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Format.Text = "Format";
            // 
            // rb_Csv
            // 
            this.rb_Csv.BackColor = System.Drawing.Color.Transparent;
            this.rb_Csv.ForeColor = System.Drawing.Color.White;
            this.rb_Csv.Location = new System.Drawing.Point(135, 90);
            this.rb_Csv.Name = "rb_Csv";
            this.rb_Csv.Size = new System.Drawing.Size(70, 24);
            this.rb_Csv.TabIndex = 6;
            this.rb_Csv.Text = "csv";
            // 
            // rb_Txt
            // 
            this.rb_Txt.BackColor = System.Drawing.Color.Transparent;
            this.rb_Txt.ForeColor = System.Drawing.Color.White;
            this.rb_Txt.Location = new System.Drawing.Point(215, 90);
            this.rb_Txt.Name = "rb_Txt";
            this.rb_Txt.Size = new System.Drawing.Size(70, 24);
            this.rb_Txt.TabIndex = 7;
            this.rb_Txt.Text = "txt";
            // 
            // lb_FileSize
            // 
            this.lb_FileSize.BackColor = System.Drawing.Color.Transparent;
            this.lb_FileSize.ForeColor = System.Drawing.Color.White;
            this.lb_FileSize.Location = new System.Drawing.Point(20, 126);
            this.lb_FileSize.Name = "lb_FileSize";
            this.lb_FileSize.Size = new System.Drawing.Size(110, 28);
            this.lb_FileSize.TabIndex = 8;
            this.lb_FileSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_FileSize.Text = "File size (MB)";
            // 
            // txt_FileSize
            // 
            this.txt_FileSize.BackColor = System.Drawing.Color.White;
            this.txt_FileSize.Padding = new System.Windows.Forms.Padding(5);
            this.txt_FileSize.Location = new System.Drawing.Point(135, 126);
            this.txt_FileSize.Name = "txt_FileSize";
            this.txt_FileSize.Size = new System.Drawing.Size(80, 28);
            this.txt_FileSize.TabIndex = 9;
            // 
            // chb_TargetData
            // 
            this.chb_TargetData.BackColor = System.Drawing.Color.Transparent;
            this.chb_TargetData.ForeColor = System.Drawing.Color.White;
            this.chb_TargetData.Location = new System.Drawing.Point(20, 168);
            this.chb_TargetData.Name = "chb_TargetData";
            this.chb_TargetData.Size = new System.Drawing.Size(200, 24);
            this.chb_TargetData.TabIndex = 10;
            this.chb_TargetData.Text = "Record targets";
            // 
            // but_Application
            // 
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.ForeColor = System.Drawing.Color.White;
            this.but_Application.Location = new System.Drawing.Point(300, 165);
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(95, 30);
            this.but_Application.TabIndex = 11;
            this.but_Application.Text = "Apply";
            this.but_Application.UseVisualStyleBackColor = false;
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // SaveSettingsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(420, 215);
            this.Controls.Add(this.skinPanel4);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SaveSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SaveSettingsForm";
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
        private System.Windows.Forms.Label lb_FileRoute;
        private CCWin.SkinControl.SkinTextBox txt_FileRoute;
        private System.Windows.Forms.Label lb_Format;
        private System.Windows.Forms.RadioButton rb_Csv;
        private System.Windows.Forms.RadioButton rb_Txt;
        private System.Windows.Forms.Label lb_FileSize;
        private CCWin.SkinControl.SkinTextBox txt_FileSize;
        private CCWin.SkinControl.SkinCheckBox chb_TargetData;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
