using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace WelvoLor
{
    partial class ObjectCollisionSR75Form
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

        private void InitializeComponent()
        {
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // the column heads, then zones 1 to 3, one row each: enabled, X1, Y1, X2, Y2, warning, maximum targets
            // 
            for (int c = 0; c < 4; c++) this.Head(new string[] { "X1 (m)", "Y1 (m)", "X2 (m)", "Y2 (m)" }[c], 105 + c * 90);
            this.lb_Warning = this.Head("报警", 455);
            this.lb_MaxNum = this.Head("最大目标数", 510);
            for (int i = 0; i < 3; i++)
            {
                int top = 70 + i * 36;
                this.cb_Area[i] = this.Check("cb_Area" + (i + 1), "防区" + (i + 1), 15, top, 80);
                for (int c = 0; c < 4; c++) this.txt_Point[i, c] = this.Box("txt_Point" + (i + 1) + "_" + c, 100 + c * 90, top);
                this.cb_Warning[i] = this.Check("cb_Warning" + (i + 1), "", 465, top, 20);
                this.txt_MaxNum[i] = this.Box("txt_MaxNum" + (i + 1), 515, top);
            }
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.but_Application);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.Size = new System.Drawing.Size(620, 230);
            this.skinPanel4.TabIndex = 60;
            // 
            // but_Application
            // 
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.but_Application.ForeColor = System.Drawing.Color.White;
            this.but_Application.IsDrawBorder = false;
            this.but_Application.Location = new System.Drawing.Point(515, 185);
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(86, 28);
            this.but_Application.TabIndex = 303;
            this.but_Application.Text = "应  用";
            this.but_Application.UseVisualStyleBackColor = false;
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(618, 31);
            this.panel1.TabIndex = 69;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "SR75 防区设定";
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
            this.skinMenuStrip1.Location = new System.Drawing.Point(583, 0);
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
            // ObjectCollisionSR75Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 230);
            this.Controls.Add(this.skinPanel4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ObjectCollisionSR75Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObjectCollisionSR75Form";
            this.Load += new System.EventHandler(this.ObjectCollisionSR75Form_Load);
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Label Head(string text, int left)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Font = new Font("微软雅黑", 9F);
            label.ForeColor = Color.White;
            label.Location = new Point(left, 44);
            label.Text = text;
            this.skinPanel4.Controls.Add(label);
            return label;
        }

        private SkinCheckBox Check(string name, string text, int left, int top, int width)
        {
            SkinCheckBox check = new SkinCheckBox();
            check.BackColor = Color.Transparent;
            check.Font = new Font("微软雅黑", 9F);
            check.ForeColor = Color.White;
            check.Location = new Point(left, top + 3);
            check.Name = name;
            check.Size = new Size(width, 21);
            check.Text = text;
            check.UseVisualStyleBackColor = false;
            this.skinPanel4.Controls.Add(check);
            return check;
        }

        private SkinTextBox Box(string name, int left, int top)
        {
            SkinTextBox box = new SkinTextBox();
            box.BackColor = Color.White;
            box.Location = new Point(left, top);
            box.MaxLength = 5;
            box.Name = name;
            box.Padding = new Padding(5);
            box.Size = new Size(80, 28);
            box.SkinTxt.Font = new Font("微软雅黑", 9F);
            box.TextAlign = HorizontalAlignment.Center;
            box.Text = "0";
            this.skinPanel4.Controls.Add(box);
            return box;
        }

        private SkinPanel skinPanel4;
        private Panel panel1;
        private Label ts_Main;
        private SkinMenuStrip skinMenuStrip1;
        private ToolStripMenuItem ts_Close;
        private SkinButton but_Application;
        private Label lb_Warning;
        private Label lb_MaxNum;
        private SkinCheckBox[] cb_Area = new SkinCheckBox[3];
        private SkinCheckBox[] cb_Warning = new SkinCheckBox[3];
        /// <summary>The corners of zones 1 to 3: [zone, X1 / Y1 / X2 / Y2].</summary>
        private SkinTextBox[,] txt_Point = new SkinTextBox[3, 4];
        private SkinTextBox[] txt_MaxNum = new SkinTextBox[3];
    }
}
