/*
 * Shows a settings window for eight rectangular areas, A through H, each with an enable check box
 * and two corner points, X1,Y1 and X2,Y2, entered as text. On load, the form first fills those
 * controls from ConfigXML keys. It then applies the shared PubClass styling and attaches one key
 * press handler to all 32 coordinate boxes, and finally sets localized captions. The window
 * position lives in PubClass.str_Coordinate: the form seeds that point with its own location and
 * copies it back into Location on each mouse move over panel1.
 */
using CCWin;
using CCWin.SkinControl;
using NanoradarLib;
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

using WelvoLor.Connection;

namespace WelvoLor
{
	public partial class ObjectCollisionForm : Form
	{
		/// <summary>
		/// Each area letter follows the same naming pattern: cb_ plus the letter enables it, and
		/// txt_ plus the letter with X1, Y1, X2 or Y2 holds a corner value. ReadType and
		/// CarriagEvent address every control by these names, so adding or renaming an area means
		/// editing both methods.
		/// </summary>
		private Label label36;
		private SkinTextBox txt_H_Y2;
		private Label label37;
		private SkinTextBox txt_H_X2;
		private Label label38;
		private SkinCheckBox cb_H;
		private SkinTextBox txt_H_Y1;
		private Label label40;
		private SkinTextBox txt_H_X1;
		private Label label41;
		private SkinTextBox txt_G_Y2;
		private Label label42;
		private SkinTextBox txt_G_X2;
		private Label label43;
		private SkinCheckBox cb_G;
		private SkinTextBox txt_G_Y1;
		private Label label44;
		private SkinTextBox txt_G_X1;
		private Label label45;
		private SkinTextBox txt_F_Y2;
		private Label label46;
		private SkinTextBox txt_F_X2;
		private Label label47;
		private SkinCheckBox cb_F;
		private SkinTextBox txt_F_Y1;
		private Label label48;
		private SkinTextBox txt_F_X1;
		private Label label49;
		private SkinTextBox txt_E_Y2;
		private Label label50;
		private SkinTextBox txt_E_X2;
		private Label label51;
		private SkinCheckBox cb_E;
		private SkinTextBox txt_E_Y1;
		private Label label52;
		private SkinTextBox txt_E_X1;
		private Label label24;
		private SkinTextBox txt_D_Y2;
		private Label label25;
		private SkinTextBox txt_D_X2;
		private Label label26;
		private SkinCheckBox cb_D;
		private SkinTextBox txt_D_Y1;
		private Label label27;
		private SkinTextBox txt_D_X1;
		private Label label28;
		private SkinTextBox txt_C_Y2;
		private Label label29;
		private SkinTextBox txt_C_X2;
		private Label label30;
		private SkinCheckBox cb_C;
		private SkinTextBox txt_C_Y1;
		private Label label35;
		private SkinTextBox txt_C_X1;
		private Label label20;
		private SkinTextBox txt_B_Y2;
		private Label label21;
		private SkinTextBox txt_B_X2;
		private Label label22;
		private SkinCheckBox cb_B;
		private SkinTextBox txt_B_Y1;
		private Label label23;
		private SkinTextBox txt_B_X1;
		private Label label8;
		private SkinTextBox txt_A_Y2;
		private Label label19;
		private SkinTextBox txt_A_X2;
		private Label label7;
		private SkinCheckBox cb_A;
		private SkinButton but_Application;
		private SkinTextBox txt_A_Y1;
		private Label label54;
		private SkinTextBox txt_A_X1;
		private SkinButton but_Rep;
		private Label ts_Main;
		private SkinButton but_Clear;
		private Panel panel1;
		private SkinMenuStrip skinMenuStrip1;
		private ToolStripMenuItem ts_Close;
		private SkinPanel skinPanel4;
		private PictureBox pictureBox1;

		public bool con_Sign = false;

		public int str_Refresh = 0;

		private Serial_PortUtil str_SerPort = null;

		public int baudIndexForm = 0;

		public string com = "";

		private IContainer components = null;

