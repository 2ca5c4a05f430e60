/*
 * Resets the area after the user confirms. It opens the CAN link, reads the radar number, sends a
 * reset instruction addressed to that radar, flags a configuration refresh, then frees the CAN
 * link and serial port and closes the form. ConnectCAN must succeed first, since it stores the
 * radar number the instruction uses.
 */
using System;
using System.Windows.Forms;
using WelvoLor.Connection;

namespace WelvoLor
{
    public partial class ObjectCollisionForm : Form
    {
        private void but_Rep_Click(object sender, EventArgs e)
        {
            // When con_Sign is true, only an error message is shown and nothing is sent.
            if (con_Sign==true)
            {
                MessageBox.Show(NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error43"), NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                //告警
                DialogResult answer = MessageBox.Show(NanoradarLib.MultiLanguage.LanguageText("ObjectForm", "ResetArea") + "？", NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer.Equals(DialogResult.Yes))
                {
                    // If connecting or reading the radar number fails, the form stays open;
                    // ConnectCAN has already closed the link.
                    if (!ConnectCAN()) return;

                    // The radar number is shifted left four bits and added to str_BumpNum; for
                    // radar 3 this adds 3 << 4 = 0x30.
                    Can_Functionl.SendInstruction(ARS_Instruction.Ins_Reset, ARS_Instruction.str_BumpNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                    System.Threading.Thread.Sleep(5);
                    str_Refresh = (int)NanoradarLib.PubClass.RefreshConfig.Want;
                    CloseCAN();

                    Close();
                }
            }
        }

        private bool ConnectCAN()
        {
            if (!Can_Functionl.Connect(baudIndexForm))
            {
                MessageBox.Show(NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error22"), NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Can_Functionl.Close();
                return false;
            }
            else
            {
                // A result of -1 means no radar number was read, so the link is closed and false
                // returned.
                int radarNO = Can_Instruction.ReadNOMR72(2000, new uint[] { 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701 });

                if (radarNO == -1)
                {
                    Can_Functionl.Close();
                    return false;
                }
                else
                {
                    //插入雷达号
                    Can_Functionl.str_RadarNo = radarNO;
                    return true;
                }
            }
        }

        // Close Form free CAN
        private void CloseCAN()
        {
            // Waits 100 ms before closing the CAN device; the serial port is closed only if one is
            // open, then cleared.
            System.Threading.Thread.Sleep(100);
            Can_Functionl.Close();
            if (str_SerPort != null) str_SerPort.ClosePort();
            str_SerPort = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
