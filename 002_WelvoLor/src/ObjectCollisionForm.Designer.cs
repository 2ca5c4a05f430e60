using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace WelvoLor
{
    partial class ObjectCollisionForm
    {
        private void InitializeComponent()
        {
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // zones A to H, one row each: the check box, then X1, Y1, X2, Y2 with their labels
            // 
            this.Zone(out this.cb_A, "A", 0, out this.label54, out this.txt_A_X1, out this.label7, out this.txt_A_Y1, out this.label19, out this.txt_A_X2, out this.label8, out this.txt_A_Y2);
            this.Zone(out this.cb_B, "B", 1, out this.label23, out this.txt_B_X1, out this.label22, out this.txt_B_Y1, out this.label21, out this.txt_B_X2, out this.label20, out this.txt_B_Y2);
            this.Zone(out this.cb_C, "C", 2, out this.label35, out this.txt_C_X1, out this.label30, out this.txt_C_Y1, out this.label29, out this.txt_C_X2, out this.label28, out this.txt_C_Y2);
            this.Zone(out this.cb_D, "D", 3, out this.label27, out this.txt_D_X1, out this.label26, out this.txt_D_Y1, out this.label25, out this.txt_D_X2, out this.label24, out this.txt_D_Y2);
            this.Zone(out this.cb_E, "E", 4, out this.label52, out this.txt_E_X1, out this.label51, out this.txt_E_Y1, out this.label50, out this.txt_E_X2, out this.label49, out this.txt_E_Y2);
            this.Zone(out this.cb_F, "F", 5, out this.label48, out this.txt_F_X1, out this.label47, out this.txt_F_Y1, out this.label46, out this.txt_F_X2, out this.label45, out this.txt_F_Y2);
            this.Zone(out this.cb_G, "G", 6, out this.label44, out this.txt_G_X1, out this.label43, out this.txt_G_Y1, out this.label42, out this.txt_G_X2, out this.label41, out this.txt_G_Y2);
            this.Zone(out this.cb_H, "H", 7, out this.label40, out this.txt_H_X1, out this.label38, out this.txt_H_Y1, out this.label37, out this.txt_H_X2, out this.label36, out this.txt_H_Y2);
            // 
            // but_Rep, but_Clear, but_Application
            // 
            this.but_Rep = this.NewButton("but_Rep", "复  位", 250);
            this.but_Rep.Click += new System.EventHandler(this.but_Rep_Click);
            this.but_Clear = this.NewButton("but_Clear", "清  除", 350);
            this.but_Clear.Click += new System.EventHandler(this.but_Clear_Click);
            this.but_Application = this.NewButton("but_Application", "应  用", 450);
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.Size = new System.Drawing.Size(560, 375);
            this.skinPanel4.TabIndex = 60;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(558, 31);
            this.panel1.TabIndex = 69;
            // 
            // pictureBox1 (blank)
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(3, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(26, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "碰撞区域设置";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Back = System.Drawing.SystemColors.Control;
            this.skinMenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(18, 18, 18);
            this.skinMenuStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(153, 153, 153);
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Fore = System.Drawing.Color.White;
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.ItemHover = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemPressed = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(523, 0);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.SkinAllColor = true;
            this.skinMenuStrip1.TabIndex = 64;
            // 
            // ts_Close
            // 
            this.ts_Close.ForeColor = System.Drawing.Color.White;
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // ObjectCollisionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 375);
            this.Controls.Add(this.skinPanel4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ObjectCollisionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObjectCollisionForm";
            this.Load += new System.EventHandler(this.ObjectCollisionForm_Load);
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>One zone's row in skinPanel4: its check box, then the X1, Y1, X2 and Y2 boxes, each after its label.</summary>
        private void Zone(out SkinCheckBox check, string zone, int row, out Label lx1, out SkinTextBox x1, out Label ly1, out SkinTextBox y1,
            out Label lx2, out SkinTextBox x2, out Label ly2, out SkinTextBox y2)
        {
            int top = 45 + row * 34;
            check = new SkinCheckBox();
            check.BackColor = Color.Transparent;
            check.Font = new Font("微软雅黑", 9F);
            check.ForeColor = Color.White;
            check.Location = new Point(20, top + 3);
            check.Name = "cb_" + zone;
            check.Size = new Size(44, 21);
            check.Text = zone;
            check.UseVisualStyleBackColor = false;
            this.skinPanel4.Controls.Add(check);
            x1 = this.Coordinate(out lx1, zone, "X1", 70, top);
            y1 = this.Coordinate(out ly1, zone, "Y1", 190, top);
            x2 = this.Coordinate(out lx2, zone, "X2", 310, top);
            y2 = this.Coordinate(out ly2, zone, "Y2", 430, top);
        }

        private SkinTextBox Coordinate(out Label label, string zone, string name, int left, int top)
        {
            label = new Label();
            label.AutoSize = true;
            label.Font = new Font("微软雅黑", 9F);
            label.ForeColor = Color.White;
            label.Location = new Point(left, top + 5);
            label.Text = name + ":";
            this.skinPanel4.Controls.Add(label);
            SkinTextBox box = new SkinTextBox();
            box.BackColor = Color.White;
            box.Location = new Point(left + 28, top);
            box.MaxLength = 5;
            box.Name = "txt_" + zone + "_" + name;
            box.Padding = new Padding(5);
            box.Size = new Size(80, 28);
            box.SkinTxt.Font = new Font("微软雅黑", 9F);
            box.TextAlign = HorizontalAlignment.Center;
            this.skinPanel4.Controls.Add(box);
            return box;
        }

        private SkinButton NewButton(string name, string text, int left)
        {
            SkinButton button = new SkinButton();
            button.BaseColor = Color.FromArgb(33, 117, 235);
            button.BorderColor = Color.FromArgb(33, 117, 235);
            button.DownBaseColor = Color.Red;
            button.Font = new Font("微软雅黑", 9F);
            button.ForeColor = Color.White;
            button.IsDrawBorder = false;
            button.Location = new Point(left, 328);
            button.MouseBaseColor = Color.Red;
            button.Name = name;
            button.Size = new Size(86, 28);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            this.skinPanel4.Controls.Add(button);
            return button;
        }
    }
}
