namespace WelvoLor
{
    partial class ObjectForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chb_All_Type = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Point_Type = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Car_Type = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Truck_Type = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Ped_Type = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Moto_Type = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Birc_Type = new CCWin.SkinControl.SkinCheckBox();
            this.chb_Wide_Type = new CCWin.SkinControl.SkinCheckBox();
            this.skinPanel4.SuspendLayout();
            this.SuspendLayout();
            //
            // skinPanel4
            //
            this.skinPanel4.Controls.Add(this.chb_All_Type);
            this.skinPanel4.Controls.Add(this.chb_Point_Type);
            this.skinPanel4.Controls.Add(this.chb_Car_Type);
            this.skinPanel4.Controls.Add(this.chb_Truck_Type);
            this.skinPanel4.Controls.Add(this.chb_Ped_Type);
            this.skinPanel4.Controls.Add(this.chb_Moto_Type);
            this.skinPanel4.Controls.Add(this.chb_Birc_Type);
            this.skinPanel4.Controls.Add(this.chb_Wide_Type);
            //
            // panel1
            //
            this.panel1.Size = new System.Drawing.Size(398, 31);
            //
            // ts_Main
            //
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Text = "Object display";
            //
            // skinMenuStrip1
            //
            this.skinMenuStrip1.Location = new System.Drawing.Point(364, 0);
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            //
            // but_Application
            //
            this.but_Application.Location = new System.Drawing.Point(150, 300);
            this.but_Application.Size = new System.Drawing.Size(100, 30);
            //
            // chb_All
            //
            this.chb_All.Location = new System.Drawing.Point(40, 50);
            this.chb_All.Tag = "Object_All";
            //
            // chb_Moving
            //
            this.chb_Moving.Location = new System.Drawing.Point(40, 80);
            this.chb_Moving.Tag = "Object_Moving";
            //
            // chb_Oncoming
            //
            this.chb_Oncoming.Location = new System.Drawing.Point(40, 110);
            this.chb_Oncoming.Tag = "Object_Oncoming";
            //
            // chb_Stationary
            //
            this.chb_Stationary.Location = new System.Drawing.Point(40, 140);
            this.chb_Stationary.Tag = "Object_Stationary";
            //
            // chb_Crossing
            //
            this.chb_Crossing.Location = new System.Drawing.Point(40, 170);
            this.chb_Crossing.Tag = "Object_Crossing";
            //
            // chb_CrossingStationary
            //
            this.chb_CrossingStationary.Location = new System.Drawing.Point(40, 200);
            this.chb_CrossingStationary.Tag = "Object_CrossingStationary";
            //
            // chb_All_Type
            //
            this.chb_All_Type.AutoSize = true;
            this.chb_All_Type.Checked = true;
            this.chb_All_Type.Location = new System.Drawing.Point(220, 50);
            this.chb_All_Type.Name = "chb_All_Type";
            this.chb_All_Type.Tag = "Object_All_Type";
            this.chb_All_Type.Text = "All";
            //
            // chb_Point_Type
            //
            this.chb_Point_Type.AutoSize = true;
            this.chb_Point_Type.Checked = true;
            this.chb_Point_Type.Location = new System.Drawing.Point(220, 80);
            this.chb_Point_Type.Name = "chb_Point_Type";
            this.chb_Point_Type.Tag = "Object_Point_Type";
            this.chb_Point_Type.Text = "Point";
            //
            // chb_Car_Type
            //
            this.chb_Car_Type.AutoSize = true;
            this.chb_Car_Type.Checked = true;
            this.chb_Car_Type.Location = new System.Drawing.Point(220, 110);
            this.chb_Car_Type.Name = "chb_Car_Type";
            this.chb_Car_Type.Tag = "Object_Car_Type";
            this.chb_Car_Type.Text = "Car";
            //
            // chb_Truck_Type
            //
            this.chb_Truck_Type.AutoSize = true;
            this.chb_Truck_Type.Checked = true;
            this.chb_Truck_Type.Location = new System.Drawing.Point(220, 140);
            this.chb_Truck_Type.Name = "chb_Truck_Type";
            this.chb_Truck_Type.Tag = "Object_Truck_Type";
            this.chb_Truck_Type.Text = "Truck";
            //
            // chb_Ped_Type
            //
            this.chb_Ped_Type.AutoSize = true;
            this.chb_Ped_Type.Checked = true;
            this.chb_Ped_Type.Location = new System.Drawing.Point(220, 170);
            this.chb_Ped_Type.Name = "chb_Ped_Type";
            this.chb_Ped_Type.Tag = "Object_Ped_Type";
            this.chb_Ped_Type.Text = "Pedestrian";
            //
            // chb_Moto_Type
            //
            this.chb_Moto_Type.AutoSize = true;
            this.chb_Moto_Type.Checked = true;
            this.chb_Moto_Type.Location = new System.Drawing.Point(220, 200);
            this.chb_Moto_Type.Name = "chb_Moto_Type";
            this.chb_Moto_Type.Tag = "Object_Moto_Type";
            this.chb_Moto_Type.Text = "Motorcycle";
            //
            // chb_Birc_Type
            //
            this.chb_Birc_Type.AutoSize = true;
            this.chb_Birc_Type.Checked = true;
            this.chb_Birc_Type.Location = new System.Drawing.Point(220, 230);
            this.chb_Birc_Type.Name = "chb_Birc_Type";
            this.chb_Birc_Type.Tag = "Object_Birc_Type";
            this.chb_Birc_Type.Text = "Bicycle";
            //
            // chb_Wide_Type
            //
            this.chb_Wide_Type.AutoSize = true;
            this.chb_Wide_Type.Checked = true;
            this.chb_Wide_Type.Location = new System.Drawing.Point(220, 260);
            this.chb_Wide_Type.Name = "chb_Wide_Type";
            this.chb_Wide_Type.Tag = "Object_Wide_Type";
            this.chb_Wide_Type.Text = "Wide";
            //
            // ObjectForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 350);
            this.Name = "ObjectForm";
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private CCWin.SkinControl.SkinCheckBox chb_All_Type;
        private CCWin.SkinControl.SkinCheckBox chb_Point_Type;
        private CCWin.SkinControl.SkinCheckBox chb_Car_Type;
        private CCWin.SkinControl.SkinCheckBox chb_Truck_Type;
        private CCWin.SkinControl.SkinCheckBox chb_Ped_Type;
        private CCWin.SkinControl.SkinCheckBox chb_Moto_Type;
        private CCWin.SkinControl.SkinCheckBox chb_Birc_Type;
        private CCWin.SkinControl.SkinCheckBox chb_Wide_Type;
    }
}
