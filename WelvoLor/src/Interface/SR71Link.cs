using NanoradarLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WelvoLor.Connection;

namespace WelvoLor.Interface
{
    /// <summary>
    /// The link of ParamsForSR71Form, shared by the SR71 dialogs. Over CAN a frame goes to
    /// 0x500 + (n &lt;&lt; 4), n being the number of the radar whose frames are on the bus; over
    /// serial it goes as AA AA 00 05, the 8 bytes, 55 55. A read request is the command alone, and
    /// the reply carries the command | 0x80 in byte 0 and the values in the bytes after it, on
    /// 0x501 (serial AA AA 01 05; on CAN 0x501 + n &lt;&lt; 4, as GetAnswer masks the radar number out).
    /// Write also takes another frame ID, e.g. the area frame's 0x401.
    /// </summary>
    internal class SR71Link
    {
        private readonly string typeStr, com, baud;
        private readonly int baudIndex;
        private readonly List<byte> buff = new List<byte>();
        private COMForUpgrade comUp;
        private int radarNo;

        public SR71Link(string typeStr, int baudIndex, string com, string baud)
        {
            this.typeStr = typeStr;
            this.baudIndex = baudIndex;
            this.com = com;
            this.baud = baud;
        }

        public bool IsCan { get { return "CAN".Equals(typeStr); } }

        /// <summary>
        /// Opens CAN or the serial port, as typeStr says. False, after Error22 or Error68, when it
        /// cannot be opened, and false when no radar is found on CAN or typeStr is neither.
        /// </summary>
        public bool Open()
        {
            if (IsCan)
            {
                if (!Can_Functionl.Connect(baudIndex))
                {
                    PubClass.ShowError("Error22");
                    Can_Functionl.Close();
                    return false;
                }
                if (FindRadar()) return true;
                Can_Functionl.Close();
                return false;
            }
            if (!"COM".Equals(typeStr)) return false;
            comUp = new COMForUpgrade();
            if (comUp.OpenDevice(com, int.Parse(baud), "None", "8", "One")) return true;
            comUp = null;
            PubClass.ShowError("Error68");
            return false;
        }

        /// <summary>
        /// The radar number from the frames on the open CAN bus, as the dialogs find it; false
        /// when none came within 2 s.
        /// </summary>
        public bool FindRadar()
        {
            int n = Can_Instruction.ReadNOMR72(2000, new uint[] { 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701 });
            if (n == -1) return false;
            Can_Functionl.str_RadarNo = n;
            radarNo = n;
            return true;
        }

        /// <summary>
        /// Sends one 8-byte frame with this ID; frames are spaced 100 ms apart on CAN and 500 ms on serial.
        /// </summary>
        public void Write(byte[] frame, ushort frameId = 0x500)
        {
            Send(frame, frameId);
            Thread.Sleep(IsCan ? 100 : 500);
        }

        /// <summary>
        /// The 8 data bytes of the reply to the read request cmd, null when none came within 1.5 s.
        /// </summary>
        public byte[] Read(byte cmd)
        {
            buff.Clear();
            if (!IsCan)
            {
                List<byte> read = new List<byte>();
                int count = comUp.GetBufferCount();
                if (count > 0) comUp.Receiv(ref read, 0, count);
            }
            Send(new byte[] { cmd, 0, 0, 0, 0, 0, 0, 0 }, 0x500);
            if (!IsCan) return Next(0x0501, cmd | 0x80);
            for (int i = 0; i < 150; i++)
            {
                byte[] got = Can_Instruction.GetAnswer(0x501).ToArray();
                for (int j = 0; j + 8 <= got.Length; j += 8)
                    if (got[j] == (cmd | 0x80)) return got.Skip(j).Take(8).ToArray();
                Thread.Sleep(10);
            }
            return null;
        }

        /// <summary>
        /// Serial: the data bytes of the next AA AA idLo idHi d0..d7 55 55 frame with this ID and
        /// d0 = cmd (any d0 for -1) within 1.5 s, null when none came. Bytes after it are kept.
        /// </summary>
        public byte[] Next(ushort frameId, int cmd)
        {
            List<byte> read = new List<byte>();
            for (DateTime start = DateTime.Now; (DateTime.Now - start).TotalMilliseconds < 1500; )
            {
                for (; buff.Count >= 14; buff.RemoveAt(0))
                    if (buff[0] == 0xAA && buff[1] == 0xAA && buff[2] == (byte)frameId && buff[3] == frameId >> 8
                        && buff[12] == 0x55 && buff[13] == 0x55 && (cmd < 0 || buff[4] == cmd))
                    {
                        byte[] d = buff.GetRange(4, 8).ToArray();
                        buff.RemoveRange(0, 14);
                        return d;
                    }
                int count = comUp.GetBufferCount();
                if (count > 0)
                {
                    // Receiv hands back count bytes even when fewer were read.
                    int got = comUp.Receiv(ref read, 0, count);
                    buff.AddRange(read.Take(got));
                }
                else Thread.Sleep(10);
            }
            return null;
        }

        public void Close()
        {
            if (comUp != null) comUp.CloseDevice();
            comUp = null;
            Can_Functionl.Close();
        }

        private void Send(byte[] frame, ushort frameId)
        {
            if (IsCan)
            {
                Can_Functionl.SendInstruction(frame, (uint)(frameId + (radarNo << 4)), false);
                return;
            }
            List<byte> usart_send = new List<byte>() { 0xAA, 0xAA, (byte)frameId, (byte)(frameId >> 8) };
            usart_send.AddRange(frame);
            usart_send.Add(0x55);
            usart_send.Add(0x55);
            comUp.Write(usart_send, 0, usart_send.Count);
        }
    }
}