		public ObjectCollisionForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The order matters because LoadLanguage runs last, so its captions replace whatever Text
		/// the designer set, and CarriagEvent records the form's location only after the values
		/// have been loaded.
		/// </summary>
		private void ObjectCollisionForm_Load(object sender, EventArgs e)
		{
			this.ReadType();
			this.CarriagEvent();
			this.LoadLanguage();
		}

		/// <summary>
		/// Adds an extended window style to the parameters Windows uses when it creates this form's
		/// handle.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// 33554432 is 0x02000000, the Win32 WS_EX_COMPOSITED flag. It makes Windows paint
				// the form and its child controls together with double buffering, which cuts
				// flicker across the many skinned controls.
				cp.ExStyle |= 33554432;
				return cp;
			}
		}

		/// <summary>
		/// Reads one bool and four strings per area. Missing keys fall back to "false" and "100",
		/// so with an empty config every area starts disabled and every corner shows 100.
		/// </summary>
		private void ReadType()
		{
			// bool.Parse accepts only "true" or "false" in any letter case, with optional
			// surrounding whitespace. Any other stored value throws a FormatException, which stops
			// the load and leaves every area after the bad key unfilled.
			this.cb_A.Checked = bool.Parse(ConfigXML.GetKeyString("Area_A", "false"));
			// Coordinates are copied as raw text, and nothing here checks that they are numbers or
			// that the second corner differs from the first.
			this.txt_A_X1.Text = ConfigXML.GetKeyString("Point_A_X1", "100");
			this.txt_A_Y1.Text = ConfigXML.GetKeyString("Point_A_Y1", "100");
			this.txt_A_X2.Text = ConfigXML.GetKeyString("Point_A_X2", "100");
			this.txt_A_Y2.Text = ConfigXML.GetKeyString("Point_A_Y2", "100");
			this.cb_B.Checked = bool.Parse(ConfigXML.GetKeyString("Area_B", "false"));
			this.txt_B_X1.Text = ConfigXML.GetKeyString("Point_B_X1", "100");
			this.txt_B_Y1.Text = ConfigXML.GetKeyString("Point_B_Y1", "100");
			this.txt_B_X2.Text = ConfigXML.GetKeyString("Point_B_X2", "100");
			this.txt_B_Y2.Text = ConfigXML.GetKeyString("Point_B_Y2", "100");
			this.cb_C.Checked = bool.Parse(ConfigXML.GetKeyString("Area_C", "false"));
			this.txt_C_X1.Text = ConfigXML.GetKeyString("Point_C_X1", "100");
			this.txt_C_Y1.Text = ConfigXML.GetKeyString("Point_C_Y1", "100");
			this.txt_C_X2.Text = ConfigXML.GetKeyString("Point_C_X2", "100");
			this.txt_C_Y2.Text = ConfigXML.GetKeyString("Point_C_Y2", "100");
			this.cb_D.Checked = bool.Parse(ConfigXML.GetKeyString("Area_D", "false"));
			this.txt_D_X1.Text = ConfigXML.GetKeyString("Point_D_X1", "100");
			this.txt_D_Y1.Text = ConfigXML.GetKeyString("Point_D_Y1", "100");
			this.txt_D_X2.Text = ConfigXML.GetKeyString("Point_D_X2", "100");
			this.txt_D_Y2.Text = ConfigXML.GetKeyString("Point_D_Y2", "100");
			this.cb_E.Checked = bool.Parse(ConfigXML.GetKeyString("Area_E", "false"));
			this.txt_E_X1.Text = ConfigXML.GetKeyString("Point_E_X1", "100");
			this.txt_E_Y1.Text = ConfigXML.GetKeyString("Point_E_Y1", "100");
			this.txt_E_X2.Text = ConfigXML.GetKeyString("Point_E_X2", "100");
			this.txt_E_Y2.Text = ConfigXML.GetKeyString("Point_E_Y2", "100");
			this.cb_F.Checked = bool.Parse(ConfigXML.GetKeyString("Area_F", "false"));
			this.txt_F_X1.Text = ConfigXML.GetKeyString("Point_F_X1", "100");
			this.txt_F_Y1.Text = ConfigXML.GetKeyString("Point_F_Y1", "100");
			this.txt_F_X2.Text = ConfigXML.GetKeyString("Point_F_X2", "100");
			this.txt_F_Y2.Text = ConfigXML.GetKeyString("Point_F_Y2", "100");
			this.cb_G.Checked = bool.Parse(ConfigXML.GetKeyString("Area_G", "false"));
			this.txt_G_X1.Text = ConfigXML.GetKeyString("Point_G_X1", "100");
			this.txt_G_Y1.Text = ConfigXML.GetKeyString("Point_G_Y1", "100");
			this.txt_G_X2.Text = ConfigXML.GetKeyString("Point_G_X2", "100");
			this.txt_G_Y2.Text = ConfigXML.GetKeyString("Point_G_Y2", "100");
			this.cb_H.Checked = bool.Parse(ConfigXML.GetKeyString("Area_H", "false"));
			this.txt_H_X1.Text = ConfigXML.GetKeyString("Point_H_X1", "100");
			this.txt_H_Y1.Text = ConfigXML.GetKeyString("Point_H_Y1", "100");
			this.txt_H_X2.Text = ConfigXML.GetKeyString("Point_H_X2", "100");
			this.txt_H_Y2.Text = ConfigXML.GetKeyString("Point_H_Y2", "100");
		}

		/// <summary>
		/// Performs the visual setup and event wiring. It runs after ReadType, so the values loaded
		/// into the text boxes are already in place before the key press filters are attached.
		/// </summary>
		private void CarriagEvent()
		{
			PubClass.SetLogo(this);
			PubClass.SetPanelColor(this.Controls);
			// This is read after SetPanelColor has run, so the menu hover color matches whatever
			// back color skinPanel4 has at that point.
			this.skinMenuStrip1.ItemHover = this.skinPanel4.BackColor;
			PubClass.CarriagEvent(this.panel1);
			// Seeds the shared coordinate with the current location, so the first mouse move over
			// panel1 leaves the form where it is.
			PubClass.str_Coordinate = base.Location;
			// panel1 is passed to PubClass.CarriagEvent above and also gets this handler, so both
			// work from the same shared coordinate.
			this.panel1.MouseMove += new MouseEventHandler(this._MouseMove);
			// The same PubClass._KeyPress handler screens typing in every coordinate box. A box
			// left out of this list accepts input without that handler.
			this.txt_A_X1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_A_Y1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_A_X2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_A_Y2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_B_X1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_B_Y1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_B_X2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_B_Y2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_C_X1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_C_Y1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_C_X2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_C_Y2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_D_X1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_D_Y1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_D_X2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_D_Y2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_E_X1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_E_Y1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_E_X2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_E_Y2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_F_X1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_F_Y1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_F_X2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_F_Y2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_G_X1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_G_Y1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_G_X2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_G_Y2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_H_X1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_H_Y1.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_H_X2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
			this.txt_H_Y2.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
		}

		/// <summary>
		/// Moves the form to whatever PubClass.str_Coordinate holds on every mouse move over
		/// panel1. If nothing has updated that point since CarriagEvent seeded it, the form stays
		/// put.
		/// </summary>
		public void _MouseMove(object sender, MouseEventArgs e)
		{
			base.Location = PubClass.str_Coordinate;
		}

		/// <summary>
		/// Hooked to the ts_Close menu item; Close ends the form through the normal WinForms
		/// closing events.
		/// </summary>
		private void ts_Close_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The window title comes from the shared CurrencyInfo section, while the other captions
		/// come from the ObjectForm section. A key that changes in the language data must change
		/// here too.
		/// </summary>
		private void LoadLanguage()
		{
            Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");

            // The key for ts_Main is ts_BumpInfo rather than the control's own name, unlike the
            // three button keys below.
            ts_Main.Text = MultiLanguage.LanguageText("ObjectForm", "ts_BumpInfo");
            but_Rep.Text = MultiLanguage.LanguageText("ObjectForm", "but_Rep");
            but_Clear.Text = MultiLanguage.LanguageText("ObjectForm", "but_Clear");
            but_Application.Text = MultiLanguage.LanguageText("ObjectForm", "but_Application");
        }
	}
}
