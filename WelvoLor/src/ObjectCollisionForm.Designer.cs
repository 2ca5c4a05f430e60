namespace WelvoLor
{
    partial class ObjectCollisionForm
    {
        private void InitializeComponent()
        {
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.cb_A = new CCWin.SkinControl.SkinCheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txt_A_X1 = new CCWin.SkinControl.SkinTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_A_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_A_X2 = new CCWin.SkinControl.SkinTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_A_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.cb_B = new CCWin.SkinControl.SkinCheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_B_X1 = new CCWin.SkinControl.SkinTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_B_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_B_X2 = new CCWin.SkinControl.SkinTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_B_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.cb_C = new CCWin.SkinControl.SkinCheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txt_C_X1 = new CCWin.SkinControl.SkinTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txt_C_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_C_X2 = new CCWin.SkinControl.SkinTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_C_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.cb_D = new CCWin.SkinControl.SkinCheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txt_D_X1 = new CCWin.SkinControl.SkinTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_D_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_D_X2 = new CCWin.SkinControl.SkinTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_D_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.cb_E = new CCWin.SkinControl.SkinCheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txt_E_X1 = new CCWin.SkinControl.SkinTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txt_E_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txt_E_X2 = new CCWin.SkinControl.SkinTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txt_E_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.cb_F = new CCWin.SkinControl.SkinCheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txt_F_X1 = new CCWin.SkinControl.SkinTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txt_F_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txt_F_X2 = new CCWin.SkinControl.SkinTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txt_F_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.cb_G = new CCWin.SkinControl.SkinCheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txt_G_X1 = new CCWin.SkinControl.SkinTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txt_G_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txt_G_X2 = new CCWin.SkinControl.SkinTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txt_G_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.cb_H = new CCWin.SkinControl.SkinCheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txt_H_X1 = new CCWin.SkinControl.SkinTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txt_H_Y1 = new CCWin.SkinControl.SkinTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_H_X2 = new CCWin.SkinControl.SkinTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_H_Y2 = new CCWin.SkinControl.SkinTextBox();
            this.but_Rep = new CCWin.SkinControl.SkinButton();
            this.but_Clear = new CCWin.SkinControl.SkinButton();
            this.but_Application = new CCWin.SkinControl.SkinButton();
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
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.cb_A);
            this.skinPanel4.Controls.Add(this.label54);
            this.skinPanel4.Controls.Add(this.txt_A_X1);
            this.skinPanel4.Controls.Add(this.label7);
            this.skinPanel4.Controls.Add(this.txt_A_Y1);
            this.skinPanel4.Controls.Add(this.label19);
            this.skinPanel4.Controls.Add(this.txt_A_X2);
            this.skinPanel4.Controls.Add(this.label8);
            this.skinPanel4.Controls.Add(this.txt_A_Y2);
            this.skinPanel4.Controls.Add(this.cb_B);
            this.skinPanel4.Controls.Add(this.label23);
            this.skinPanel4.Controls.Add(this.txt_B_X1);
            this.skinPanel4.Controls.Add(this.label22);
            this.skinPanel4.Controls.Add(this.txt_B_Y1);
            this.skinPanel4.Controls.Add(this.label21);
            this.skinPanel4.Controls.Add(this.txt_B_X2);
            this.skinPanel4.Controls.Add(this.label20);
            this.skinPanel4.Controls.Add(this.txt_B_Y2);
            this.skinPanel4.Controls.Add(this.cb_C);
            this.skinPanel4.Controls.Add(this.label35);
            this.skinPanel4.Controls.Add(this.txt_C_X1);
            this.skinPanel4.Controls.Add(this.label30);
            this.skinPanel4.Controls.Add(this.txt_C_Y1);
            this.skinPanel4.Controls.Add(this.label29);
            this.skinPanel4.Controls.Add(this.txt_C_X2);
            this.skinPanel4.Controls.Add(this.label28);
            this.skinPanel4.Controls.Add(this.txt_C_Y2);
            this.skinPanel4.Controls.Add(this.cb_D);
            this.skinPanel4.Controls.Add(this.label27);
            this.skinPanel4.Controls.Add(this.txt_D_X1);
            this.skinPanel4.Controls.Add(this.label26);
            this.skinPanel4.Controls.Add(this.txt_D_Y1);
            this.skinPanel4.Controls.Add(this.label25);
            this.skinPanel4.Controls.Add(this.txt_D_X2);
            this.skinPanel4.Controls.Add(this.label24);
            this.skinPanel4.Controls.Add(this.txt_D_Y2);
            this.skinPanel4.Controls.Add(this.cb_E);
            this.skinPanel4.Controls.Add(this.label52);
            this.skinPanel4.Controls.Add(this.txt_E_X1);
            this.skinPanel4.Controls.Add(this.label51);
            this.skinPanel4.Controls.Add(this.txt_E_Y1);
            this.skinPanel4.Controls.Add(this.label50);
            this.skinPanel4.Controls.Add(this.txt_E_X2);
            this.skinPanel4.Controls.Add(this.label49);
            this.skinPanel4.Controls.Add(this.txt_E_Y2);
            this.skinPanel4.Controls.Add(this.cb_F);
            this.skinPanel4.Controls.Add(this.label48);
            this.skinPanel4.Controls.Add(this.txt_F_X1);
            this.skinPanel4.Controls.Add(this.label47);
            this.skinPanel4.Controls.Add(this.txt_F_Y1);
            this.skinPanel4.Controls.Add(this.label46);
            this.skinPanel4.Controls.Add(this.txt_F_X2);
            this.skinPanel4.Controls.Add(this.label45);
            this.skinPanel4.Controls.Add(this.txt_F_Y2);
            this.skinPanel4.Controls.Add(this.cb_G);
            this.skinPanel4.Controls.Add(this.label44);
            this.skinPanel4.Controls.Add(this.txt_G_X1);
            this.skinPanel4.Controls.Add(this.label43);
            this.skinPanel4.Controls.Add(this.txt_G_Y1);
            this.skinPanel4.Controls.Add(this.label42);
            this.skinPanel4.Controls.Add(this.txt_G_X2);
            this.skinPanel4.Controls.Add(this.label41);
            this.skinPanel4.Controls.Add(this.txt_G_Y2);
            this.skinPanel4.Controls.Add(this.cb_H);
            this.skinPanel4.Controls.Add(this.label40);
            this.skinPanel4.Controls.Add(this.txt_H_X1);
            this.skinPanel4.Controls.Add(this.label38);
            this.skinPanel4.Controls.Add(this.txt_H_Y1);
            this.skinPanel4.Controls.Add(this.label37);
            this.skinPanel4.Controls.Add(this.txt_H_X2);
            this.skinPanel4.Controls.Add(this.label36);
            this.skinPanel4.Controls.Add(this.txt_H_Y2);
            this.skinPanel4.Controls.Add(this.but_Rep);
            this.skinPanel4.Controls.Add(this.but_Clear);
            this.skinPanel4.Controls.Add(this.but_Application);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.Size = new System.Drawing.Size(560, 375);
            this.skinPanel4.TabIndex = 60;
            // 
            // cb_A
            // 
            this.cb_A.BackColor = System.Drawing.Color.Transparent;
            this.cb_A.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_A.ForeColor = System.Drawing.Color.White;
            this.cb_A.Location = new System.Drawing.Point(20, 48);
            this.cb_A.Name = "cb_A";
            this.cb_A.Size = new System.Drawing.Size(44, 21);
            this.cb_A.Text = "A";
            this.cb_A.UseVisualStyleBackColor = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label54.ForeColor = System.Drawing.Color.White;
            this.label54.Location = new System.Drawing.Point(70, 50);
            this.label54.Name = "label54";
            this.label54.Text = "X1:";
            // 
            // txt_A_X1
            // 
            this.txt_A_X1.BackColor = System.Drawing.Color.White;
            this.txt_A_X1.Location = new System.Drawing.Point(98, 45);
            this.txt_A_X1.MaxLength = 5;
            this.txt_A_X1.Name = "txt_A_X1";
            this.txt_A_X1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_A_X1.Size = new System.Drawing.Size(80, 28);
            this.txt_A_X1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_A_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(190, 50);
            this.label7.Name = "label7";
            this.label7.Text = "Y1:";
            // 
            // txt_A_Y1
            // 
            this.txt_A_Y1.BackColor = System.Drawing.Color.White;
            this.txt_A_Y1.Location = new System.Drawing.Point(218, 45);
            this.txt_A_Y1.MaxLength = 5;
            this.txt_A_Y1.Name = "txt_A_Y1";
            this.txt_A_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_A_Y1.Size = new System.Drawing.Size(80, 28);
            this.txt_A_Y1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_A_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(310, 50);
            this.label19.Name = "label19";
            this.label19.Text = "X2:";
            // 
            // txt_A_X2
            // 
            this.txt_A_X2.BackColor = System.Drawing.Color.White;
            this.txt_A_X2.Location = new System.Drawing.Point(338, 45);
            this.txt_A_X2.MaxLength = 5;
            this.txt_A_X2.Name = "txt_A_X2";
            this.txt_A_X2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_A_X2.Size = new System.Drawing.Size(80, 28);
            this.txt_A_X2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_A_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(430, 50);
            this.label8.Name = "label8";
            this.label8.Text = "Y2:";
            // 
            // txt_A_Y2
            // 
            this.txt_A_Y2.BackColor = System.Drawing.Color.White;
            this.txt_A_Y2.Location = new System.Drawing.Point(458, 45);
            this.txt_A_Y2.MaxLength = 5;
            this.txt_A_Y2.Name = "txt_A_Y2";
            this.txt_A_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_A_Y2.Size = new System.Drawing.Size(80, 28);
            this.txt_A_Y2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_A_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_B
            // 
            this.cb_B.BackColor = System.Drawing.Color.Transparent;
            this.cb_B.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_B.ForeColor = System.Drawing.Color.White;
            this.cb_B.Location = new System.Drawing.Point(20, 82);
            this.cb_B.Name = "cb_B";
            this.cb_B.Size = new System.Drawing.Size(44, 21);
            this.cb_B.Text = "B";
            this.cb_B.UseVisualStyleBackColor = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(70, 84);
            this.label23.Name = "label23";
            this.label23.Text = "X1:";
            // 
            // txt_B_X1
            // 
            this.txt_B_X1.BackColor = System.Drawing.Color.White;
            this.txt_B_X1.Location = new System.Drawing.Point(98, 79);
            this.txt_B_X1.MaxLength = 5;
            this.txt_B_X1.Name = "txt_B_X1";
            this.txt_B_X1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_B_X1.Size = new System.Drawing.Size(80, 28);
            this.txt_B_X1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_B_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(190, 84);
            this.label22.Name = "label22";
            this.label22.Text = "Y1:";
            // 
            // txt_B_Y1
            // 
            this.txt_B_Y1.BackColor = System.Drawing.Color.White;
            this.txt_B_Y1.Location = new System.Drawing.Point(218, 79);
            this.txt_B_Y1.MaxLength = 5;
            this.txt_B_Y1.Name = "txt_B_Y1";
            this.txt_B_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_B_Y1.Size = new System.Drawing.Size(80, 28);
            this.txt_B_Y1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_B_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(310, 84);
            this.label21.Name = "label21";
            this.label21.Text = "X2:";
            // 
            // txt_B_X2
            // 
            this.txt_B_X2.BackColor = System.Drawing.Color.White;
            this.txt_B_X2.Location = new System.Drawing.Point(338, 79);
            this.txt_B_X2.MaxLength = 5;
            this.txt_B_X2.Name = "txt_B_X2";
            this.txt_B_X2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_B_X2.Size = new System.Drawing.Size(80, 28);
            this.txt_B_X2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_B_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(430, 84);
            this.label20.Name = "label20";
            this.label20.Text = "Y2:";
            // 
            // txt_B_Y2
            // 
            this.txt_B_Y2.BackColor = System.Drawing.Color.White;
            this.txt_B_Y2.Location = new System.Drawing.Point(458, 79);
            this.txt_B_Y2.MaxLength = 5;
            this.txt_B_Y2.Name = "txt_B_Y2";
            this.txt_B_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_B_Y2.Size = new System.Drawing.Size(80, 28);
            this.txt_B_Y2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_B_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_C
            // 
            this.cb_C.BackColor = System.Drawing.Color.Transparent;
            this.cb_C.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_C.ForeColor = System.Drawing.Color.White;
            this.cb_C.Location = new System.Drawing.Point(20, 116);
            this.cb_C.Name = "cb_C";
            this.cb_C.Size = new System.Drawing.Size(44, 21);
            this.cb_C.Text = "C";
            this.cb_C.UseVisualStyleBackColor = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(70, 118);
            this.label35.Name = "label35";
            this.label35.Text = "X1:";
            // 
            // txt_C_X1
            // 
            this.txt_C_X1.BackColor = System.Drawing.Color.White;
            this.txt_C_X1.Location = new System.Drawing.Point(98, 113);
            this.txt_C_X1.MaxLength = 5;
            this.txt_C_X1.Name = "txt_C_X1";
            this.txt_C_X1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_C_X1.Size = new System.Drawing.Size(80, 28);
            this.txt_C_X1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_C_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(190, 118);
            this.label30.Name = "label30";
            this.label30.Text = "Y1:";
            // 
            // txt_C_Y1
            // 
            this.txt_C_Y1.BackColor = System.Drawing.Color.White;
            this.txt_C_Y1.Location = new System.Drawing.Point(218, 113);
            this.txt_C_Y1.MaxLength = 5;
            this.txt_C_Y1.Name = "txt_C_Y1";
            this.txt_C_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_C_Y1.Size = new System.Drawing.Size(80, 28);
            this.txt_C_Y1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_C_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(310, 118);
            this.label29.Name = "label29";
            this.label29.Text = "X2:";
            // 
            // txt_C_X2
            // 
            this.txt_C_X2.BackColor = System.Drawing.Color.White;
            this.txt_C_X2.Location = new System.Drawing.Point(338, 113);
            this.txt_C_X2.MaxLength = 5;
            this.txt_C_X2.Name = "txt_C_X2";
            this.txt_C_X2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_C_X2.Size = new System.Drawing.Size(80, 28);
            this.txt_C_X2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_C_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(430, 118);
            this.label28.Name = "label28";
            this.label28.Text = "Y2:";
            // 
            // txt_C_Y2
            // 
            this.txt_C_Y2.BackColor = System.Drawing.Color.White;
            this.txt_C_Y2.Location = new System.Drawing.Point(458, 113);
            this.txt_C_Y2.MaxLength = 5;
            this.txt_C_Y2.Name = "txt_C_Y2";
            this.txt_C_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_C_Y2.Size = new System.Drawing.Size(80, 28);
            this.txt_C_Y2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_C_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_D
            // 
            this.cb_D.BackColor = System.Drawing.Color.Transparent;
            this.cb_D.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_D.ForeColor = System.Drawing.Color.White;
            this.cb_D.Location = new System.Drawing.Point(20, 150);
            this.cb_D.Name = "cb_D";
            this.cb_D.Size = new System.Drawing.Size(44, 21);
            this.cb_D.Text = "D";
            this.cb_D.UseVisualStyleBackColor = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(70, 152);
            this.label27.Name = "label27";
            this.label27.Text = "X1:";
            // 
            // txt_D_X1
            // 
            this.txt_D_X1.BackColor = System.Drawing.Color.White;
            this.txt_D_X1.Location = new System.Drawing.Point(98, 147);
            this.txt_D_X1.MaxLength = 5;
            this.txt_D_X1.Name = "txt_D_X1";
            this.txt_D_X1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_D_X1.Size = new System.Drawing.Size(80, 28);
            this.txt_D_X1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_D_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(190, 152);
            this.label26.Name = "label26";
            this.label26.Text = "Y1:";
            // 
            // txt_D_Y1
            // 
            this.txt_D_Y1.BackColor = System.Drawing.Color.White;
            this.txt_D_Y1.Location = new System.Drawing.Point(218, 147);
            this.txt_D_Y1.MaxLength = 5;
            this.txt_D_Y1.Name = "txt_D_Y1";
            this.txt_D_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_D_Y1.Size = new System.Drawing.Size(80, 28);
            this.txt_D_Y1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_D_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(310, 152);
            this.label25.Name = "label25";
            this.label25.Text = "X2:";
            // 
            // txt_D_X2
            // 
            this.txt_D_X2.BackColor = System.Drawing.Color.White;
            this.txt_D_X2.Location = new System.Drawing.Point(338, 147);
            this.txt_D_X2.MaxLength = 5;
            this.txt_D_X2.Name = "txt_D_X2";
            this.txt_D_X2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_D_X2.Size = new System.Drawing.Size(80, 28);
            this.txt_D_X2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_D_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(430, 152);
            this.label24.Name = "label24";
            this.label24.Text = "Y2:";
            // 
            // txt_D_Y2
            // 
            this.txt_D_Y2.BackColor = System.Drawing.Color.White;
            this.txt_D_Y2.Location = new System.Drawing.Point(458, 147);
            this.txt_D_Y2.MaxLength = 5;
            this.txt_D_Y2.Name = "txt_D_Y2";
            this.txt_D_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_D_Y2.Size = new System.Drawing.Size(80, 28);
            this.txt_D_Y2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_D_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_E
            // 
            this.cb_E.BackColor = System.Drawing.Color.Transparent;
            this.cb_E.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_E.ForeColor = System.Drawing.Color.White;
            this.cb_E.Location = new System.Drawing.Point(20, 184);
            this.cb_E.Name = "cb_E";
            this.cb_E.Size = new System.Drawing.Size(44, 21);
            this.cb_E.Text = "E";
            this.cb_E.UseVisualStyleBackColor = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label52.ForeColor = System.Drawing.Color.White;
            this.label52.Location = new System.Drawing.Point(70, 186);
            this.label52.Name = "label52";
            this.label52.Text = "X1:";
            // 
            // txt_E_X1
            // 
            this.txt_E_X1.BackColor = System.Drawing.Color.White;
            this.txt_E_X1.Location = new System.Drawing.Point(98, 181);
            this.txt_E_X1.MaxLength = 5;
            this.txt_E_X1.Name = "txt_E_X1";
            this.txt_E_X1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_E_X1.Size = new System.Drawing.Size(80, 28);
            this.txt_E_X1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_E_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label51.ForeColor = System.Drawing.Color.White;
            this.label51.Location = new System.Drawing.Point(190, 186);
            this.label51.Name = "label51";
            this.label51.Text = "Y1:";
            // 
            // txt_E_Y1
            // 
            this.txt_E_Y1.BackColor = System.Drawing.Color.White;
            this.txt_E_Y1.Location = new System.Drawing.Point(218, 181);
            this.txt_E_Y1.MaxLength = 5;
            this.txt_E_Y1.Name = "txt_E_Y1";
            this.txt_E_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_E_Y1.Size = new System.Drawing.Size(80, 28);
            this.txt_E_Y1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_E_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(310, 186);
            this.label50.Name = "label50";
            this.label50.Text = "X2:";
            // 
            // txt_E_X2
            // 
            this.txt_E_X2.BackColor = System.Drawing.Color.White;
            this.txt_E_X2.Location = new System.Drawing.Point(338, 181);
            this.txt_E_X2.MaxLength = 5;
            this.txt_E_X2.Name = "txt_E_X2";
            this.txt_E_X2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_E_X2.Size = new System.Drawing.Size(80, 28);
            this.txt_E_X2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_E_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label49.ForeColor = System.Drawing.Color.White;
            this.label49.Location = new System.Drawing.Point(430, 186);
            this.label49.Name = "label49";
            this.label49.Text = "Y2:";
            // 
            // txt_E_Y2
            // 
            this.txt_E_Y2.BackColor = System.Drawing.Color.White;
            this.txt_E_Y2.Location = new System.Drawing.Point(458, 181);
            this.txt_E_Y2.MaxLength = 5;
            this.txt_E_Y2.Name = "txt_E_Y2";
            this.txt_E_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_E_Y2.Size = new System.Drawing.Size(80, 28);
            this.txt_E_Y2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_E_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_F
            // 
            this.cb_F.BackColor = System.Drawing.Color.Transparent;
            this.cb_F.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_F.ForeColor = System.Drawing.Color.White;
            this.cb_F.Location = new System.Drawing.Point(20, 218);
            this.cb_F.Name = "cb_F";
            this.cb_F.Size = new System.Drawing.Size(44, 21);
            this.cb_F.Text = "F";
            this.cb_F.UseVisualStyleBackColor = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.Location = new System.Drawing.Point(70, 220);
            this.label48.Name = "label48";
            this.label48.Text = "X1:";
            // 
            // txt_F_X1
            // 
            this.txt_F_X1.BackColor = System.Drawing.Color.White;
            this.txt_F_X1.Location = new System.Drawing.Point(98, 215);
            this.txt_F_X1.MaxLength = 5;
            this.txt_F_X1.Name = "txt_F_X1";
            this.txt_F_X1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_F_X1.Size = new System.Drawing.Size(80, 28);
            this.txt_F_X1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_F_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label47.ForeColor = System.Drawing.Color.White;
            this.label47.Location = new System.Drawing.Point(190, 220);
            this.label47.Name = "label47";
            this.label47.Text = "Y1:";
            // 
            // txt_F_Y1
            // 
            this.txt_F_Y1.BackColor = System.Drawing.Color.White;
            this.txt_F_Y1.Location = new System.Drawing.Point(218, 215);
            this.txt_F_Y1.MaxLength = 5;
            this.txt_F_Y1.Name = "txt_F_Y1";
            this.txt_F_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_F_Y1.Size = new System.Drawing.Size(80, 28);
            this.txt_F_Y1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_F_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label46.ForeColor = System.Drawing.Color.White;
            this.label46.Location = new System.Drawing.Point(310, 220);
            this.label46.Name = "label46";
            this.label46.Text = "X2:";
            // 
            // txt_F_X2
            // 
            this.txt_F_X2.BackColor = System.Drawing.Color.White;
            this.txt_F_X2.Location = new System.Drawing.Point(338, 215);
            this.txt_F_X2.MaxLength = 5;
            this.txt_F_X2.Name = "txt_F_X2";
            this.txt_F_X2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_F_X2.Size = new System.Drawing.Size(80, 28);
            this.txt_F_X2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_F_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(430, 220);
            this.label45.Name = "label45";
            this.label45.Text = "Y2:";
            // 
            // txt_F_Y2
            // 
            this.txt_F_Y2.BackColor = System.Drawing.Color.White;
            this.txt_F_Y2.Location = new System.Drawing.Point(458, 215);
            this.txt_F_Y2.MaxLength = 5;
            this.txt_F_Y2.Name = "txt_F_Y2";
            this.txt_F_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_F_Y2.Size = new System.Drawing.Size(80, 28);
            this.txt_F_Y2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_F_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_G
            // 
            this.cb_G.BackColor = System.Drawing.Color.Transparent;
            this.cb_G.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_G.ForeColor = System.Drawing.Color.White;
            this.cb_G.Location = new System.Drawing.Point(20, 252);
            this.cb_G.Name = "cb_G";
            this.cb_G.Size = new System.Drawing.Size(44, 21);
            this.cb_G.Text = "G";
            this.cb_G.UseVisualStyleBackColor = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(70, 254);
            this.label44.Name = "label44";
            this.label44.Text = "X1:";
            // 
            // txt_G_X1
            // 
            this.txt_G_X1.BackColor = System.Drawing.Color.White;
            this.txt_G_X1.Location = new System.Drawing.Point(98, 249);
            this.txt_G_X1.MaxLength = 5;
            this.txt_G_X1.Name = "txt_G_X1";
            this.txt_G_X1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_G_X1.Size = new System.Drawing.Size(80, 28);
            this.txt_G_X1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_G_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(190, 254);
            this.label43.Name = "label43";
            this.label43.Text = "Y1:";
            // 
            // txt_G_Y1
            // 
            this.txt_G_Y1.BackColor = System.Drawing.Color.White;
            this.txt_G_Y1.Location = new System.Drawing.Point(218, 249);
            this.txt_G_Y1.MaxLength = 5;
            this.txt_G_Y1.Name = "txt_G_Y1";
            this.txt_G_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_G_Y1.Size = new System.Drawing.Size(80, 28);
            this.txt_G_Y1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_G_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(310, 254);
            this.label42.Name = "label42";
            this.label42.Text = "X2:";
            // 
            // txt_G_X2
            // 
            this.txt_G_X2.BackColor = System.Drawing.Color.White;
            this.txt_G_X2.Location = new System.Drawing.Point(338, 249);
            this.txt_G_X2.MaxLength = 5;
            this.txt_G_X2.Name = "txt_G_X2";
            this.txt_G_X2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_G_X2.Size = new System.Drawing.Size(80, 28);
            this.txt_G_X2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_G_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(430, 254);
            this.label41.Name = "label41";
            this.label41.Text = "Y2:";
            // 
            // txt_G_Y2
            // 
            this.txt_G_Y2.BackColor = System.Drawing.Color.White;
            this.txt_G_Y2.Location = new System.Drawing.Point(458, 249);
            this.txt_G_Y2.MaxLength = 5;
            this.txt_G_Y2.Name = "txt_G_Y2";
            this.txt_G_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_G_Y2.Size = new System.Drawing.Size(80, 28);
            this.txt_G_Y2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_G_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_H
            // 
            this.cb_H.BackColor = System.Drawing.Color.Transparent;
            this.cb_H.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_H.ForeColor = System.Drawing.Color.White;
            this.cb_H.Location = new System.Drawing.Point(20, 286);
            this.cb_H.Name = "cb_H";
            this.cb_H.Size = new System.Drawing.Size(44, 21);
            this.cb_H.Text = "H";
            this.cb_H.UseVisualStyleBackColor = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(70, 288);
            this.label40.Name = "label40";
            this.label40.Text = "X1:";
            // 
            // txt_H_X1
            // 
            this.txt_H_X1.BackColor = System.Drawing.Color.White;
            this.txt_H_X1.Location = new System.Drawing.Point(98, 283);
            this.txt_H_X1.MaxLength = 5;
            this.txt_H_X1.Name = "txt_H_X1";
            this.txt_H_X1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_H_X1.Size = new System.Drawing.Size(80, 28);
            this.txt_H_X1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_H_X1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(190, 288);
            this.label38.Name = "label38";
            this.label38.Text = "Y1:";
            // 
            // txt_H_Y1
            // 
            this.txt_H_Y1.BackColor = System.Drawing.Color.White;
            this.txt_H_Y1.Location = new System.Drawing.Point(218, 283);
            this.txt_H_Y1.MaxLength = 5;
            this.txt_H_Y1.Name = "txt_H_Y1";
            this.txt_H_Y1.Padding = new System.Windows.Forms.Padding(5);
            this.txt_H_Y1.Size = new System.Drawing.Size(80, 28);
            this.txt_H_Y1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_H_Y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(310, 288);
            this.label37.Name = "label37";
            this.label37.Text = "X2:";
            // 
            // txt_H_X2
            // 
            this.txt_H_X2.BackColor = System.Drawing.Color.White;
            this.txt_H_X2.Location = new System.Drawing.Point(338, 283);
            this.txt_H_X2.MaxLength = 5;
            this.txt_H_X2.Name = "txt_H_X2";
            this.txt_H_X2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_H_X2.Size = new System.Drawing.Size(80, 28);
            this.txt_H_X2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_H_X2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(430, 288);
            this.label36.Name = "label36";
            this.label36.Text = "Y2:";
            // 
            // txt_H_Y2
            // 
            this.txt_H_Y2.BackColor = System.Drawing.Color.White;
            this.txt_H_Y2.Location = new System.Drawing.Point(458, 283);
            this.txt_H_Y2.MaxLength = 5;
            this.txt_H_Y2.Name = "txt_H_Y2";
            this.txt_H_Y2.Padding = new System.Windows.Forms.Padding(5);
            this.txt_H_Y2.Size = new System.Drawing.Size(80, 28);
            this.txt_H_Y2.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_H_Y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // but_Rep
            // 
            this.but_Rep.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Rep.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Rep.DownBaseColor = System.Drawing.Color.Red;
            this.but_Rep.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.but_Rep.ForeColor = System.Drawing.Color.White;
            this.but_Rep.IsDrawBorder = false;
            this.but_Rep.Location = new System.Drawing.Point(250, 328);
            this.but_Rep.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Rep.Name = "but_Rep";
            this.but_Rep.Size = new System.Drawing.Size(86, 28);
            this.but_Rep.Text = "复  位";
            this.but_Rep.UseVisualStyleBackColor = false;
            this.but_Rep.Click += new System.EventHandler(this.but_Rep_Click);
            // 
            // but_Clear
            // 
            this.but_Clear.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Clear.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Clear.DownBaseColor = System.Drawing.Color.Red;
            this.but_Clear.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.but_Clear.ForeColor = System.Drawing.Color.White;
            this.but_Clear.IsDrawBorder = false;
            this.but_Clear.Location = new System.Drawing.Point(350, 328);
            this.but_Clear.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Clear.Name = "but_Clear";
            this.but_Clear.Size = new System.Drawing.Size(86, 28);
            this.but_Clear.Text = "清  除";
            this.but_Clear.UseVisualStyleBackColor = false;
            this.but_Clear.Click += new System.EventHandler(this.but_Clear_Click);
            // 
            // but_Application
            // 
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.but_Application.ForeColor = System.Drawing.Color.White;
            this.but_Application.IsDrawBorder = false;
            this.but_Application.Location = new System.Drawing.Point(450, 328);
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(86, 28);
            this.but_Application.Text = "应  用";
            this.but_Application.UseVisualStyleBackColor = false;
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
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
    }
}
