namespace WelvoLor.UIofUser
{
    partial class SignForm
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
            this.lb_User = new System.Windows.Forms.Label();
            this.txt_User = new CCWin.SkinControl.SkinTextBox();
            this.lb_Pass = new System.Windows.Forms.Label();
            this.txt_Pass = new CCWin.SkinControl.SkinTextBox();
            this.but_Sign = new CCWin.SkinControl.SkinButton();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Controls.Add(this.lb_User);
            this.skinPanel4.Controls.Add(this.txt_User);
            this.skinPanel4.Controls.Add(this.lb_Pass);
            this.skinPanel4.Controls.Add(this.txt_Pass);
            this.skinPanel4.Controls.Add(this.but_Sign);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Size = new System.Drawing.Size(360, 220);
            this.skinPanel4.TabIndex = 0;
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
            this.panel1.Size = new System.Drawing.Size(358, 31);
            this.panel1.TabIndex = 1;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Size = new System.Drawing.Size(64, 17);
            this.ts_Main.TabIndex = 2;
            this.ts_Main.Text = "User Login";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Back = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.BackRadius = 4;
            this.skinMenuStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseForeAnamorphosis = false;
            this.skinMenuStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinMenuStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseItemAnamorphosis = true;
            this.skinMenuStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.BaseItemBorderShow = true;
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.skinMenuStrip1.BaseItemPressed = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseItemRadius = 4;
            this.skinMenuStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Fore = System.Drawing.Color.White;
            this.skinMenuStrip1.GripMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.ItemAnamorphosis = true;
            this.skinMenuStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.skinMenuStrip1.ItemBorderShow = true;
            this.skinMenuStrip1.ItemHover = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemPressed = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemRadius = 4;
            this.skinMenuStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(322, 0);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.SkinAllColor = true;
            this.skinMenuStrip1.TabIndex = 3;
            this.skinMenuStrip1.Text = "skinMenuStrip1";
            this.skinMenuStrip1.TitleAnamorphosis = true;
            this.skinMenuStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinMenuStrip1.TitleRadius = 4;
            this.skinMenuStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ts_Close
            // 
            this.ts_Close.ForeColor = System.Drawing.Color.White;
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // lb_User
            // 
            this.lb_User.ForeColor = System.Drawing.Color.White;
            this.lb_User.Location = new System.Drawing.Point(40, 62);
            this.lb_User.Name = "lb_User";
            this.lb_User.Size = new System.Drawing.Size(80, 24);
            this.lb_User.TabIndex = 4;
            this.lb_User.Text = "User Name";
            this.lb_User.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_User
            // 
            this.txt_User.BackColor = System.Drawing.Color.White;
            this.txt_User.DownBack = null;
            this.txt_User.Icon = null;
            this.txt_User.IconIsButton = false;
            this.txt_User.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_User.IsPasswordChat = '\0';
            this.txt_User.IsSystemPasswordChar = false;
            this.txt_User.Lines = new string[0];
            this.txt_User.Location = new System.Drawing.Point(125, 60);
            this.txt_User.Margin = new System.Windows.Forms.Padding(0);
            this.txt_User.MaxLength = 32767;
            this.txt_User.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_User.MouseBack = null;
            this.txt_User.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_User.Multiline = false;
            this.txt_User.Name = "txt_User";
            this.txt_User.NormlBack = null;
            this.txt_User.Padding = new System.Windows.Forms.Padding(5);
            this.txt_User.ReadOnly = false;
            this.txt_User.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_User.Size = new System.Drawing.Size(190, 28);
            // 
            // 
            // 
            this.txt_User.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_User.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_User.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txt_User.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_User.SkinTxt.Name = "BaseText";
            this.txt_User.SkinTxt.Size = new System.Drawing.Size(180, 18);
            this.txt_User.SkinTxt.TabIndex = 6;
            this.txt_User.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_User.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_User.TabIndex = 5;
            this.txt_User.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_User.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_User.WordWrap = true;
            // 
            // lb_Pass
            // 
            this.lb_Pass.ForeColor = System.Drawing.Color.White;
            this.lb_Pass.Location = new System.Drawing.Point(40, 104);
            this.lb_Pass.Name = "lb_Pass";
            this.lb_Pass.Size = new System.Drawing.Size(80, 24);
            this.lb_Pass.TabIndex = 7;
            this.lb_Pass.Text = "Password";
            this.lb_Pass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Pass
            // 
            this.txt_Pass.BackColor = System.Drawing.Color.White;
            this.txt_Pass.DownBack = null;
            this.txt_Pass.Icon = null;
            this.txt_Pass.IconIsButton = false;
            this.txt_Pass.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Pass.IsPasswordChat = '*';
            this.txt_Pass.IsSystemPasswordChar = false;
            this.txt_Pass.Lines = new string[0];
            this.txt_Pass.Location = new System.Drawing.Point(125, 102);
            this.txt_Pass.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Pass.MaxLength = 32767;
            this.txt_Pass.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Pass.MouseBack = null;
            this.txt_Pass.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Pass.Multiline = false;
            this.txt_Pass.Name = "txt_Pass";
            this.txt_Pass.NormlBack = null;
            this.txt_Pass.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Pass.ReadOnly = false;
            this.txt_Pass.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Pass.Size = new System.Drawing.Size(190, 28);
            // 
            // 
            // 
            this.txt_Pass.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Pass.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Pass.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txt_Pass.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Pass.SkinTxt.Name = "BaseText";
            this.txt_Pass.SkinTxt.Size = new System.Drawing.Size(180, 18);
            this.txt_Pass.SkinTxt.TabIndex = 9;
            this.txt_Pass.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Pass.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_Pass.TabIndex = 8;
            this.txt_Pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Pass.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_Pass.WordWrap = true;
            // 
            // but_Sign
            // 
            this.but_Sign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Sign.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Sign.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Sign.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Sign.DownBack = null;
            this.but_Sign.DownBaseColor = System.Drawing.Color.Red;
            this.but_Sign.ForeColor = System.Drawing.Color.White;
            this.but_Sign.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Sign.IsDrawBorder = false;
            this.but_Sign.IsDrawGlass = false;
            this.but_Sign.Location = new System.Drawing.Point(125, 150);
            this.but_Sign.MouseBack = null;
            this.but_Sign.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Sign.Name = "but_Sign";
            this.but_Sign.NormlBack = null;
            this.but_Sign.Size = new System.Drawing.Size(190, 32);
            this.but_Sign.TabIndex = 10;
            this.but_Sign.Text = "Log In";
            this.but_Sign.UseVisualStyleBackColor = false;
            this.but_Sign.Click += new System.EventHandler(this.but_Sign_Click);
            // 
            // SignForm
            // 
            this.AcceptButton = this.but_Sign;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.Controls.Add(this.skinPanel4);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SignForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SignForm";
            this.Load += new System.EventHandler(this.SignForm_Load);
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
        private System.Windows.Forms.Label lb_User;
        private CCWin.SkinControl.SkinTextBox txt_User;
        private System.Windows.Forms.Label lb_Pass;
        private CCWin.SkinControl.SkinTextBox txt_Pass;
        private CCWin.SkinControl.SkinButton but_Sign;
    }
}
