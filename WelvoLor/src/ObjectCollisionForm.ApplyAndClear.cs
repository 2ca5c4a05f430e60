/*
 * Handles the two buttons of the collision-area dialog, which send up to eight rectangular areas,
 * A to H, to a radar and store them in ConfigXML. Apply first checks con_Sign and a panel count.
 * It then range-checks every corner, opens either CAN or a serial port depending on com, and sends
 * an open or close frame followed by one frame per area. Only after that does it write all values
 * to ConfigXML and close the form. Clear asks for confirmation, sends a single clear frame, resets
 * every stored area to disabled with zero corners, and calls ReadType. Both handlers share the
 * com/str_SerPort transport choice, the 5 ms gaps between frames, and the str_Refresh field.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Threading;
using WelvoLor.Connection;
using NanoradarLib;
#endregion

namespace WelvoLor
{
    public partial class ObjectCollisionForm : System.Windows.Forms.Form
    {
        #region 确定按钮
        /// <summary>
        /// Apply handler. Every validation step runs before any connection is opened, so rejected
        /// input sends no frame and saves nothing. After validation the order is: connect, open or
        /// close frame, eight area frames in index order 0 to 7, config writes, CloseCAN, and
        /// finally closing the form.
        /// </summary>
        private void but_Application_Click(object sender, EventArgs e)
        {
            // When con_Sign is true, Error43 is shown and the handler returns before touching the
            // device or the config. Clear uses the same guard.
            if (con_Sign)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error43"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // If PubClass.ReNum returns a count above zero for skinPanel4, Error38 is shown and
            // nothing is sent or saved.
            if (PubClass.ReNum(skinPanel4) > 0)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error38"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Every X corner of all eight areas must lie in -500 to 1138 inclusive, whether or not
            // its area is checked. For example, A_X1 = 1139 or -501 shows Error48. The H_X2 lower
            // bound sits outside the negated group, but the whole condition is still true exactly
            // when any one bound fails. Each box goes through int.Parse here, so all sixteen X
            // boxes must hold integer text at this point.
            if (!(int.Parse(this.txt_A_X1.Text) <= 1138 && int.Parse(this.txt_A_X1.Text) >= -500 &&
                int.Parse(this.txt_A_X2.Text) <= 1138 && int.Parse(this.txt_A_X2.Text) >= -500 &&
                int.Parse(this.txt_B_X1.Text) <= 1138 && int.Parse(this.txt_B_X1.Text) >= -500 &&
                int.Parse(this.txt_B_X2.Text) <= 1138 && int.Parse(this.txt_B_X2.Text) >= -500 &&
                int.Parse(this.txt_C_X1.Text) <= 1138 && int.Parse(this.txt_C_X1.Text) >= -500 &&
                int.Parse(this.txt_C_X2.Text) <= 1138 && int.Parse(this.txt_C_X2.Text) >= -500 &&
                int.Parse(this.txt_D_X1.Text) <= 1138 && int.Parse(this.txt_D_X1.Text) >= -500 &&
                int.Parse(this.txt_D_X2.Text) <= 1138 && int.Parse(this.txt_D_X2.Text) >= -500 &&
                int.Parse(this.txt_E_X1.Text) <= 1138 && int.Parse(this.txt_E_X1.Text) >= -500 &&
                int.Parse(this.txt_E_X2.Text) <= 1138 && int.Parse(this.txt_E_X2.Text) >= -500 &&
                int.Parse(this.txt_F_X1.Text) <= 1138 && int.Parse(this.txt_F_X1.Text) >= -500 &&
                int.Parse(this.txt_F_X2.Text) <= 1138 && int.Parse(this.txt_F_X2.Text) >= -500 &&
                int.Parse(this.txt_G_X1.Text) <= 1138 && int.Parse(this.txt_G_X1.Text) >= -500 &&
                int.Parse(this.txt_G_X2.Text) <= 1138 && int.Parse(this.txt_G_X2.Text) >= -500 &&
                int.Parse(this.txt_H_X1.Text) <= 1138 && int.Parse(this.txt_H_X1.Text) >= -500 &&
                int.Parse(this.txt_H_X2.Text) <= 1138) || int.Parse(this.txt_H_X2.Text) < -500)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error48"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Same structure for Y. Every Y corner must lie in -204 to 204 inclusive, checked or
            // not. A value such as 205 or -205 shows Error49 and stops before connecting.
            if (!(int.Parse(this.txt_A_Y1.Text) <= 204 && int.Parse(this.txt_A_Y1.Text) >= -204 &&
                int.Parse(this.txt_A_Y2.Text) <= 204 && int.Parse(this.txt_A_Y2.Text) >= -204 &&
                int.Parse(this.txt_B_Y1.Text) <= 204 && int.Parse(this.txt_B_Y1.Text) >= -204 &&
                int.Parse(this.txt_B_Y2.Text) <= 204 && int.Parse(this.txt_B_Y2.Text) >= -204 &&
                int.Parse(this.txt_C_Y1.Text) <= 204 && int.Parse(this.txt_C_Y1.Text) >= -204 &&
                int.Parse(this.txt_C_Y2.Text) <= 204 && int.Parse(this.txt_C_Y2.Text) >= -204 &&
                int.Parse(this.txt_D_Y1.Text) <= 204 && int.Parse(this.txt_D_Y1.Text) >= -204 &&
                int.Parse(this.txt_D_Y2.Text) <= 204 && int.Parse(this.txt_D_Y2.Text) >= -204 &&
                int.Parse(this.txt_E_Y1.Text) <= 204 && int.Parse(this.txt_E_Y1.Text) >= -204 &&
                int.Parse(this.txt_E_Y2.Text) <= 204 && int.Parse(this.txt_E_Y2.Text) >= -204 &&
                int.Parse(this.txt_F_Y1.Text) <= 204 && int.Parse(this.txt_F_Y1.Text) >= -204 &&
                int.Parse(this.txt_F_Y2.Text) <= 204 && int.Parse(this.txt_F_Y2.Text) >= -204 &&
                int.Parse(this.txt_G_Y1.Text) <= 204 && int.Parse(this.txt_G_Y1.Text) >= -204 &&
                int.Parse(this.txt_G_Y2.Text) <= 204 && int.Parse(this.txt_G_Y2.Text) >= -204 &&
                int.Parse(this.txt_H_Y1.Text) <= 204 && int.Parse(this.txt_H_Y1.Text) >= -204 &&
                int.Parse(this.txt_H_Y2.Text) <= 204) || int.Parse(this.txt_H_Y2.Text) < -204)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error49"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // A non-empty com selects the serial port. A null or empty com selects CAN. viaSerial then
            // picks the transport for every frame in this method.
            bool viaSerial = !string.IsNullOrEmpty(com);
            // On the CAN path, a failed ConnectCAN returns immediately, so no frame goes out and
            // ConfigXML keeps its old values.
            if (!viaSerial)
            {
                if (!ConnectCAN()) return;
            }
            else
            {
                // Each click builds a new Serial_PortUtil and replaces str_SerPort. It uses port
                // com, baudIndexForm as text, no parity, 8 data bits and one stop bit, and is then
                // opened before any frame is written.
                str_SerPort = new Serial_PortUtil(com, baudIndexForm.ToString(), "None", "8", "One");
                str_SerPort.OpenPort();
            }

            // When no area box is checked, a close frame is sent in place of the open frame and
            // str_Refresh is set to Want. The eight per-area frames below are still sent, each one
            // as SendData_Appoint, because no box is checked.
            if (!this.cb_A.Checked && !this.cb_B.Checked && !this.cb_C.Checked && !this.cb_D.Checked && !this.cb_E.Checked && !this.cb_F.Checked && !this.cb_G.Checked && !this.cb_H.Checked)
            {
                if (!viaSerial)
                {
                    // The CAN identifier is the base str_BumpNum plus the radar number shifted
                    // left four bits. For example, str_RadarNo = 3 adds 0x30, which is 48. The
                    // serial branch passes the base identifier with no radar offset.
                    Can_Functionl.SendInstruction(ARS_Instruction.Ins_Close, ARS_Instruction.str_BumpNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.Ins_Close, ARS_Instruction.str_BumpNum);
                }
                str_Refresh = (int)PubClass.RefreshConfig.Want;
            }
            else
            {
                if (!viaSerial)
                {
                    // With at least one area checked, Ins_Open goes to the same identifier. This
                    // branch leaves str_Refresh unchanged.
                    Can_Functionl.SendInstruction(ARS_Instruction.Ins_Open, ARS_Instruction.str_BumpNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.Ins_Open, ARS_Instruction.str_BumpNum);
                }
            }
            // There are eight 5 ms pauses between the open/close frame and the area frames, so
            // Apply blocks the UI thread for at least 40 ms. Without them the frames would be sent
            // back to back.
            Thread.Sleep(5);

            // Area A uses index 0. A checked area sends SendData_Collision with its index and its
            // corners in the order X1, Y1, X2, Y2. An unchecked area sends SendData_Appoint with
            // only its index. Every index gets exactly one frame, so each Apply sends eight area
            // frames.
            if (this.cb_A.Checked)
            {
                if (!viaSerial)
                {
                    // Area frames use str_AreaNum as the base identifier, with the same
                    // str_RadarNo << 4 offset as the open/close frame.
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Collision(0, this.txt_A_X1.Text, this.txt_A_Y1.Text, this.txt_A_X2.Text, this.txt_A_Y2.Text), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Collision(0, this.txt_A_X1.Text, this.txt_A_Y1.Text, this.txt_A_X2.Text, this.txt_A_Y2.Text), ARS_Instruction.str_AreaNum);
                }
            }
            else
            {
                // Unchecking an area does not skip it. The index-only frame is still sent for that
                // position.
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Appoint(0), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Appoint(0), ARS_Instruction.str_AreaNum);
                }
            }
            Thread.Sleep(5);

            // Area B uses index 1. Indices follow the letters, A = 0 through H = 7, and the same
            // checked/unchecked pattern repeats for every letter.
            if (this.cb_B.Checked)
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Collision(1, this.txt_B_X1.Text, this.txt_B_Y1.Text, this.txt_B_X2.Text, this.txt_B_Y2.Text), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Collision(1, this.txt_B_X1.Text, this.txt_B_Y1.Text, this.txt_B_X2.Text, this.txt_B_Y2.Text), ARS_Instruction.str_AreaNum);
                }
            }
            else
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Appoint(1), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Appoint(1), ARS_Instruction.str_AreaNum);
                }
            }
            Thread.Sleep(5);

            // Area C uses index 2. Only the transport and its identifier differ between the two
            // branches; the payload from ARS_Instruction is the same for CAN and serial.
            if (this.cb_C.Checked)
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Collision(2, this.txt_C_X1.Text, this.txt_C_Y1.Text, this.txt_C_X2.Text, this.txt_C_Y2.Text), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Collision(2, this.txt_C_X1.Text, this.txt_C_Y1.Text, this.txt_C_X2.Text, this.txt_C_Y2.Text), ARS_Instruction.str_AreaNum);
                }
            }
            else
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Appoint(2), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Appoint(2), ARS_Instruction.str_AreaNum);
                }

            }
            Thread.Sleep(5);

            // Area D uses index 3. The raw, untrimmed Text is passed to SendData_Collision, while
            // the values saved below are trimmed.
            if (this.cb_D.Checked)
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Collision(3, this.txt_D_X1.Text, this.txt_D_Y1.Text, this.txt_D_X2.Text, this.txt_D_Y2.Text), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Collision(3, this.txt_D_X1.Text, this.txt_D_Y1.Text, this.txt_D_X2.Text, this.txt_D_Y2.Text), ARS_Instruction.str_AreaNum);
                }
            }
            else
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Appoint(3), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Appoint(3), ARS_Instruction.str_AreaNum);
                }
            }
            Thread.Sleep(5);

            // Area E uses index 4 and follows the same identifier rule: str_AreaNum plus radar
            // offset on CAN, str_AreaNum alone on serial.
            if (this.cb_E.Checked)
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Collision(4, this.txt_E_X1.Text, this.txt_E_Y1.Text, this.txt_E_X2.Text, this.txt_E_Y2.Text), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Collision(4, this.txt_E_X1.Text, this.txt_E_Y1.Text, this.txt_E_X2.Text, this.txt_E_Y2.Text), ARS_Instruction.str_AreaNum);
                }
            }
            else
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Appoint(4), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Appoint(4), ARS_Instruction.str_AreaNum);
                }
            }
            Thread.Sleep(5);

            // Area F uses index 5. Its corners have already passed the X and Y range checks above,
            // like those of every other area.
            if (this.cb_F.Checked)
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Collision(5, this.txt_F_X1.Text, this.txt_F_Y1.Text, this.txt_F_X2.Text, this.txt_F_Y2.Text), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Collision(5, this.txt_F_X1.Text, this.txt_F_Y1.Text, this.txt_F_X2.Text, this.txt_F_Y2.Text), ARS_Instruction.str_AreaNum);
                }
            }
            else
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Appoint(5), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Appoint(5), ARS_Instruction.str_AreaNum);
                }
            }
            Thread.Sleep(5);

            // Area G uses index 6, the second to last area frame.
            if (this.cb_G.Checked)
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Collision(6, this.txt_G_X1.Text, this.txt_G_Y1.Text, this.txt_G_X2.Text, this.txt_G_Y2.Text), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Collision(6, this.txt_G_X1.Text, this.txt_G_Y1.Text, this.txt_G_X2.Text, this.txt_G_Y2.Text), ARS_Instruction.str_AreaNum);
                }
            }
            else
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Appoint(6), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Appoint(6), ARS_Instruction.str_AreaNum);
                }
            }

            Thread.Sleep(5);
            // Area H uses index 7 and is the last frame sent. No pause follows it before the
            // config writes begin.
            if (this.cb_H.Checked)
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Collision(7, this.txt_H_X1.Text, this.txt_H_Y1.Text, this.txt_H_X2.Text, this.txt_H_Y2.Text), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Collision(7, this.txt_H_X1.Text, this.txt_H_Y1.Text, this.txt_H_X2.Text, this.txt_H_Y2.Text), ARS_Instruction.str_AreaNum);
                }
            }
            else
            {
                if (!viaSerial)
                {
                    Can_Functionl.SendInstruction(ARS_Instruction.SendData_Appoint(7), ARS_Instruction.str_AreaNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.SendData_Appoint(7), ARS_Instruction.str_AreaNum);
                }

            }


            #region 保存


            // Values are saved only after all eight frames have been sent. For each area, the
            // checkbox is stored as bool.ToString, giving "True" or "False", and the four corners
            // are stored as trimmed text under keys such as Area_A and Point_A_X1.
            ConfigXML.SetKeyValue("Area_A", this.cb_A.Checked.ToString());
            ConfigXML.SetKeyValue("Point_A_X1", this.txt_A_X1.Text.Trim());
            ConfigXML.SetKeyValue("Point_A_Y1", this.txt_A_Y1.Text.Trim());
            ConfigXML.SetKeyValue("Point_A_X2", this.txt_A_X2.Text.Trim());
            ConfigXML.SetKeyValue("Point_A_Y2", this.txt_A_Y2.Text.Trim());

            // B through H repeat the same five-key pattern, with the letter changed in both the
            // Area_ key and the Point_ keys.
            ConfigXML.SetKeyValue("Area_B", this.cb_B.Checked.ToString());
            ConfigXML.SetKeyValue("Point_B_X1", this.txt_B_X1.Text.Trim());
            ConfigXML.SetKeyValue("Point_B_Y1", this.txt_B_Y1.Text.Trim());
            ConfigXML.SetKeyValue("Point_B_X2", this.txt_B_X2.Text.Trim());
            ConfigXML.SetKeyValue("Point_B_Y2", this.txt_B_Y2.Text.Trim());

            ConfigXML.SetKeyValue("Area_C", this.cb_C.Checked.ToString());
            ConfigXML.SetKeyValue("Point_C_X1", this.txt_C_X1.Text.Trim());
            ConfigXML.SetKeyValue("Point_C_Y1", this.txt_C_Y1.Text.Trim());
            ConfigXML.SetKeyValue("Point_C_X2", this.txt_C_X2.Text.Trim());
            ConfigXML.SetKeyValue("Point_C_Y2", this.txt_C_Y2.Text.Trim());

            ConfigXML.SetKeyValue("Area_D", this.cb_D.Checked.ToString());
            ConfigXML.SetKeyValue("Point_D_X1", this.txt_D_X1.Text.Trim());
            ConfigXML.SetKeyValue("Point_D_Y1", this.txt_D_Y1.Text.Trim());
            ConfigXML.SetKeyValue("Point_D_X2", this.txt_D_X2.Text.Trim());
            ConfigXML.SetKeyValue("Point_D_Y2", this.txt_D_Y2.Text.Trim());

            ConfigXML.SetKeyValue("Area_E", this.cb_E.Checked.ToString());
            ConfigXML.SetKeyValue("Point_E_X1", this.txt_E_X1.Text.Trim());
            ConfigXML.SetKeyValue("Point_E_Y1", this.txt_E_Y1.Text.Trim());
            ConfigXML.SetKeyValue("Point_E_X2", this.txt_E_X2.Text.Trim());
            ConfigXML.SetKeyValue("Point_E_Y2", this.txt_E_Y2.Text.Trim());

            ConfigXML.SetKeyValue("Area_F", this.cb_F.Checked.ToString());
            ConfigXML.SetKeyValue("Point_F_X1", this.txt_F_X1.Text.Trim());
            ConfigXML.SetKeyValue("Point_F_Y1", this.txt_F_Y1.Text.Trim());
            ConfigXML.SetKeyValue("Point_F_X2", this.txt_F_X2.Text.Trim());
            ConfigXML.SetKeyValue("Point_F_Y2", this.txt_F_Y2.Text.Trim());

            ConfigXML.SetKeyValue("Area_G", this.cb_G.Checked.ToString());
            ConfigXML.SetKeyValue("Point_G_X1", this.txt_G_X1.Text.Trim());
            ConfigXML.SetKeyValue("Point_G_Y1", this.txt_G_Y1.Text.Trim());
            ConfigXML.SetKeyValue("Point_G_X2", this.txt_G_X2.Text.Trim());
            ConfigXML.SetKeyValue("Point_G_Y2", this.txt_G_Y2.Text.Trim());

            ConfigXML.SetKeyValue("Area_H", this.cb_H.Checked.ToString());
            ConfigXML.SetKeyValue("Point_H_X1", this.txt_H_X1.Text.Trim());
            ConfigXML.SetKeyValue("Point_H_Y1", this.txt_H_Y1.Text.Trim());
            ConfigXML.SetKeyValue("Point_H_X2", this.txt_H_X2.Text.Trim());
            ConfigXML.SetKeyValue("Point_H_Y2", this.txt_H_Y2.Text.Trim());
            #endregion


            // CloseCAN is called on both transports. The form is then closed, so a successful
            // Apply ends the dialog.
            CloseCAN();
            this.Close();
        }
        #endregion

        #region 清除按钮
        /// <summary>
        /// Clear handler. Unlike Apply, it does no range checks and sends no per-area frames. After
        /// a Yes it resets the stored configuration and leaves the form open.
        /// </summary>
        private void but_Clear_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error43"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A full-width question mark is appended to the localized text. Only Yes continues; No
            // sends nothing, opens no connection and changes no config.
            DialogResult dr = MessageBox.Show(MultiLanguage.LanguageText("ObjectForm", "ClearArea") + "？", MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (DialogResult.Yes.Equals(dr))
            {
                // Uses the same transport rule as Apply: a non-empty com means serial with a new
                // Serial_PortUtil, otherwise CAN. A failed ConnectCAN returns before any config is
                // reset.
                bool viaSerial = !string.IsNullOrEmpty(com);
                if (!viaSerial)
                {
                    if (!ConnectCAN()) return;
                }
                else
                {
                    str_SerPort = new Serial_PortUtil(com, baudIndexForm.ToString(), "None", "8", "One");
                    str_SerPort.OpenPort();
                }

                if (!viaSerial)
                {
                    // A single Ins_Clear frame is sent to the str_BumpNum identifier, with the
                    // radar offset on CAN and the base identifier alone on serial.
                    Can_Functionl.SendInstruction(ARS_Instruction.Ins_Clear, ARS_Instruction.str_BumpNum + (uint)(Can_Functionl.str_RadarNo << 4), false);
                }
                else
                {
                    str_SerPort.SendInstruction(ARS_Instruction.Ins_Clear, ARS_Instruction.str_BumpNum);
                }


                // One 5 ms pause follows the clear frame before the config is rewritten.
                Thread.Sleep(5);
                #region 保存为空
                // All eight areas are written as "false" with corners "0". Apply writes "True" or
                // "False" through bool.ToString, so the stored casing depends on which button last
                // saved.
                ConfigXML.SetKeyValue("Area_A", "false");
                ConfigXML.SetKeyValue("Point_A_X1", "0");
                ConfigXML.SetKeyValue("Point_A_Y1", "0");
                ConfigXML.SetKeyValue("Point_A_X2", "0");
                ConfigXML.SetKeyValue("Point_A_Y2", "0");

                ConfigXML.SetKeyValue("Area_B", "false");
                ConfigXML.SetKeyValue("Point_B_X1", "0");
                ConfigXML.SetKeyValue("Point_B_Y1", "0");
                ConfigXML.SetKeyValue("Point_B_X2", "0");
                ConfigXML.SetKeyValue("Point_B_Y2", "0");

                ConfigXML.SetKeyValue("Area_C", "false");
                ConfigXML.SetKeyValue("Point_C_X1", "0");
                ConfigXML.SetKeyValue("Point_C_Y1", "0");
                ConfigXML.SetKeyValue("Point_C_X2", "0");
                ConfigXML.SetKeyValue("Point_C_Y2", "0");

                ConfigXML.SetKeyValue("Area_D", "false");
                ConfigXML.SetKeyValue("Point_D_X1", "0");
                ConfigXML.SetKeyValue("Point_D_Y1", "0");
                ConfigXML.SetKeyValue("Point_D_X2", "0");
                ConfigXML.SetKeyValue("Point_D_Y2", "0");

                ConfigXML.SetKeyValue("Area_E", "false");
                ConfigXML.SetKeyValue("Point_E_X1", "0");
                ConfigXML.SetKeyValue("Point_E_Y1", "0");
                ConfigXML.SetKeyValue("Point_E_X2", "0");
                ConfigXML.SetKeyValue("Point_E_Y2", "0");

                ConfigXML.SetKeyValue("Area_F", "false");
                ConfigXML.SetKeyValue("Point_F_X1", "0");
                ConfigXML.SetKeyValue("Point_F_Y1", "0");
                ConfigXML.SetKeyValue("Point_F_X2", "0");
                ConfigXML.SetKeyValue("Point_F_Y2", "0");


                // G and H are reset in the same way, so after Clear no area remains enabled in the
                // store.
                ConfigXML.SetKeyValue("Area_G", "false");
                ConfigXML.SetKeyValue("Point_G_X1", "0");
                ConfigXML.SetKeyValue("Point_G_Y1", "0");
                ConfigXML.SetKeyValue("Point_G_X2", "0");
                ConfigXML.SetKeyValue("Point_G_Y2", "0");


                ConfigXML.SetKeyValue("Area_H", "false");
                ConfigXML.SetKeyValue("Point_H_X1", "0");
                ConfigXML.SetKeyValue("Point_H_Y1", "0");
                ConfigXML.SetKeyValue("Point_H_X2", "0");
                ConfigXML.SetKeyValue("Point_H_Y2", "0");
                #endregion

                // ReadType is called only after the store has been reset, then str_Refresh is set
                // to Want. Apply sets Want only when no area is checked, but Clear always sets it.
                ReadType();
                str_Refresh = (int)PubClass.RefreshConfig.Want;
                // CloseCAN runs on both transports, as in Apply. The form is not closed here.
                CloseCAN();
            }
        }
        #endregion
    }
}
