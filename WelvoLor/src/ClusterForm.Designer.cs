namespace WelvoLor
{
    partial class ClusterForm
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
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.chb_All = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Moving = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Oncoming = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Stationary = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Crossing = new CCWin.SkinControl.SkinCheckBox();
            this.chb_CrossingStationary = new CCWin.SkinControl.SkinCheckBox();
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
            this.skinPanel4.Controls.Add(this.chb_All);
            this.skinPanel4.Controls.Add(this.chb_Moving);
            this.skinPanel4.Controls.Add(this.chb_Oncoming);
            this.skinPanel4.Controls.Add(this.chb_Stationary);
            this.skinPanel4.Controls.Add(this.chb_Crossing);
            this.skinPanel4.Controls.Add(this.chb_CrossingStationary);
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
            this.panel1.Size = new System.Drawing.Size(278, 31);
            //
            // ts_Main
            //
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Text = "Cluster display";
            //
            // skinMenuStrip1
            //
            this.skinMenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.skinMenuStrip1.Fore = System.Drawing.Color.White;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(244, 0);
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
            // but_Application
            //
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.but_Application.ForeColor = System.Drawing.Color.White;
            this.but_Application.Location = new System.Drawing.Point(90, 240);
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(100, 30);
            this.but_Application.Text = "应   用";
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            //
            // chb_All
            //
            this.chb_All.AutoSize = true;
            this.chb_All.Checked = true;
            this.chb_All.Location = new System.Drawing.Point(40, 50);
            this.chb_All.Name = "chb_All";
            this.chb_All.Tag = "Cluster_All";
            this.chb_All.Text = "All";
            //
            // chb_Moving
            //
            this.chb_Moving.AutoSize = true;
            this.chb_Moving.Checked = true;
            this.chb_Moving.Location = new System.Drawing.Point(40, 80);
            this.chb_Moving.Name = "chb_Moving";
            this.chb_Moving.Tag = "Cluster_Moving";
            this.chb_Moving.Text = "Moving";
            //
            // chb_Oncoming
            //
            this.chb_Oncoming.AutoSize = true;
            this.chb_Oncoming.Checked = true;
            this.chb_Oncoming.Location = new System.Drawing.Point(40, 110);
            this.chb_Oncoming.Name = "chb_Oncoming";
            this.chb_Oncoming.Tag = "Cluster_Oncoming";
            this.chb_Oncoming.Text = "Oncoming";
            //
            // chb_Stationary
            //
            this.chb_Stationary.AutoSize = true;
            this.chb_Stationary.Checked = true;
            this.chb_Stationary.Location = new System.Drawing.Point(40, 140);
            this.chb_Stationary.Name = "chb_Stationary";
            this.chb_Stationary.Tag = "Cluster_Stationary";
            this.chb_Stationary.Text = "Stationary";
            //
            // chb_Crossing
            //
            this.chb_Crossing.AutoSize = true;
            this.chb_Crossing.Checked = true;
            this.chb_Crossing.Location = new System.Drawing.Point(40, 170);
            this.chb_Crossing.Name = "chb_Crossing";
            this.chb_Crossing.Tag = "Cluster_Crossing";
            this.chb_Crossing.Text = "Crossing";
            //
            // chb_CrossingStationary
            //
            this.chb_CrossingStationary.AutoSize = true;
            this.chb_CrossingStationary.Checked = true;
            this.chb_CrossingStationary.Location = new System.Drawing.Point(40, 200);
            this.chb_CrossingStationary.Name = "chb_CrossingStationary";
            this.chb_CrossingStationary.Tag = "Cluster_CrossingStationary";
            this.chb_CrossingStationary.Text = "Crossing stationary";
            //
            // ClusterForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 290);
            this.Controls.Add(this.skinPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ClusterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ClusterForm_Load);
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected CCWin.SkinControl.SkinPanel skinPanel4;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label ts_Main;
        protected CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
        protected CCWin.SkinControl.SkinButton but_Application;
        protected CCWin.SkinControl.SkinCheckBox chb_All;
        protected CCWin.SkinControl.SkinCheckBox chb_Moving;
        protected CCWin.SkinControl.SkinCheckBox chb_Oncoming;
        protected CCWin.SkinControl.SkinCheckBox chb_Stationary;
        protected CCWin.SkinControl.SkinCheckBox chb_Crossing;
        protected CCWin.SkinControl.SkinCheckBox chb_CrossingStationary;
    }
}
