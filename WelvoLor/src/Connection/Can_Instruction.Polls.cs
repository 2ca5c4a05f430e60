using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using WelvoLor.Tools;

namespace WelvoLor.Connection
{
    /// <summary>
    /// The single polls that Can_Instruction's wait loops call: each is one VCI_Receive pass that
    /// looks for a frame with the asked ID (radar number masked out, as in ReadNoCallMR72). The
    /// callers pass the reply IDs (as with the SR71 serial reply 0x501 to request 0x500, the
    /// reply ID is the request ID + 1 + n&lt;&lt;4).
    /// </summary>
    public partial class Can_Instruction
    {
        /// <summary>
        /// One VCI_Receive pass: every frame's ID and a fresh copy of its 8 data bytes. The buffer
        /// is freed in finally, as MainForm's receive thread is ended by Thread.Abort.
        /// </summary>
        internal static unsafe List<TargetInfo.RadarPktValid_T> ReceiveFrames()
        {
            List<TargetInfo.RadarPktValid_T> found = new List<TargetInfo.RadarPktValid_T>();
            int size = Marshal.SizeOf(typeof(Can_Functionl.VCI_CAN_OBJ));
            IntPtr pt = Marshal.AllocHGlobal(size * (Int32)con_maxlen);
            try
            {
                UInt32 count = Can_Functionl.VCI_Receive(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex,
                    Can_Functionl.str_CanIndex, pt, con_maxlen, 0);
                for (int i = 0; i < count; i++)
                {
                    Can_Functionl.VCI_CAN_OBJ vci = (Can_Functionl.VCI_CAN_OBJ)
                        Marshal.PtrToStructure(IntPtr.Add(pt, i * size), typeof(Can_Functionl.VCI_CAN_OBJ));
                    TargetInfo.RadarPktValid_T pkt = new TargetInfo.RadarPktValid_T { ID = (ushort)vci.ID, Param = new byte[8] };
                    for (int j = 0; j < 8; j++) pkt.Param[j] = vci.Data[j];
                    found.Add(pkt);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pt);
            }
            return found;
        }

        /// <summary>
        /// One VCI_Receive pass: the 8 data bytes of every frame whose ID &amp; 0xFF0F is str_FrameID.
        /// </summary>
        internal static List<byte[]> ReceiveData(uint str_FrameID)
        {
            return ReceiveFrames().Where(pkt => (pkt.ID & 0xFF0F) == str_FrameID).Select(pkt => pkt.Param).ToList();
        }

        /// <summary>
        /// 版本号: the reply's first three bytes are read as the version after the radar name, e.g.
        /// "NRA24_SigProcess_" and 1 2 3 give "NRA24_SigProcess_V1.2.3". Empty when no reply came.
        /// </summary>
        public static string ReadVerCall(string str_RaderName, UInt16 str_FrameID)
        {
            byte[] d = ReceiveData(str_FrameID).FirstOrDefault();
            return d == null ? string.Empty : string.Format("{0}V{1}.{2}.{3}", str_RaderName, d[0], d[1], d[2]);
        }

        /// <summary>
        /// 软件版本号(MR72): read with ReadVerCall's layout.
        /// </summary>
        public static string ReadVerCallMR72(string str_RaderName, UInt16 str_FrameID)
        {
            return ReadVerCall(str_RaderName, str_FrameID);
        }

        /// <summary>
        /// 软件版本号(SR75): read with ReadVerCall's layout.
        /// </summary>
        public static string ReadVerCallSR75(string str_RaderName, UInt16 str_FrameID)
        {
            return ReadVerCall(str_RaderName, str_FrameID);
        }

        /// <summary>
        /// 状态(MR72), decoded as MainForm's RadarStateParse.
        /// </summary>
        public static bool ReadStateCallMR72(uint str_FrameID, ref TargetInfo.RadarStateStruct stateInfo)
        {
            byte[] d = ReceiveData(str_FrameID).FirstOrDefault();
            if (d == null) return false;
            TargetInfo.RadarPktValid_T pkt = new TargetInfo.RadarPktValid_T { Param = d };
            MainForm.RadarStateParse(ref pkt, ref stateInfo);
            return true;
        }

        /// <summary>
        /// RF开关状态: the reply's first byte is the state.
        /// </summary>
        public static bool ReadRFOnOffCall(uint str_FrameID, ref int state)
        {
            byte[] d = ReceiveData(str_FrameID).FirstOrDefault();
            if (d == null) return false;
            state = d[0];
            return true;
        }

        /// <summary>
        /// 区域(SR73F): the layout of MainForm's AreaStatus, which AreaStatusFor71 decodes into a
        /// fresh AreaInfo.
        /// </summary>
        public static bool ReadAreaCallSR73F(uint str_FrameID, ref AreaInfo aInfo)
        {
            byte[] d = ReceiveData(str_FrameID).FirstOrDefault();
            if (d == null) return false;
            aInfo = MainForm.AreaStatusFor71(new TargetInfo.RadarPktValid_T { Param = d });
            return true;
        }

        /// <summary>
        /// 区域(SR71), decoded as MainForm's AreaStatusFor71: the first report of the pass.
        /// </summary>
        public static bool ReadAreaCallSR71(uint str_FrameID, ref AreaInfo aInfo)
        {
            return ReadAreaCallSR73F(str_FrameID, ref aInfo);
        }

        /// <summary>
        /// 硬件ID: the data bytes of the replies of this pass (AnswerWait gathers 16); empty when none.
        /// </summary>
        public static IEnumerable<byte> GetAnswer(UInt16 str_FrameID)
        {
            return ReceiveData(str_FrameID).SelectMany(d => d);
        }

        /// <summary>
        /// 雷达存活: the data bytes of the replies of this pass, for AliveWait to match against the
        /// word it sent.
        /// </summary>
        public static IEnumerable<byte> AliveWaitCall(UInt16 str_FrameID)
        {
            return GetAnswer(str_FrameID);
        }

        /// <summary>
        /// 开盖测试: the reply's first byte is the result, -1 when no reply came.
        /// </summary>
        public static int IsRadarAliveCall(uint str_FrameID)
        {
            byte[] d = ReceiveData(str_FrameID).FirstOrDefault();
            return d == null ? -1 : d[0];
        }
    }
}
