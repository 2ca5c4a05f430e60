namespace WelvoLor
{
    partial class TxtForm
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
            this.chb_Angle = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Range = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Speed = new CCWin.SkinControl.SkinCheckBox();
            this.chb_RCS = new CCWin.SkinControl.SkinCheckBox();
            this.chb_State = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Type = new CCWin.SkinControl.SkinCheckBox();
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
            this.skinPanel4.Controls.Add(this.chb_Angle);
            this.skinPanel4.Controls.Add(this.chb_Range);
            this.skinPanel4.Controls.Add(this.chb_Speed);
            this.skinPanel4.Controls.Add(this.chb_RCS);
            this.skinPanel4.Controls.Add(this.chb_State);
            this.skinPanel4.Controls.Add(this.chb_Type);
            this.skinPanel4.Controls.Add(this.but_Application);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.Size = new System.Drawing.Size(370, 210);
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
            this.panel1.Size = new System.Drawing.Size(368, 31);
            this.panel1.TabIndex = 1;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Text = "Display settings";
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
            this.skinMenuStrip1.Location = new System.Drawing.Point(332, 0);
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
            // chb_Angle
            // 
            this.chb_Angle.BackColor = System.Drawing.Color.Transparent;
            this.chb_Angle.ForeColor = System.Drawing.Color.White;
            this.chb_Angle.Location = new System.Drawing.Point(30, 50);
            this.chb_Angle.Name = "chb_Angle";
            this.chb_Angle.Size = new System.Drawing.Size(150, 24);
            this.chb_Angle.TabIndex = 3;
            this.chb_Angle.Text = "Angle (A)";
            // 
            // chb_Range
            // 
            this.chb_Range.BackColor = System.Drawing.Color.Transparent;
            this.chb_Range.ForeColor = System.Drawing.Color.White;
            this.chb_Range.Location = new System.Drawing.Point(190, 50);
            this.chb_Range.Name = "chb_Range";
            this.chb_Range.Size = new System.Drawing.Size(150, 24);
            this.chb_Range.TabIndex = 4;
            this.chb_Range.Text = "Range (R)";
            // 
            // chb_Speed
            // 
            this.chb_Speed.BackColor = System.Drawing.Color.Transparent;
            this.chb_Speed.ForeColor = System.Drawing.Color.White;
            this.chb_Speed.Location = new System.Drawing.Point(30, 85);
            this.chb_Speed.Name = "chb_Speed";
            this.chb_Speed.Size = new System.Drawing.Size(150, 24);
            this.chb_Speed.TabIndex = 5;
            this.chb_Speed.Text = "Speed (V)";
            // 
            // chb_RCS
            // 
            this.chb_RCS.BackColor = System.Drawing.Color.Transparent;
            this.chb_RCS.ForeColor = System.Drawing.Color.White;
            this.chb_RCS.Location = new System.Drawing.Point(190, 85);
            this.chb_RCS.Name = "chb_RCS";
            this.chb_RCS.Size = new System.Drawing.Size(150, 24);
            this.chb_RCS.TabIndex = 6;
            this.chb_RCS.Text = "RCS";
            // 
            // chb_State
            // 
            this.chb_State.BackColor = System.Drawing.Color.Transparent;
            this.chb_State.ForeColor = System.Drawing.Color.White;
            this.chb_State.Location = new System.Drawing.Point(30, 120);
            this.chb_State.Name = "chb_State";
            this.chb_State.Size = new System.Drawing.Size(150, 24);
            this.chb_State.TabIndex = 7;
            this.chb_State.Text = "State";
            // 
            // chb_Type
            // 
            this.chb_Type.BackColor = System.Drawing.Color.Transparent;
            this.chb_Type.ForeColor = System.Drawing.Color.White;
            this.chb_Type.Location = new System.Drawing.Point(190, 120);
            this.chb_Type.Name = "chb_Type";
            this.chb_Type.Size = new System.Drawing.Size(150, 24);
            this.chb_Type.TabIndex = 8;
            this.chb_Type.Text = "Class";
            // 
            // but_Application
            // 
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.ForeColor = System.Drawing.Color.White;
            this.but_Application.Location = new System.Drawing.Point(250, 160);
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(95, 30);
            this.but_Application.TabIndex = 9;
            this.but_Application.Text = "Apply";
            this.but_Application.UseVisualStyleBackColor = false;
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // TxtForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(370, 210);
            this.Controls.Add(this.skinPanel4);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TxtForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TxtForm";
            this.Load += new System.EventHandler(this.TxtForm_Load);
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
        private CCWin.SkinControl.SkinCheckBox chb_Angle;
        private CCWin.SkinControl.SkinCheckBox chb_Range;
        private CCWin.SkinControl.SkinCheckBox chb_Speed;
        private CCWin.SkinControl.SkinCheckBox chb_RCS;
        private CCWin.SkinControl.SkinCheckBox chb_State;
        private CCWin.SkinControl.SkinCheckBox chb_Type;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
