namespace WelvoLor
{
    partial class ClusterFilterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_Index = new System.Windows.Forms.Label();
            this.cb_Index = new System.Windows.Forms.ComboBox();
            this.lb_Form = new System.Windows.Forms.Label();
            this.cb_Form = new System.Windows.Forms.ComboBox();
            this.lb_Min = new System.Windows.Forms.Label();
            this.tb_Min = new CCWin.SkinControl.SkinTextBox();
            this.lb_Max = new System.Windows.Forms.Label();
            this.tb_Max = new CCWin.SkinControl.SkinTextBox();
            this.but_Clear = new CCWin.SkinControl.SkinButton();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // skinPanel4
            //
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinPanel4.ForeColor = System.Drawing.Color.White;
            this.skinPanel4.Controls.Add(this.lb_Index);
            this.skinPanel4.Controls.Add(this.cb_Index);
            this.skinPanel4.Controls.Add(this.lb_Form);
            this.skinPanel4.Controls.Add(this.cb_Form);
            this.skinPanel4.Controls.Add(this.lb_Min);
            this.skinPanel4.Controls.Add(this.tb_Min);
            this.skinPanel4.Controls.Add(this.lb_Max);
            this.skinPanel4.Controls.Add(this.tb_Max);
            this.skinPanel4.Controls.Add(this.but_Clear);
            this.skinPanel4.Controls.Add(this.but_Application);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.Name = "skinPanel4";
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
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Text = "Cluster filter";
            //
            // skinMenuStrip1
            //
            this.skinMenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.skinMenuStrip1.Fore = System.Drawing.Color.White;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(284, 0);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            //
            // ts_Close
            //
            this.ts_Close.ForeColor = System.Drawing.Color.White;
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            //
            // lb_Index
            //
            this.lb_Index.Location = new System.Drawing.Point(15, 54);
            this.lb_Index.Name = "lb_Index";
            this.lb_Index.Size = new System.Drawing.Size(100, 17);
            this.lb_Index.Text = "Index:";
            this.lb_Index.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cb_Index
            //
            this.cb_Index.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Index.ForeColor = System.Drawing.Color.Black;
            this.cb_Index.Location = new System.Drawing.Point(125, 50);
            this.cb_Index.Name = "cb_Index";
            this.cb_Index.Size = new System.Drawing.Size(170, 25);
            //
            // lb_Form
            //
            this.lb_Form.Location = new System.Drawing.Point(15, 89);
            this.lb_Form.Name = "lb_Form";
            this.lb_Form.Size = new System.Drawing.Size(100, 17);
            this.lb_Form.Text = "Value form:";
            this.lb_Form.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cb_Form
            //
            this.cb_Form.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Form.ForeColor = System.Drawing.Color.Black;
            this.cb_Form.Location = new System.Drawing.Point(125, 85);
            this.cb_Form.Name = "cb_Form";
            this.cb_Form.Size = new System.Drawing.Size(170, 25);
            //
            // lb_Min
            //
            this.lb_Min.Location = new System.Drawing.Point(15, 124);
            this.lb_Min.Name = "lb_Min";
            this.lb_Min.Size = new System.Drawing.Size(100, 17);
            this.lb_Min.Text = "Min:";
            this.lb_Min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tb_Min
            //
            this.tb_Min.BackColor = System.Drawing.Color.White;
            this.tb_Min.Location = new System.Drawing.Point(125, 120);
            this.tb_Min.Name = "tb_Min";
            this.tb_Min.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Min.Size = new System.Drawing.Size(170, 28);
            this.tb_Min.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.tb_Min.Text = "0";
            //
            // lb_Max
            //
            this.lb_Max.Location = new System.Drawing.Point(15, 159);
            this.lb_Max.Name = "lb_Max";
            this.lb_Max.Size = new System.Drawing.Size(100, 17);
            this.lb_Max.Text = "Max:";
            this.lb_Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tb_Max
            //
            this.tb_Max.BackColor = System.Drawing.Color.White;
            this.tb_Max.Location = new System.Drawing.Point(125, 155);
            this.tb_Max.Name = "tb_Max";
            this.tb_Max.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Max.Size = new System.Drawing.Size(170, 28);
            this.tb_Max.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.tb_Max.Text = "0";
            //
            // but_Clear
            //
            this.but_Clear.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Clear.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Clear.DownBaseColor = System.Drawing.Color.Red;
            this.but_Clear.Location = new System.Drawing.Point(50, 205);
            this.but_Clear.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Clear.Name = "but_Clear";
            this.but_Clear.Size = new System.Drawing.Size(100, 30);
            this.but_Clear.Text = "清   除";
            this.but_Clear.Click += new System.EventHandler(this.but_Clear_Click);
            //
            // but_Application
            //
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.Location = new System.Drawing.Point(170, 205);
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(100, 30);
            this.but_Application.Text = "应   用";
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            //
            // ClusterFilterForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 255);
            this.Controls.Add(this.skinPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ClusterFilterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ClusterFilterForm_Load);
            this.skinPanel4.ResumeLayout(false);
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
        private System.Windows.Forms.Label lb_Index;
        private System.Windows.Forms.ComboBox cb_Index;
        private System.Windows.Forms.Label lb_Form;
        private System.Windows.Forms.ComboBox cb_Form;
        private System.Windows.Forms.Label lb_Min;
        private CCWin.SkinControl.SkinTextBox tb_Min;
        private System.Windows.Forms.Label lb_Max;
        private CCWin.SkinControl.SkinTextBox tb_Max;
        private CCWin.SkinControl.SkinButton but_Clear;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
