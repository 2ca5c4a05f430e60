namespace WelvoLor
{
    partial class TxtForSR75Form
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TxtForSR75Form));
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.chb_Sate = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Y = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Z = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Velocity = new CCWin.SkinControl.SkinCheckBox();
            this.chb_X = new CCWin.SkinControl.SkinCheckBox();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.chb_Class = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Range = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Azimuth = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Pitch = new CCWin.SkinControl.SkinCheckBox();
            this.chb_SNR = new CCWin.SkinControl.SkinCheckBox();
            this.chb_AverageHeight = new CCWin.SkinControl.SkinCheckBox();
            this.chb_VarianceHeight = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Count1 = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Count4 = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Count2 = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Count3 = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Count5 = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Confid = new CCWin.SkinControl.SkinCheckBox();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.chb_Confid);
            this.skinPanel4.Controls.Add(this.chb_Count5);
            this.skinPanel4.Controls.Add(this.chb_Count3);
            this.skinPanel4.Controls.Add(this.chb_Count2);
            this.skinPanel4.Controls.Add(this.chb_Count4);
            this.skinPanel4.Controls.Add(this.chb_Count1);
            this.skinPanel4.Controls.Add(this.chb_VarianceHeight);
            this.skinPanel4.Controls.Add(this.chb_AverageHeight);
            this.skinPanel4.Controls.Add(this.chb_SNR);
            this.skinPanel4.Controls.Add(this.chb_Pitch);
            this.skinPanel4.Controls.Add(this.chb_Azimuth);
            this.skinPanel4.Controls.Add(this.chb_Range);
            this.skinPanel4.Controls.Add(this.chb_Sate);
            this.skinPanel4.Controls.Add(this.chb_Y);
            this.skinPanel4.Controls.Add(this.chb_Z);
            this.skinPanel4.Controls.Add(this.chb_Velocity);
            this.skinPanel4.Controls.Add(this.chb_X);
            this.skinPanel4.Controls.Add(this.but_Application);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Controls.Add(this.chb_Class);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Size = new System.Drawing.Size(556, 387);
            this.skinPanel4.TabIndex = 62;
            // 
            // chb_Sate
            // 
            this.chb_Sate.BackColor = System.Drawing.Color.Transparent;
            this.chb_Sate.Checked = true;
            this.chb_Sate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Sate.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Sate.DownBack = null;
            this.chb_Sate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Sate.ForeColor = System.Drawing.Color.White;
            this.chb_Sate.LightEffect = false;
            this.chb_Sate.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Sate.Location = new System.Drawing.Point(195, 189);
            this.chb_Sate.MouseBack = null;
            this.chb_Sate.Name = "chb_Sate";
            this.chb_Sate.NormlBack = null;
            this.chb_Sate.SelectedDownBack = null;
            this.chb_Sate.SelectedMouseBack = null;
            this.chb_Sate.SelectedNormlBack = null;
            this.chb_Sate.Size = new System.Drawing.Size(155, 21);
            this.chb_Sate.TabIndex = 75;
            this.chb_Sate.Text = "Target_DynProp (Type)";
            this.chb_Sate.UseVisualStyleBackColor = false;
            // 
            // chb_Y
            // 
            this.chb_Y.BackColor = System.Drawing.Color.Transparent;
            this.chb_Y.Checked = true;
            this.chb_Y.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Y.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Y.DownBack = null;
            this.chb_Y.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Y.ForeColor = System.Drawing.Color.White;
            this.chb_Y.LightEffect = false;
            this.chb_Y.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Y.Location = new System.Drawing.Point(33, 99);
            this.chb_Y.MouseBack = null;
            this.chb_Y.Name = "chb_Y";
            this.chb_Y.NormlBack = null;
            this.chb_Y.SelectedDownBack = null;
            this.chb_Y.SelectedMouseBack = null;
            this.chb_Y.SelectedNormlBack = null;
            this.chb_Y.Size = new System.Drawing.Size(135, 21);
            this.chb_Y.TabIndex = 74;
            this.chb_Y.Text = "Target_Y (Y)";
            this.chb_Y.UseVisualStyleBackColor = false;
            // 
            // chb_Z
            // 
            this.chb_Z.BackColor = System.Drawing.Color.Transparent;
            this.chb_Z.Checked = true;
            this.chb_Z.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Z.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Z.DownBack = null;
            this.chb_Z.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Z.ForeColor = System.Drawing.Color.White;
            this.chb_Z.LightEffect = false;
            this.chb_Z.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Z.Location = new System.Drawing.Point(33, 144);
            this.chb_Z.MouseBack = null;
            this.chb_Z.Name = "chb_Z";
            this.chb_Z.NormlBack = null;
            this.chb_Z.SelectedDownBack = null;
            this.chb_Z.SelectedMouseBack = null;
            this.chb_Z.SelectedNormlBack = null;
            this.chb_Z.Size = new System.Drawing.Size(135, 21);
            this.chb_Z.TabIndex = 73;
            this.chb_Z.Text = "Target_Z (Z)";
            this.chb_Z.UseVisualStyleBackColor = false;
            // 
            // chb_Velocity
            // 
            this.chb_Velocity.BackColor = System.Drawing.Color.Transparent;
            this.chb_Velocity.Checked = true;
            this.chb_Velocity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Velocity.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Velocity.DownBack = null;
            this.chb_Velocity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Velocity.ForeColor = System.Drawing.Color.White;
            this.chb_Velocity.LightEffect = false;
            this.chb_Velocity.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Velocity.Location = new System.Drawing.Point(33, 234);
            this.chb_Velocity.MouseBack = null;
            this.chb_Velocity.Name = "chb_Velocity";
            this.chb_Velocity.NormlBack = null;
            this.chb_Velocity.SelectedDownBack = null;
            this.chb_Velocity.SelectedMouseBack = null;
            this.chb_Velocity.SelectedNormlBack = null;
            this.chb_Velocity.Size = new System.Drawing.Size(135, 21);
            this.chb_Velocity.TabIndex = 72;
            this.chb_Velocity.Text = "Target_Velocity (V)";
            this.chb_Velocity.UseVisualStyleBackColor = false;
            // 
            // chb_X
            // 
            this.chb_X.BackColor = System.Drawing.Color.Transparent;
            this.chb_X.Checked = true;
            this.chb_X.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_X.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_X.DownBack = null;
            this.chb_X.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_X.ForeColor = System.Drawing.Color.White;
            this.chb_X.LightEffect = false;
            this.chb_X.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_X.Location = new System.Drawing.Point(33, 54);
            this.chb_X.MouseBack = null;
            this.chb_X.Name = "chb_X";
            this.chb_X.NormlBack = null;
            this.chb_X.SelectedDownBack = null;
            this.chb_X.SelectedMouseBack = null;
            this.chb_X.SelectedNormlBack = null;
            this.chb_X.Size = new System.Drawing.Size(135, 21);
            this.chb_X.TabIndex = 71;
            this.chb_X.Text = "Target_X (X)";
            this.chb_X.UseVisualStyleBackColor = false;
            // 
            // but_Application
            // 
            this.but_Application.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Application.DownBack = null;
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Application.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.IsDrawBorder = false;
            this.but_Application.IsDrawGlass = false;
            this.but_Application.Location = new System.Drawing.Point(211, 327);
            this.but_Application.MouseBack = null;
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.NormlBack = null;
            this.but_Application.Size = new System.Drawing.Size(100, 30);
            this.but_Application.TabIndex = 70;
            this.but_Application.Text = "应   用";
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
            this.panel1.Size = new System.Drawing.Size(554, 31);
            this.panel1.TabIndex = 69;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Size = new System.Drawing.Size(81, 17);
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "Data Display";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Back = System.Drawing.SystemColors.Control;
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
            this.skinMenuStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemDown")));
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.skinMenuStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemMouse")));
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
            this.skinMenuStrip1.Location = new System.Drawing.Point(520, 0);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.SkinAllColor = true;
            this.skinMenuStrip1.TabIndex = 64;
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
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // chb_Class
            // 
            this.chb_Class.BackColor = System.Drawing.Color.Transparent;
            this.chb_Class.Checked = true;
            this.chb_Class.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Class.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Class.DownBack = null;
            this.chb_Class.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Class.ForeColor = System.Drawing.Color.White;
            this.chb_Class.LightEffect = false;
            this.chb_Class.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Class.Location = new System.Drawing.Point(195, 144);
            this.chb_Class.MouseBack = null;
            this.chb_Class.Name = "chb_Class";
            this.chb_Class.NormlBack = null;
            this.chb_Class.SelectedDownBack = null;
            this.chb_Class.SelectedMouseBack = null;
            this.chb_Class.SelectedNormlBack = null;
            this.chb_Class.Size = new System.Drawing.Size(135, 21);
            this.chb_Class.TabIndex = 46;
            this.chb_Class.Text = "Target_Class (Class)";
            this.chb_Class.UseVisualStyleBackColor = false;
            // 
            // chb_Range
            // 
            this.chb_Range.BackColor = System.Drawing.Color.Transparent;
            this.chb_Range.Checked = true;
            this.chb_Range.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Range.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Range.DownBack = null;
            this.chb_Range.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Range.ForeColor = System.Drawing.Color.White;
            this.chb_Range.LightEffect = false;
            this.chb_Range.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Range.Location = new System.Drawing.Point(33, 189);
            this.chb_Range.MouseBack = null;
            this.chb_Range.Name = "chb_Range";
            this.chb_Range.NormlBack = null;
            this.chb_Range.SelectedDownBack = null;
            this.chb_Range.SelectedMouseBack = null;
            this.chb_Range.SelectedNormlBack = null;
            this.chb_Range.Size = new System.Drawing.Size(135, 21);
            this.chb_Range.TabIndex = 76;
            this.chb_Range.Text = "Target_RangeXY (R)";
            this.chb_Range.UseVisualStyleBackColor = false;
            // 
            // chb_Azimuth
            // 
            this.chb_Azimuth.BackColor = System.Drawing.Color.Transparent;
            this.chb_Azimuth.Checked = true;
            this.chb_Azimuth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Azimuth.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Azimuth.DownBack = null;
            this.chb_Azimuth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Azimuth.ForeColor = System.Drawing.Color.White;
            this.chb_Azimuth.LightEffect = false;
            this.chb_Azimuth.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Azimuth.Location = new System.Drawing.Point(195, 54);
            this.chb_Azimuth.MouseBack = null;
            this.chb_Azimuth.Name = "chb_Azimuth";
            this.chb_Azimuth.NormlBack = null;
            this.chb_Azimuth.SelectedDownBack = null;
            this.chb_Azimuth.SelectedMouseBack = null;
            this.chb_Azimuth.SelectedNormlBack = null;
            this.chb_Azimuth.Size = new System.Drawing.Size(135, 21);
            this.chb_Azimuth.TabIndex = 77;
            this.chb_Azimuth.Text = "Target_Azimuth (α)";
            this.chb_Azimuth.UseVisualStyleBackColor = false;
            // 
            // chb_Pitch
            // 
            this.chb_Pitch.BackColor = System.Drawing.Color.Transparent;
            this.chb_Pitch.Checked = true;
            this.chb_Pitch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Pitch.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Pitch.DownBack = null;
            this.chb_Pitch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Pitch.ForeColor = System.Drawing.Color.White;
            this.chb_Pitch.LightEffect = false;
            this.chb_Pitch.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Pitch.Location = new System.Drawing.Point(195, 99);
            this.chb_Pitch.MouseBack = null;
            this.chb_Pitch.Name = "chb_Pitch";
            this.chb_Pitch.NormlBack = null;
            this.chb_Pitch.SelectedDownBack = null;
            this.chb_Pitch.SelectedMouseBack = null;
            this.chb_Pitch.SelectedNormlBack = null;
            this.chb_Pitch.Size = new System.Drawing.Size(135, 21);
            this.chb_Pitch.TabIndex = 78;
            this.chb_Pitch.Text = "Target_Pitch (β)";
            this.chb_Pitch.UseVisualStyleBackColor = false;
            // 
            // chb_SNR
            // 
            this.chb_SNR.BackColor = System.Drawing.Color.Transparent;
            this.chb_SNR.Checked = true;
            this.chb_SNR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_SNR.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_SNR.DownBack = null;
            this.chb_SNR.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_SNR.ForeColor = System.Drawing.Color.White;
            this.chb_SNR.LightEffect = false;
            this.chb_SNR.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_SNR.Location = new System.Drawing.Point(33, 279);
            this.chb_SNR.MouseBack = null;
            this.chb_SNR.Name = "chb_SNR";
            this.chb_SNR.NormlBack = null;
            this.chb_SNR.SelectedDownBack = null;
            this.chb_SNR.SelectedMouseBack = null;
            this.chb_SNR.SelectedNormlBack = null;
            this.chb_SNR.Size = new System.Drawing.Size(135, 21);
            this.chb_SNR.TabIndex = 79;
            this.chb_SNR.Text = "Target_SNR (SNR)";
            this.chb_SNR.UseVisualStyleBackColor = false;
            // 
            // chb_AverageHeight
            // 
            this.chb_AverageHeight.BackColor = System.Drawing.Color.Transparent;
            this.chb_AverageHeight.Checked = true;
            this.chb_AverageHeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_AverageHeight.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_AverageHeight.DownBack = null;
            this.chb_AverageHeight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_AverageHeight.ForeColor = System.Drawing.Color.White;
            this.chb_AverageHeight.LightEffect = false;
            this.chb_AverageHeight.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_AverageHeight.Location = new System.Drawing.Point(195, 234);
            this.chb_AverageHeight.MouseBack = null;
            this.chb_AverageHeight.Name = "chb_AverageHeight";
            this.chb_AverageHeight.NormlBack = null;
            this.chb_AverageHeight.SelectedDownBack = null;
            this.chb_AverageHeight.SelectedMouseBack = null;
            this.chb_AverageHeight.SelectedNormlBack = null;
            this.chb_AverageHeight.Size = new System.Drawing.Size(155, 21);
            this.chb_AverageHeight.TabIndex = 80;
            this.chb_AverageHeight.Text = "Average_Height (AVG)";
            this.chb_AverageHeight.UseVisualStyleBackColor = false;
            // 
            // chb_VarianceHeight
            // 
            this.chb_VarianceHeight.BackColor = System.Drawing.Color.Transparent;
            this.chb_VarianceHeight.Checked = true;
            this.chb_VarianceHeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_VarianceHeight.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_VarianceHeight.DownBack = null;
            this.chb_VarianceHeight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_VarianceHeight.ForeColor = System.Drawing.Color.White;
            this.chb_VarianceHeight.LightEffect = false;
            this.chb_VarianceHeight.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_VarianceHeight.Location = new System.Drawing.Point(195, 279);
            this.chb_VarianceHeight.MouseBack = null;
            this.chb_VarianceHeight.Name = "chb_VarianceHeight";
            this.chb_VarianceHeight.NormlBack = null;
            this.chb_VarianceHeight.SelectedDownBack = null;
            this.chb_VarianceHeight.SelectedMouseBack = null;
            this.chb_VarianceHeight.SelectedNormlBack = null;
            this.chb_VarianceHeight.Size = new System.Drawing.Size(155, 21);
            this.chb_VarianceHeight.TabIndex = 81;
            this.chb_VarianceHeight.Text = "Variance_Height (VAR)";
            this.chb_VarianceHeight.UseVisualStyleBackColor = false;
            // 
            // chb_Count1
            // 
            this.chb_Count1.BackColor = System.Drawing.Color.Transparent;
            this.chb_Count1.Checked = true;
            this.chb_Count1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Count1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Count1.DownBack = null;
            this.chb_Count1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Count1.ForeColor = System.Drawing.Color.White;
            this.chb_Count1.LightEffect = false;
            this.chb_Count1.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Count1.Location = new System.Drawing.Point(377, 54);
            this.chb_Count1.MouseBack = null;
            this.chb_Count1.Name = "chb_Count1";
            this.chb_Count1.NormlBack = null;
            this.chb_Count1.SelectedDownBack = null;
            this.chb_Count1.SelectedMouseBack = null;
            this.chb_Count1.SelectedNormlBack = null;
            this.chb_Count1.Size = new System.Drawing.Size(147, 21);
            this.chb_Count1.TabIndex = 82;
            this.chb_Count1.Text = "Target_Count1 (C1)";
            this.chb_Count1.UseVisualStyleBackColor = false;
            // 
            // chb_Count4
            // 
            this.chb_Count4.BackColor = System.Drawing.Color.Transparent;
            this.chb_Count4.Checked = true;
            this.chb_Count4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Count4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Count4.DownBack = null;
            this.chb_Count4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Count4.ForeColor = System.Drawing.Color.White;
            this.chb_Count4.LightEffect = false;
            this.chb_Count4.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Count4.Location = new System.Drawing.Point(377, 189);
            this.chb_Count4.MouseBack = null;
            this.chb_Count4.Name = "chb_Count4";
            this.chb_Count4.NormlBack = null;
            this.chb_Count4.SelectedDownBack = null;
            this.chb_Count4.SelectedMouseBack = null;
            this.chb_Count4.SelectedNormlBack = null;
            this.chb_Count4.Size = new System.Drawing.Size(147, 21);
            this.chb_Count4.TabIndex = 83;
            this.chb_Count4.Text = "Target_Count4 (C4)";
            this.chb_Count4.UseVisualStyleBackColor = false;
            // 
            // chb_Count2
            // 
            this.chb_Count2.BackColor = System.Drawing.Color.Transparent;
            this.chb_Count2.Checked = true;
            this.chb_Count2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Count2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Count2.DownBack = null;
            this.chb_Count2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Count2.ForeColor = System.Drawing.Color.White;
            this.chb_Count2.LightEffect = false;
            this.chb_Count2.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Count2.Location = new System.Drawing.Point(377, 99);
            this.chb_Count2.MouseBack = null;
            this.chb_Count2.Name = "chb_Count2";
            this.chb_Count2.NormlBack = null;
            this.chb_Count2.SelectedDownBack = null;
            this.chb_Count2.SelectedMouseBack = null;
            this.chb_Count2.SelectedNormlBack = null;
            this.chb_Count2.Size = new System.Drawing.Size(147, 21);
            this.chb_Count2.TabIndex = 84;
            this.chb_Count2.Text = "Target_Count2 (C2)";
            this.chb_Count2.UseVisualStyleBackColor = false;
            // 
            // chb_Count3
            // 
            this.chb_Count3.BackColor = System.Drawing.Color.Transparent;
            this.chb_Count3.Checked = true;
            this.chb_Count3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Count3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Count3.DownBack = null;
            this.chb_Count3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Count3.ForeColor = System.Drawing.Color.White;
            this.chb_Count3.LightEffect = false;
            this.chb_Count3.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Count3.Location = new System.Drawing.Point(377, 144);
            this.chb_Count3.MouseBack = null;
            this.chb_Count3.Name = "chb_Count3";
            this.chb_Count3.NormlBack = null;
            this.chb_Count3.SelectedDownBack = null;
            this.chb_Count3.SelectedMouseBack = null;
            this.chb_Count3.SelectedNormlBack = null;
            this.chb_Count3.Size = new System.Drawing.Size(147, 21);
            this.chb_Count3.TabIndex = 85;
            this.chb_Count3.Text = "Target_Count3 (C3)";
            this.chb_Count3.UseVisualStyleBackColor = false;
            // 
            // chb_Count5
            // 
            this.chb_Count5.BackColor = System.Drawing.Color.Transparent;
            this.chb_Count5.Checked = true;
            this.chb_Count5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Count5.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Count5.DownBack = null;
            this.chb_Count5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Count5.ForeColor = System.Drawing.Color.White;
            this.chb_Count5.LightEffect = false;
            this.chb_Count5.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Count5.Location = new System.Drawing.Point(377, 244);
            this.chb_Count5.MouseBack = null;
            this.chb_Count5.Name = "chb_Count5";
            this.chb_Count5.NormlBack = null;
            this.chb_Count5.SelectedDownBack = null;
            this.chb_Count5.SelectedMouseBack = null;
            this.chb_Count5.SelectedNormlBack = null;
            this.chb_Count5.Size = new System.Drawing.Size(147, 21);
            this.chb_Count5.TabIndex = 86;
            this.chb_Count5.Text = "Target_Count5 (C5)";
            this.chb_Count5.UseVisualStyleBackColor = false;
            // 
            // chb_Confid
            // 
            this.chb_Confid.BackColor = System.Drawing.Color.Transparent;
            this.chb_Confid.Checked = true;
            this.chb_Confid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Confid.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_Confid.DownBack = null;
            this.chb_Confid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Confid.ForeColor = System.Drawing.Color.White;
            this.chb_Confid.LightEffect = false;
            this.chb_Confid.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_Confid.Location = new System.Drawing.Point(377, 279);
            this.chb_Confid.MouseBack = null;
            this.chb_Confid.Name = "chb_Confid";
            this.chb_Confid.NormlBack = null;
            this.chb_Confid.SelectedDownBack = null;
            this.chb_Confid.SelectedMouseBack = null;
            this.chb_Confid.SelectedNormlBack = null;
            this.chb_Confid.Size = new System.Drawing.Size(147, 21);
            this.chb_Confid.TabIndex = 87;
            this.chb_Confid.Text = "Target_Confid (Rate)";
            this.chb_Confid.UseVisualStyleBackColor = false;
            // 
            // TxtForSR75Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 387);
            this.Controls.Add(this.skinPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TxtForSR75Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TxtForSR75Form";
            this.Load += new System.EventHandler(this.TxtForm_Load);
            this.skinPanel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinPanel skinPanel4;
        private CCWin.SkinControl.SkinCheckBox chb_Sate;
        private CCWin.SkinControl.SkinCheckBox chb_Y;
        private CCWin.SkinControl.SkinCheckBox chb_Z;
        private CCWin.SkinControl.SkinCheckBox chb_Velocity;
        private CCWin.SkinControl.SkinCheckBox chb_X;
        private CCWin.SkinControl.SkinButton but_Application;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
        private CCWin.SkinControl.SkinCheckBox chb_Class;
        private CCWin.SkinControl.SkinCheckBox chb_Range;
        private CCWin.SkinControl.SkinCheckBox chb_Azimuth;
        private CCWin.SkinControl.SkinCheckBox chb_Pitch;
        private CCWin.SkinControl.SkinCheckBox chb_SNR;
        private CCWin.SkinControl.SkinCheckBox chb_VarianceHeight;
        private CCWin.SkinControl.SkinCheckBox chb_AverageHeight;
        private CCWin.SkinControl.SkinCheckBox chb_Count4;
        private CCWin.SkinControl.SkinCheckBox chb_Count1;
        private CCWin.SkinControl.SkinCheckBox chb_Confid;
        private CCWin.SkinControl.SkinCheckBox chb_Count5;
        private CCWin.SkinControl.SkinCheckBox chb_Count3;
        private CCWin.SkinControl.SkinCheckBox chb_Count2;
    }
}
