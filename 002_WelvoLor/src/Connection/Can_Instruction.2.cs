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
    /// request and reply IDs are not in the code: the callers pass them (by analogy with the SR71
    /// serial reply 0x501 to request 0x500, the reply ID is the request ID + 1 + n&lt;&lt;4).
    /// </summary>
    public partial class Can_Instruction
    {
        /// <summary>
        /// One VCI_Receive pass: the 8 data bytes of every frame whose ID &amp; 0xFF0F is str_FrameID.
        /// </summary>
        private static unsafe List<byte[]> ReceiveData(uint str_FrameID)
        {
            List<byte[]> found = new List<byte[]>();
            int size = Marshal.SizeOf(typeof(Can_Functionl.VCI_CAN_OBJ));
            IntPtr pt = Marshal.AllocHGlobal(size * (Int32)con_maxlen);
            UInt32 count = Can_Functionl.VCI_Receive(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex,
                Can_Functionl.str_CanIndex, pt, con_maxlen, 0);
            for (int i = 0; i < count; i++)
            {
                Can_Functionl.VCI_CAN_OBJ vci = (Can_Functionl.VCI_CAN_OBJ)
                    Marshal.PtrToStructure(IntPtr.Add(pt, i * size), typeof(Can_Functionl.VCI_CAN_OBJ));
                if ((vci.ID & 0xFF0F) != str_FrameID) continue;
                byte[] data = new byte[8];
                for (int j = 0; j < 8; j++) data[j] = vci.Data[j];
                found.Add(data);
            }
            Marshal.FreeHGlobal(pt);
            return found;
        }

        /// <summary>
        /// 版本号: the reply's layout is not in the code; its first three bytes are read as the
        /// version after the radar name, e.g. "NRA24_SigProcess_" and 1 2 3 give "NRA24_SigProcess_V1.2.3".
        /// Empty when no reply came.
        /// </summary>
        public static string ReadVerCall(string str_RaderName, UInt16 str_FrameID)
        {
            byte[] d = ReceiveData(str_FrameID).FirstOrDefault();
            return d == null ? string.Empty : string.Format("{0}V{1}.{2}.{3}", str_RaderName, d[0], d[1], d[2]);
        }

        /// <summary>
        /// 软件版本号(MR72): the code shows no other layout than ReadVerCall's.
        /// </summary>
        public static string ReadVerCallMR72(string str_RaderName, UInt16 str_FrameID)
        {
            return ReadVerCall(str_RaderName, str_FrameID);
        }

        /// <summary>
        /// 软件版本号(SR75): the code shows no other layout than ReadVerCall's.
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
            stateInfo.MaxDis = ((d[1] << 2) + ((d[2] & 0xC0) >> 6)) * 2;
            stateInfo.RadarPower = ((d[3] & 0x03) << 1) + ((d[4] & 0x80) >> 7);
            stateInfo.Sort = (d[4] & 0x70) >> 4;
            stateInfo.ID = d[4] & 0x07;
            stateInfo.RxState = (d[5] & 0xC0) >> 6;
            stateInfo.ExtInfo = (d[5] & 0x20) >> 5;
            stateInfo.QualityInfo = (d[5] & 0x10) >> 4;
            stateInfo.OutType = (d[5] & 0x0C) >> 2;
            stateInfo.Rlay = (d[5] & 0x02) >> 1;
            stateInfo.RCS = (d[7] & 0x1C) >> 2;
            stateInfo.NVMSave = (d[0] & 0x80) >> 7;
            return true;
        }

        /// <summary>
        /// RF开关状态: the reply's layout is not in the code; its first byte is the state.
        /// </summary>
        public static bool ReadRFOnOffCall(uint str_FrameID, ref int state)
        {
            byte[] d = ReceiveData(str_FrameID).FirstOrDefault();
            if (d == null) return false;
            state = d[0];
            return true;
        }

        /// <summary>
        /// 区域(SR73F), decoded as MainForm's AreaStatus.
        /// </summary>
        public static bool ReadAreaCallSR73F(uint str_FrameID, ref AreaInfo aInfo)
        {
            return DecodeArea(ReceiveData(str_FrameID).FirstOrDefault(), aInfo);
        }

        private static readonly Queue<byte[]> areasSR71 = new Queue<byte[]>();

        /// <summary>
        /// 区域(SR71): AreaStatusFor71 decodes the same layout as AreaStatus. The radar reports
        /// each of its areas in a frame of its own, often in one pass: the frames after the first
        /// wait for the next calls.
        /// </summary>
        public static bool ReadAreaCallSR71(uint str_FrameID, ref AreaInfo aInfo)
        {
            if (areasSR71.Count == 0)
                foreach (byte[] d in ReceiveData(str_FrameID)) areasSR71.Enqueue(d);
            return DecodeArea(areasSR71.Count == 0 ? null : areasSR71.Dequeue(), aInfo);
        }

        /// <summary>
        /// The area frame's 8 data bytes into aInfo (the layout of MainForm's AreaStatus and
        /// AreaStatusFor71; RadarAreaSetForm decodes its serial replies with it too); false for no frame.
        /// </summary>
        internal static bool DecodeArea(byte[] d, AreaInfo aInfo)
        {
            if (d == null) return false;
            aInfo.b_Activation = 0x01;
            aInfo.b_CoordinatesValid = 0x01;
            aInfo.areaId = d[0] >> 6;
            aInfo.maxOutNum = d[0] & 0x3F;
            aInfo.p_LongOne = ((d[1] << 5) + (d[2] >> 3)) * 0.2m - 500;
            aInfo.p_LatOne = ((((d[2] & 0x07) << 8) + d[3]) * 0.2m) - 204.6m;
            aInfo.p_LongTwo = ((d[4] << 5) + ((d[5] >> 3) & 0x1F)) * 0.2m - 500;
            aInfo.p_LatTwo = ((((d[5] & 0x07) << 8) + d[6]) * 0.2m) - 204.6m;
            aInfo.isFirst = false;
            return true;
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
        /// 开盖测试: the reply's layout is not in the code; its first byte is the result, -1 when
        /// no reply came.
        /// </summary>
        public static int IsRadarAliveCall(uint str_FrameID)
        {
            byte[] d = ReceiveData(str_FrameID).FirstOrDefault();
            return d == null ? -1 : d[0];
        }
    }
}
