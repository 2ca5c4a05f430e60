/*
 * Drives a CAN adapter through Can_Functionl to talk to radar units. Receive helpers read up to
 * 256 frames per call into unmanaged memory and look for a given frame ID, and timed wrappers
 * repeat them with short sleeps until a match arrives or the wait runs out. The firmware upgrade
 * paths use those waits as acknowledgements. DataParsing optionally RC4-decrypts an Intel HEX
 * file, sends a start frame per data record and streams the record's bytes through sendPacket.
 * MR72DataParsing streams a raw image in 8-byte frames and closes each batch with a count-and-CRC
 * frame that must be acknowledged. The static flags isNewXY and isMr72_upgrade, set before these
 * calls, choose framing, padding and end frames, and the ProcessDe event reports progress.
 */
using System;
using LogHelper = LogProc.Log;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using NanoradarLib;
using WelvoLor.Connection;
using WelvoLor.Tools;

namespace WelvoLor.Connection
{
    public partial class Can_Instruction
    {
        /// <summary>
        /// 硬件ID长度
        /// </summary>
        public const int HARDWARE_ID_LENTH = 16;

        /// <summary>
        /// 代表升级文件接收进度的事件处理声明
        /// </summary>
        /// <param name="e"></param>
        public delegate void ProcessDemoDelegate(Process_Proces e);

        /// <summary>
        /// 用来处理升级文件传输进度的事件处理
        /// </summary>
        public static event ProcessDemoDelegate ProcessDe;

        #region 消息接收

        /// <summary>
        /// 消息接收
        /// </summary>
        /// <param name="str_WaitTime">等待超时时间</param>
        /// <param name="str_FrameID">接收消息帧ID</param>
        public static bool ReadNO(uint str_WaitTime, uint str_FrameID)
        {
            bool blFlag = false;
            // Polls ReadNoCall every 5 ms, so str_WaitTime is roughly milliseconds: 1000 gives 200
            // attempts. Because of integer division, a wait under 5 makes no attempt and returns
            // false.
            for (int i = 0; i < str_WaitTime / 5; i++)
            {
                blFlag = ReadNoCall(str_FrameID);
                if (blFlag)
                {
                    return blFlag;
                }
                Thread.Sleep(5);
            }
            return blFlag;
        }

        /// <summary>
        /// 消息接收
        /// </summary>
        /// <param name="str_FrameID">接收消息帧ID</param>
        public static bool ReadNoCall(uint str_FrameID)
        {
            bool blFlag = false;
            UInt32 res = 0;
            UInt32 con_maxlen = 256;
            // Each call reads at most 256 frames into an unmanaged buffer sized for 256
            // VCI_CAN_OBJ records. The buffer is freed on both the match and the no-match path, so
            // any new exit must free it too.
            IntPtr pt = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Can_Functionl.VCI_CAN_OBJ)) * (Int32)con_maxlen);
            // VCI_Receive returns the count of frames actually written, which bounds the loop.
            // Frames read here that do not match are not kept anywhere, so a later call cannot see
            // them.
            res = Can_Functionl.VCI_Receive(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex,
                Can_Functionl.str_CanIndex, pt, con_maxlen, 0);
            for (UInt32 i = 0; i < res; i++)
            {
                // Each record is copied out of unmanaged memory at offset i times the struct size.
                Can_Functionl.VCI_CAN_OBJ vci = (Can_Functionl.VCI_CAN_OBJ)
                    Marshal.PtrToStructure((IntPtr)((long)pt + i * Marshal.SizeOf
                        (typeof(Can_Functionl.VCI_CAN_OBJ))), typeof(Can_Functionl.VCI_CAN_OBJ));

                // An exact ID comparison, unlike the MR72 variants, which mask the ID.
                if (vci.ID == str_FrameID)
                {
                    Marshal.FreeHGlobal(pt);
                    return true;
                }
                blFlag = false;
            }
            Marshal.FreeHGlobal(pt);
            return blFlag;
        }

        /// <summary>
        /// 消息接收(MR72没有扩展帧ID)
        /// </summary>
        /// <param name="str_WaitTime">等待超时时间</param>
        public static Int32 ReadNOMR72(uint str_WaitTime,params uint[] str_FrameID)
        {
            Int32 radarNo = -1;
            // Uses the same polling scheme at 10 ms steps: str_WaitTime 500 gives 50 attempts.
            // Returns the radar number from the first matching frame, or -1 on timeout or when no
            // frame IDs are given.
            for (int i = 0; i < str_WaitTime / 10; i++)
            {
                radarNo = ReadNoCallMR72(str_FrameID);
                if (radarNo != -1)
                {
                    return radarNo;
                }
                Thread.Sleep(10);
            }
            return radarNo;
        }

        /// <summary>
        ///  消息接收(MR72没有扩展帧ID)
        /// </summary>
        public static Int32 ReadNoCallMR72(params uint[] str_FrameID)
        {
            
            Int32 radarNo = -1;
            UInt32 res = 0;
            UInt32 con_maxlen = 256;
            IntPtr pt = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Can_Functionl.VCI_CAN_OBJ)) * (Int32)con_maxlen);
            res = Can_Functionl.VCI_Receive(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex,
                Can_Functionl.str_CanIndex, pt, con_maxlen, 0);
            for (UInt32 i = 0; i < res; i++)
            {
                Can_Functionl.VCI_CAN_OBJ vci = (Can_Functionl.VCI_CAN_OBJ)
                    Marshal.PtrToStructure((IntPtr)((long)pt + i * Marshal.SizeOf
                        (typeof(Can_Functionl.VCI_CAN_OBJ))), typeof(Can_Functionl.VCI_CAN_OBJ));

                foreach (UInt32 sFrame in str_FrameID)
                {
                    // The mask 0xFF0F clears bits 4 to 7, which carry the radar number, so one
                    // expected ID matches every radar. ID 0x0612 masks to 0x0602, and the return
                    // below yields 0x10 >> 4 = 1.
                    if ((vci.ID & 0xFF0F) == sFrame)
                    {
                        Marshal.FreeHGlobal(pt);
                        return (int)(vci.ID & 0xF0) >> 4;
                    }
                    radarNo = -1;
                } 
            }
            Marshal.FreeHGlobal(pt);
            return radarNo;
        }

        /// <summary>
        /// 版本号请求
        /// </summary>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <param name="str_WaitTime">等待超时时间</param>
        public static string ReadVer(string str_RaderName, UInt16 str_FrameID, UInt32 str_WaitTime)
        {
            string str_Version = string.Empty;

            // Retries ReadVerCall every 10 ms until it yields a non-empty string; an empty string
            // is returned on timeout.
            for (int i = 0; i < str_WaitTime / 10; i++)
            {
                str_Version = ReadVerCall(str_RaderName, str_FrameID);
                if (!string.IsNullOrEmpty(str_Version))
                {
                    return str_Version;
                }

                Thread.Sleep(10);
            }

            return str_Version;
        }

        /// <summary>
        /// 软件版本号请求
        /// </summary>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <returns></returns>
        public static string ReadVerMR72(string str_RaderName, uint str_WaitTime,UInt16 str_FrameID)
        {
            string str_Version = string.Empty;

            // Uses the same 10 ms retry as ReadVer with the MR72 parser. In this signature the
            // wait comes before the frame ID.
            for (int i = 0; i < str_WaitTime / 10; i++)
            {
                str_Version = ReadVerCallMR72(str_RaderName, str_FrameID);
                if (!string.IsNullOrEmpty(str_Version))
                {
                    return str_Version;
                }

                Thread.Sleep(10);
            }

            return str_Version;
        }

        /// <summary>
        /// 软件版本号请求
        /// </summary>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <returns></returns>
        public static string ReadVerSR75(string str_RaderName, uint str_WaitTime, UInt16 str_FrameID)
        {
            string str_Version = string.Empty;

            // Uses the same 10 ms retry as ReadVerMR72, calling the SR75 parser instead.
            for (int i = 0; i < str_WaitTime / 10; i++)
            {
                str_Version = ReadVerCallSR75(str_RaderName, str_FrameID);
                if (!string.IsNullOrEmpty(str_Version))
                {
                    return str_Version;
                }
                Thread.Sleep(10);
            }
            return str_Version;
        }

        /// <summary>
        ///  状态请求设置返回值(MR72)
        /// </summary>
        /// <param name="str_WaitTime">等待超时时间</param>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <param name="stateInfo">接收消息帧ID</param>
        public static bool ReadStateMR72(uint str_WaitTime, uint str_FrameID, 
            ref TargetInfo.RadarStateStruct stateInfo)
        {
            bool blFlag = false;
            // Retries ReadStateCallMR72 every 10 ms and passes stateInfo by reference, so the
            // caller gets whatever that call writes. Returns true once a call succeeds within
            // str_WaitTime / 10 attempts.
            for (int i = 0; i < str_WaitTime / 10; i++)
            {
                blFlag = ReadStateCallMR72(str_FrameID,ref stateInfo);
                if (blFlag)
                {
                    return blFlag;
                }
                Thread.Sleep(10);
            }
            return blFlag;
        }

        /// <summary>
        ///  RF开关状态请求(MR72)
        /// </summary>
        /// <param name="str_WaitTime">等待超时时间</param>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <param name="state">状态信息标记位</param>
        public static bool ReadRFOnOff(uint str_WaitTime, uint str_FrameID,ref int state)
        {
            bool blFlag = false;
            // Uses the same 10 ms retry, with state passed through by reference to
            // ReadRFOnOffCall.
            for (int i = 0; i < str_WaitTime / 10; i++)
            {
                blFlag = ReadRFOnOffCall(str_FrameID, ref state);
                if (blFlag)
                {
                    return blFlag;
                }
                Thread.Sleep(10);
            }
            return blFlag;
        }

        /// <summary>
        ///  角度范围请求信息返回(SR73F)
        /// </summary>
        /// <param name="str_WaitTime">等待超时时间</param>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <param name="aInfo">角度范围信息</param>
        public static bool ReadAreaSR73F(uint str_WaitTime, uint str_FrameID,ref AreaInfo aInfo)
        {
            bool blFlag = false;
            // Uses the same 10 ms retry; aInfo is passed by reference to ReadAreaCallSR73F.
            for (int i = 0; i < str_WaitTime / 10; i++)
            {
                blFlag = ReadAreaCallSR73F(str_FrameID,ref aInfo);
                if (blFlag)
                {
                    return blFlag;
                }
                Thread.Sleep(10);
            }
            return blFlag;
        }

        /// <summary>
        ///  角度范围请求信息返回(SR71)
        /// </summary>
        /// <param name="str_WaitTime">等待超时时间</param>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <param name="aInfo">角度范围信息</param>
        public static bool ReadAreaSR71(uint str_WaitTime, uint str_FrameID, ref AreaInfo aInfo)
        {
            bool blFlag = false;
            // Uses the same 10 ms retry; aInfo is passed by reference to ReadAreaCallSR71.
            for (int i = 0; i < str_WaitTime / 10; i++)
            {
                blFlag = ReadAreaCallSR71(str_FrameID, ref aInfo);
                if (blFlag)
                {
                    return blFlag;
                }
                Thread.Sleep(10);
            }
            return blFlag;
        }

        /// <summary>
        ///  硬件ID请求
        /// </summary>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <param name="byteAnswer">存储硬件ID的bytes数组</param>
        public static bool AnswerWait(UInt16 str_FrameID, ref List<byte> byteAnswer, uint str_WaitTime)
        {
            bool _isSuccess = false;
            // Here str_WaitTime counts 1 ms iterations. The length test runs before each read, so
            // the loop needs one more pass after the 16th byte arrives: with str_WaitTime 1, even
            // a full 16-byte reply returns false. If the collected bytes overshoot 16, equality
            // never holds and the result is false.
            for (int i = 0; i < str_WaitTime; i++)
            {
                if (byteAnswer.Count == HARDWARE_ID_LENTH)
                {
                    _isSuccess = true;
                    break;
                }
                // byteAnswer is the caller's list and is not cleared here, so bytes already in it
                // on entry count toward the 16.
                byteAnswer.AddRange(GetAnswer(str_FrameID));
                Thread.Sleep(1);
            }
            return _isSuccess;
        }

        /// <summary>
        ///  雷达存活接收等待时间
        /// </summary>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <param name="buffer">存储发送配置字的bytes数组</param>
        public static bool AliveWait(UInt16 str_FrameID, byte[] buffer,uint str_WaitTime)
        {
            bool _isSuccess = false;
            List<byte> iRecData = new List<byte>();
            List<byte> buffers = new List<byte>(buffer);

            // Here str_WaitTime is also a count of 1 ms iterations, and the check comes before
            // each read, as in AnswerWait.
            for (int i = 0; i < str_WaitTime; i++)
            {
                // Success needs the same count as buffer and every received byte to occur
                // somewhere in buffer. Order and repeats are not checked, so buffer {1,2,3} is
                // matched by received {3,1,1}. An empty buffer succeeds on the first pass, since
                // All over an empty list is true.
                if (iRecData.All(buffers.Contains) && buffer.Length == iRecData.Count)
                {
                    _isSuccess = true;
                    break;
                }
                iRecData.AddRange(AliveWaitCall(str_FrameID));
                Thread.Sleep(1);
            }
            return _isSuccess;
        }
        /// <summary>
        ///  电赛 开盖测试
        /// </summary>
        /// <param name="str_WaitTime">超时时间</param>
        /// <param name="str_FrameID">帧ID</param>
        /// <returns></returns>
        public static int IsRadarAlive(uint str_WaitTime, uint str_FrameID)
        {
            int intFlag = -1;
            // Returns the first value other than -1 from IsRadarAliveCall; str_WaitTime counts 1
            // ms polls.
            for (int i = 0; i < str_WaitTime; i++)
            {
                intFlag = IsRadarAliveCall(str_FrameID);
                if (intFlag != -1)
                {
                    return intFlag;
                }
                Thread.Sleep(1);
            }
            return intFlag;
        }

        /// <summary>
        /// 电赛目标返回用 (NSRA-1_4.17-SA32f)
        /// </summary>
        /// <param name="str_WaitTime">超时时间</param>
        /// <param name="str_FrameID">帧id</param>
        /// <returns></returns>
        public static int SetTarget(uint str_WaitTime, uint str_FrameID)
        {
            int intFlag = -1;
            // Polls SetTargetCall every 10 ms and returns 0 once a frame with a matching masked ID
            // arrives, otherwise -1.
            for (int i = 0; i < str_WaitTime / 10; i++)
            {
                intFlag = SetTargetCall(str_FrameID);
                if (intFlag != -1)
                {
                    return intFlag;
                }
                Thread.Sleep(10);
            }
            return intFlag;
        }

        /// <summary>
        /// 电赛目标返回值判断用 (NSRA-1_4.17-SA32F)
        /// </summary>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <returns></returns>
        public static int SetTargetCall(UInt32 str_FrameID)
        {
           
            int intFlag = -1;
            UInt32 res = 0;
            UInt32 con_maxlen = 256;
            IntPtr pt = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Can_Functionl.VCI_CAN_OBJ)) * (Int32)con_maxlen);
            res = Can_Functionl.VCI_Receive(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex,
              Can_Functionl.str_CanIndex, pt, con_maxlen, 0);
            for (UInt32 i = 0; i < res; i++)
            {
                Can_Functionl.VCI_CAN_OBJ vci = (Can_Functionl.VCI_CAN_OBJ)
                    Marshal.PtrToStructure((IntPtr)((long)pt + i * Marshal.SizeOf
                        (typeof(Can_Functionl.VCI_CAN_OBJ))), typeof(Can_Functionl.VCI_CAN_OBJ));

                // The ID is masked with 0xFF0F as in ReadNoCallMR72, so any radar number in bits 4
                // to 7 is accepted. Data bytes are not examined.
                if ((vci.ID & 0xFF0F) == str_FrameID)
                {
                    Marshal.FreeHGlobal(pt);
                    return 0;
                }
                intFlag = -1;
            }
            Marshal.FreeHGlobal(pt);
            return intFlag;
        }

        /// <summary>
        /// 实目标返回
        /// </summary>
        /// <param name="str_WaitTime">超时时间</param>
        /// <param name="str_FrameID">帧id</param>
        /// <returns></returns>
        public static bool MessageWait(UInt16 str_FrameID, uint str_WaitTime)
        {
            bool blLag = false;
            // Makes str_WaitTime / 10 attempts but sleeps only 1 ms between them: 1000 gives 100
            // polls. The wall time therefore depends mostly on how long each VCI_Receive call
            // takes. DataParsing, sendPacket and MR72DataParsingOld use this as their
            // acknowledgement wait.
            for (int i = 0; i < str_WaitTime / 10; i++)
            {
                 blLag = RenJudge(str_FrameID);
                if (blLag)
                {
                    return blLag;
                }
                Thread.Sleep(1);
            }
            return blLag;
        }

        /// <summary>
        /// 实目标返回(区分FF01)
        /// </summary>
        /// <param name="str_WaitTime">超时时间</param>
        /// <param name="str_FrameID">帧id</param>
        /// <returns></returns>
        public static int MessageWaitInt(UInt16 str_FrameID, uint str_WaitTime)
        {
            Int32 intFlag = 1;
            // Returns 0 on acknowledgement, 2 when one read held exactly one matching frame that
            // was not an acknowledgement, and 1 on timeout. A read that returns 3 or more keeps
            // the loop going. MR72DataParsing treats anything but 0 as a failed batch.
            for (int i = 0; i < str_WaitTime / 10; i++)
            {
                Int32 intValue = RenJudgeInt(str_FrameID);
                if (intValue == 0)
                {
                    return 0;
                }
                if (intValue == 2)
                {
                    return 2;
                }
                Thread.Sleep(1);
            }
            return intFlag;
        }

        /// <summary>
        /// 报文等待
        /// </summary>
        /// <param name="str_WaitTime">超时时间</param>
        /// <param name="str_FrameID">帧id</param>
        /// <returns></returns>
        public static bool MessageWaitSe(UInt16 str_FrameID, uint str_WaitTime)
        {
            bool blLag = false;
            // Makes str_WaitTime / 2 polls with 2 ms sleeps: 1000 gives 500 polls, about one
            // second plus receive time.
            for (int i = 0; i < str_WaitTime / 2; i++)
            {
                blLag = RenJudge(str_FrameID);
                if (blLag)
                {
                    return blLag;
                }
                Thread.Sleep(2);
            }
            return blLag;
        }

        /// <summary>
        /// 实目标返回
        /// </summary>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <returns></returns>
        public static unsafe bool RenJudge(UInt16 str_FrameID)
        {
            bool blFlag = false;
            // Uses the class fields con_maxlen and res rather than locals, so every RenJudge and
            // RenJudgeInt call overwrites res.
            IntPtr pt = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Can_Functionl.VCI_CAN_OBJ)) * (Int32)con_maxlen);
            res = Can_Functionl.VCI_Receive(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, 
                Can_Functionl.str_CanIndex, pt, con_maxlen, 0);
            for (UInt32 i = 0; i < res; i++)
            {
                Can_Functionl.VCI_CAN_OBJ vci = (Can_Functionl.VCI_CAN_OBJ)
                    Marshal.PtrToStructure((IntPtr)((long)pt + i * Marshal.SizeOf
                        (typeof(Can_Functionl.VCI_CAN_OBJ))), typeof(Can_Functionl.VCI_CAN_OBJ));

                // A frame counts as an acknowledgement only when its masked ID matches and its
                // first data byte is 0x0F, the same byte that leads Ins_Return_Success. Matching
                // frames with any other first byte are skipped.
                if ((vci.ID & 0xFF0F) == str_FrameID)
                {
                    if (vci.Data[0] == 0x0F)
                    {
                        Marshal.FreeHGlobal(pt);
                        return true;
                    }
                    blFlag = false;
                }
            }
            Marshal.FreeHGlobal(pt);
            return blFlag;
        }

        /// <summary>
        /// 实目标返回
        /// </summary>
        /// <param name="str_FrameID">接收消息帧ID</param>
        /// <returns></returns>
        public static unsafe Int32 RenJudgeInt(UInt16 str_FrameID)
        {
            // Starts at 1 and adds one per matching frame that is not an acknowledgement, so two
            // such frames in one read give 3. An acknowledgement anywhere in the read returns 0 at
            // once.
            Int32 intflag = 1;
            IntPtr pt = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Can_Functionl.VCI_CAN_OBJ)) * (Int32)con_maxlen);
            res = Can_Functionl.VCI_Receive(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex,
                  Can_Functionl.str_CanIndex, pt, con_maxlen, 0);
            for (UInt32 i = 0; i < res; i++)
            {
                Can_Functionl.VCI_CAN_OBJ vci = (Can_Functionl.VCI_CAN_OBJ)
                    Marshal.PtrToStructure((IntPtr)((long)pt + i * Marshal.SizeOf
                        (typeof(Can_Functionl.VCI_CAN_OBJ))), typeof(Can_Functionl.VCI_CAN_OBJ));

                if ((vci.ID & 0xFF0F) == str_FrameID)
                {
                    if (vci.Data[0] == 0x0F)
                    {
                        Marshal.FreeHGlobal(pt);
                        return 0;
                    }
                    intflag++;
                }
            }
            Marshal.FreeHGlobal(pt);
            return intflag;
        }
        #endregion

        #region Can-BUS通讯报文发送接收

        /// <summary>
        /// Hex文件解密
        /// </summary>
        /// <param name="str_Path">文件路径</param>
        /// <returns></returns>
        public static bool DataParsing(string str_Path)
        {
            try
            {
                byte[] byteSend = new byte[8];
                // The file is read once into a fixed 4,096,000-byte buffer. Bytes past the read
                // length stay zero.
                byte[] str_Buffer = new byte[4096000];
                List<byte[]> str_Receive = new List<byte[]>();
                
                //低16位地址
                byte[] highAddress = new byte[4];

                
                FileStream fs = new FileStream(str_Path, FileMode.Open, FileAccess.Read);
                int length = fs.Read(str_Buffer, 0, 4096000);
                fs.Flush();
                fs.Close();

                //解密
                if (!isNewXY)
                {
                    // RC4 decryption runs in place over the bytes actually read, and only when
                    // isNewXY is false. With isNewXY set, the file is parsed as it is.
                    FirDecryption(str_Buffer, length);
                }

                //二维数组接收
                string[] lines = System.Text.Encoding.Default.GetString(str_Buffer).Replace("\r\n", "|").Split('|');
                // The whole buffer, zero padding included, is decoded and split on CRLF. The final
                // piece after the last CRLF is skipped, which drops that padding. Each line loses
                // its colon and is parsed from hex into bytes as an Intel HEX record.
                for (int i = 0; i < lines.Length - 1; i++)
                {
                    str_Receive.Add(PubClass.HexToByte(lines[i].Replace(":", "")));
                }

                //同字符发送
                for (int i = 0; i < str_Receive.Count; i++)
                {
                    byte[] _Hexcontext = str_Receive[i];
                    // Record layout: byte 0 is the data length, bytes 1 and 2 the 16-bit address
                    // high byte first, byte 3 the record type, then the data. For ':10010000...'
                    // this gives length 16, address 0x0100 and type 00. Only the data bytes are
                    // copied onward, so the record's trailing checksum byte is not used.
                    Int32 _length = _Hexcontext[0];

                    byte[] destinationHexcontext = new byte[2];
                    destinationHexcontext[0] = _Hexcontext[1];
                    destinationHexcontext[1] = _Hexcontext[2];
                    //协议数据类型
                    string _type = Convert.ToString(_Hexcontext[3], 16).PadLeft(2, '0');
                    byte[] _HexDate = new byte[_length];
                    string _dataHex = "";
                    for (int j = 0; j < _length; j++)
                    {
                        _HexDate[j] = _Hexcontext[j + 4];
                        _dataHex += Convert.ToString(_Hexcontext[j + 4], 16).PadLeft(2, '0');
                    }
                    bool blSuccess;
                    switch (_type)
                    {
                        case "00":
                            // The start frame carries the address low byte first, so 0x0100
                            // becomes 0x00, 0x01. It is followed by the upper 16 bits kept from
                            // the last type 04 record, also low byte first, then four 0xFF bytes.
                            // Before any 04 record, those upper bits are zero.
                            byteSend[0] = destinationHexcontext[1];                 /* 低16位地址值低位 */
                            byteSend[1] = destinationHexcontext[0];                 /* 低16位地址值高位 */
                            byteSend[2] = highAddress[1];                           /* 高16位地址值低位 */
                            byteSend[3] = highAddress[0];                           /* 高16位地址值高位 */
                            byteSend[4] = 0xff;                                     /* 下载数据长度 */
                            byteSend[5] = 0xff;                                     /* 下载数据长度 */
                            byteSend[6] = 0xff;                                     /* 下载数据长度 */
                            byteSend[7] = 0xff;

                            //起始报文
                            Can_Functionl.SendInstruction(byteSend, 0x103, false);
                            // Waits on ID 0x103 for the 0x0F acknowledgement before any data of
                            // this record is sent. Without it, the whole file stops with false.
                            blSuccess = MessageWait(0x103, 1000);
                            if (!blSuccess)
                            {
                                return blSuccess;
                            }

                            //后续处理
                            blSuccess = sendPacket(_HexDate, _HexDate.Length);
                            if (!blSuccess)
                            {
                                return blSuccess;
                            }
                            break;
                        case "01":
                            Console.WriteLine("数据类型(01):用来标识文件结束，放在文件的最后，标识HEX文件的结尾");
                            // Only an end-of-file record returns true.
                            return true;
                        case "02":
                            Console.WriteLine("数据类型(02):用来标识扩展段地址的记录");
                            break;
                        case "03":
                            Console.WriteLine("数据类型(03):开始段地址记录");
                            break;
                        case "04":
                            // Type 04 data holds bits 16 to 31 of the address, high byte first. It
                            // applies to every later type 00 record until the next 04 record.
                            highAddress[0] = _Hexcontext[4];
                            highAddress[1] = _Hexcontext[5];
                            Console.WriteLine("数据类型(04):用来标识扩展线性地址的记录");
                            break;
                        case "05":
                            Console.WriteLine("数据类型(05):开始线性地址记录");
                            break;
                    }
                }

                // Reached only when no type 01 record was found, including when a file has none.
                return false;
            }
            catch (Exception ex)
            {
                // Rethrowing with only the message drops the original exception type and stack
                // trace, so callers see a plain Exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// mr72下载 新方案
        /// </summary>
        /// <param name="str_Path"></param>
        /// <returns></returns>
        public static bool MR72DataParsing(string str_Path)
        {
            try
            {
                List<byte> checkBytes = new List<byte>();
                List<byte[]> str_Receive = new List<byte[]>();
                //低16位地址
                byte[] bt2 = new byte[4];

                // FrameNum sets how many 8-byte frames form one acknowledged batch, 100 by
                // default. OutTime scales the acknowledgement wait: OutTime 1 passes 10000 to
                // MessageWaitInt, which then makes 1000 polls. A non-numeric setting throws and is
                // rethrown by the catch below.
                int FrameNum = Int32.Parse(ConfigXML.GetKeyString("FrameNum", "100"));
                uint OutTime = UInt32.Parse(ConfigXML.GetKeyString("OutTime", "1"));

                FileStream fs = new FileStream(str_Path, FileMode.Open, FileAccess.Read);
                // The buffer matches the file size, and the image is sent raw, with no decryption
                // or record parsing.
                byte[] str_Buffer = new byte[fs.Length];
                int length = fs.Read(str_Buffer, 0, str_Buffer.Length);
                fs.Flush();
                fs.Close();
                byte[] byteSend = new byte[8];
                byte[] byteReceive = new byte[8];
                int totalLegth = 0;
                int LengthCount = 0;
                //报文全部发完后消除重复发，错三次取消
                int reSendCount = 0;
                LogHelper.Info("Send Start------" + DateTime.Now.ToString("HH:mm:ss fff"));
                // totalLegth is the offset of the next byte to send. It advances by 8 per frame,
                // padding included, and moves back when a batch fails, so the loop resends that
                // batch.
                while (totalLegth < str_Buffer.Length)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // Bytes past the end of the image are padded with 0xFF. For a 10-byte
                        // image, the second frame carries 2 data bytes and 6 pads, leaving
                        // totalLegth at 16.
                        if (str_Buffer.Length - 1 - totalLegth >= 0)
                            byteSend[i] = str_Buffer[totalLegth];
                        else
                        {
                            byteSend[i] = 0xff;
                        }
                        ++totalLegth;
                    }
                    int result= Can_Functionl.SendInstruction(byteSend, 0x104, false);
                    // A return of 0 from SendInstruction is treated as a send failure and ends the
                    // download with false after a one-second pause.
                    if (result == 0)
                    {
                        Thread.Sleep(1000);
                        Console.WriteLine(result+"---" + totalLegth);
                        return false;
                    }
                    //取和
                    byte checkByte = PubClass.GetCheckSum(byteSend, 0, byteSend.Length);
                    // Each frame's checksum byte is collected so that the batch can be summarised
                    // by one CRC.
                    checkBytes.Add(checkByte);
                    LengthCount++;
                    // A batch closes after FrameNum frames or after the image's last frame, so the
                    // final batch may be shorter.
                    if (LengthCount == FrameNum || totalLegth >= str_Buffer.Length)
                    {
                        Thread.Sleep(1);
                        //计算16Crc校验
                        byte[] crcBytes = PubClass.CRC16_Modbus(checkBytes);
                        // A CRC result that is not exactly two bytes is replaced by two zero
                        // bytes, so both CRC slots of the summary frame get a value.
                        if (crcBytes.Length != 2)
                        {
                            crcBytes = new byte[2];
                        }
                        // checkBytes is cleared before the acknowledgement is known; a resent
                        // batch rebuilds it from the resent frames.
                        checkBytes.Clear();
                        // The summary frame on ID 0x105 holds the frame count in bytes 0 and 1,
                        // high byte first (100 frames gives 0x00, 0x64). Bytes 2 to 5 are zero,
                        // and the CRC goes in bytes 6 and 7.
                        byteSend = new byte[]
                        {
                            (byte) (LengthCount >> 8 & 0xff),
                            (byte) (LengthCount & 0xff),
                            0,0,0,0,0,0
                        };
                        byteSend[6] = crcBytes[0];
                        byteSend[7] = crcBytes[1];
                        Can_Functionl.SendInstruction(byteSend, 0x105, false);
                        //等待报文 超时后重复发送帧数据
                        int ackResult = MessageWaitInt(0x105, OutTime*10000);
                        if (ackResult != 0)
                        {
                            // A run of failed batches gets three retries, and a fourth consecutive
                            // failure returns false. reSendCount resets after any acknowledged
                            // batch.
                            if (reSendCount == 3)
                            {
                                return false;
                            }
                            reSendCount++;
                            Thread.Sleep(100);
                            LogHelper.Info("First---" + totalLegth + "---" + LengthCount + "---" + reSendCount);
                            // Moves back by the bytes the batch covered: 100 frames move
                            // totalLegth back 800. Since every frame advanced it by exactly 8,
                            // this lands on the batch's first byte.
                            totalLegth -= LengthCount*8;
                            LogHelper.Info("Second---" + totalLegth );
                        }
                        else
                        {
                            reSendCount = 0;
                        }
                        // Progress is clamped to the image size, because padding in the last frame
                        // can push totalLegth past it, for example 16 for a 10-byte image.
                        // ProcessDe is invoked directly, so it needs a subscriber before this
                        // method runs.
                        ProcessDe(new Process_Proces((totalLegth <= str_Buffer.Length ?
                            totalLegth : str_Buffer.Length), str_Buffer.Length));
                        // LengthCount resets for the next batch whether this one was acknowledged
                        // or is being resent.
                        LengthCount = 0;
                    }
                }
                LogHelper.Info("Send End------" + DateTime.Now.ToString("HH:mm:ss fff"));
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("2------" + DateTime.Now.ToString("HH:mm:ss fff"));
                // The error is logged in full before being rethrown as a plain Exception that
                // carries only the message.
                LogHelper.Error(ex.ToString());
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// MR72数据解密
        /// </summary>
        /// <param name="str_Path">文件路径</param>
        /// <returns></returns>
        public static bool MR72DataParsingOld(string str_Path)
        {
            try
            {
                //低16位地址
                byte[] bt2 = new byte[4];

                FileStream fs = new FileStream(str_Path, FileMode.Open, FileAccess.Read);
                byte[] str_Buffer = new byte[fs.Length];
                int length = fs.Read(str_Buffer, 0, str_Buffer.Length);
                fs.Flush();
                fs.Close();
                
                byte[] byteSend = new byte[8];
                Console.WriteLine("1------" + DateTime.Now.ToString("HH:mm:ss fff"));
                int LengthCount = 0;
                // Sends the raw image frame by frame on ID 0x104 and waits for an acknowledgement
                // after every 8 bytes rather than per batch. MessageWait with 10000 makes 1000
                // polls.
                while (LengthCount < str_Buffer.Length)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // Index 0 from the end is the image's last byte: only bytes past it are padded.
                        if (str_Buffer.Length - 1-LengthCount >= 0)
                            byteSend[i] = str_Buffer[LengthCount];
                        else
                        {
                            byteSend[i] = 0xff;
                        }
                        ++LengthCount;
                    }
                    Can_Functionl.SendInstruction(byteSend, 0x104, false);

                    bool blSuccess = MessageWait(0x104, 10 * 1000);
                    if (!blSuccess)
                    {
                        return blSuccess;
                    }
                }

                Console.WriteLine("2------" + DateTime.Now.ToString("HH:mm:ss fff"));
                //发送结束帧
                if (isMr72_upgrade)
                {
                    // When isMr72_upgrade is set, Ins_Start is sent as a closing frame on the same
                    // ID, and its acknowledgement decides the result. Otherwise, acknowledgement
                    // of the last data frame is enough.
                    Can_Functionl.SendInstruction(Ins_Start, 0x104, false);
                    //等待应答帧
                    return MessageWait(0x104, 10 * 1000);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("2------" + DateTime.Now.ToString("HH:mm:ss fff"));
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 进度条事件
        /// </summary>
        public class Process_Proces : EventArgs
        {
            /// <summary>
            /// m_Current is the number of image bytes counted as sent, and m_Total is the image
            /// size, as MR72DataParsing passes them.
            /// </summary>
            public Process_Proces(Int32 current, Int32 total)
            {
                this.m_Current = current;
                this.m_Total = total;
            }
            public Int32 m_Current;
            public Int32 m_Total;
        }
        #endregion
        #region MyRegion
        /// <summary>
        /// Shared by RenJudge and RenJudgeInt: res receives each VCI_Receive count, and con_maxlen
        /// caps a read at 256 frames.
        /// </summary>
        private static UInt32 res = 0;
        private static UInt32 con_maxlen = 256;
        public static string radarType = "";

        /// <summary>
        /// Checked by MR72DataParsingOld to decide whether to send the Ins_Start closing frame.
        /// </summary>
        public static bool isMr72_upgrade = false;
        /// <summary>
        /// When true, DataParsing skips RC4 decryption, and sendPacket sends frames unchanged on ID
        /// 0x108 with 0xAA padding. When false, frames are byte-swapped, padded with 0xFF and sent
        /// on 0x104.
        /// </summary>
        public static bool isNewXY = false;

        public static readonly string NRA24_TY = "NRA24_SigProcess_";
        public static readonly string NRA24_TG = "NRA24_SigProcess2FenroLor_";
        public static readonly string NRA24_BY = "NRA24_SigProcess2GarvaNor_";
        public static readonly string NRA24_LH = "NRA24_SigProcess2TorvoVia_";
        public static readonly string NRA24_JD = "NRA24_SigProcess2TELRIFEN_";

        /// <summary>
        /// Each array is one 8-byte CAN payload. Being shared static arrays, any change made to one
        /// is seen by every later use.
        /// </summary>
        public static byte[] Ins_Hard_ID = new byte[] { 0, 1, 2, 3, 4, 5, 6, 7 };
        /// <summary>
        /// Its first byte, 0x0F, is the value RenJudge and RenJudgeInt look for in acknowledgement
        /// frames.
        /// </summary>
        public static byte[] Ins_Return_Success = new byte[] { 0x0F, 0, 0, 0, 0, 0, 0, 0 };
        public static byte[] Ins_Edition = new byte[] { 1, 0, 0, 0, 0, 0, 0, 0 };
        public static byte[] Ins_Version = new byte[] { 2, 0, 0, 0, 0, 0, 0, 0 };
        public static byte[] Ins_Version_Dorm = new byte[] { 0, 2, 0, 0, 0, 0, 0, 0 };
        public static byte[] Ins_Stop = new byte[] { 0x83, 0, 0, 0, 0, 0, 0, 0 };
        public static byte[] Ins_UPMode = new byte[] { 0xFE, 0x08, 1, 2, 3, 4, 5, 6 };
        public static byte[] Ins_UPMode1 = new byte[] { 0xFE, 0x09, 1, 2, 3, 4, 5, 6 };
        public static byte[] Ins_UPModeMR72 = new byte[] { 0, 0, 1, 1, 0, 0, 0, 0 };
        public static byte[] Ins_FlashOne = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        public static byte[] Ins_FlashTwo = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0x93, 0x88, 0x09, 0x99 };
        public static byte[] Ins_FlashErase = new byte[] { 0x0F, 0, 0, 0, 0, 0, 0, 0 };
        public static byte[] Ins_Start = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };

        /// <summary>
        /// 反转数组顺序
        /// </summary>
        /// <param name="sendbuf"></param>
        /// <param name="buf"></param>
        private static void ReverseTargetBuf(ref byte[] sendbuf,byte[] buf)
        {
            try
            {
                // Swaps each adjacent byte pair: 01 02 03 04 05 06 07 08 becomes 02 01 04 03 06 05
                // 08 07. If either array has fewer than 8 bytes, the exception is swallowed and
                // sendbuf keeps the bytes already written.
                sendbuf[0] = buf[1];
                sendbuf[1] = buf[0];
                sendbuf[2] = buf[3];
                sendbuf[3] = buf[2];
                sendbuf[4] = buf[5];
                sendbuf[5] = buf[4];
                sendbuf[6] = buf[7];
                sendbuf[7] = buf[6];
            }
            catch (Exception)
            {
                // ignored
            }
        }
        #endregion

        #region 新升级

        /// <summary>
        /// 分包发送
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        private static bool sendPacket(byte[] buf,int len)
        {
            bool blSuccess = false;
            try
            {
                // _length marks the start of the next chunk and _total the end of the chunk just
                // sent; the loop ends once _total reaches len. With len 0 the loop never runs and
                // false is returned, so an empty data record also stops DataParsing.
                int _total = 0;
                int _length = 0;
                byte[] byteSend = new byte[8];
                byte[] frameOut= new byte[8];
                _total = 0;
                while (_total < len)
                {
                    // A 20-byte record gives frames from offsets 0 and 8, then a final frame with
                    // bytes 16 to 19 and four pad bytes.
                    Int32 remaining = len - _length;
                    if (remaining >= 8)
                    {
                        //源数据按8帧分割处理
                        Array.Copy(buf, _length, byteSend, 0, byteSend.Length);
                        _total = _length + 8;
                        _length = _total;
                    }
                    else
                    {
                        //最后一帧处理，其余填满0xaa或0xff
                        Array.Copy(buf, _length, byteSend, 0, remaining);
                        // Padding is 0xAA for isNewXY and 0xFF otherwise. byteSend is reused, so
                        // this fill overwrites the previous frame's bytes past the data.
                        for (int i = remaining; i < 8; i++)
                        {
                            if (isNewXY)
                            {
                                byteSend[i] = 0xAA;
                            }
                            else
                            {
                                byteSend[i] = 0xff;
                            }
                        }
                        _total = _length + 8;
                    }
                    // For isNewXY, frameOut is a plain copy sent on 0x108 and acknowledged through
                    // MessageWaitSe. Otherwise it is the byte-swapped form from ReverseTargetBuf,
                    // sent on 0x104 and acknowledged through MessageWait. Each frame must be
                    // acknowledged before the next is built.
                    if (isNewXY)
                    {
                        Array.Copy(byteSend, frameOut, byteSend.Length);
                        Can_Functionl.SendInstruction(frameOut, 0x108, false);
                        blSuccess = MessageWaitSe(0x108, 1000);
                    }
                    else
                    {
                        ReverseTargetBuf(ref frameOut, byteSend);
                        Can_Functionl.SendInstruction(frameOut, 0x104, false);
                        blSuccess = MessageWait(0x104, 1000);
                    }
                    if (!blSuccess)
                    {
                        return blSuccess;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, such as buf being shorter than len, yields false instead of
                // propagating.
                blSuccess = false;
            }
            return blSuccess;
        }

        #endregion


        #region FIR 解密

        /// <summary>
        /// 解密 77GHz
        /// </summary>
        /// <param name="pData"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static byte[] FirDecryption77G(byte[] pData, long len)
        {
            // Builds an RC4 state from the key string and decrypts pData in place; the returned
            // array is pData itself. Each key character is cast to a byte, keeping its low 8 bits,
            // and the key can be at most 256 characters.
            byte[] s = new byte[256];
            byte[] key = new byte[256];

            string _key = "<FIRMWARE_KEY_77G>";

            char[] strKey = _key.ToCharArray();
            for (int i = 0; i < strKey.Length; i++)
            {
                key[i] = (byte)strKey[i];
            }

            rc4_init(s, key, _key.Length);

            rc4_crypt(s, pData, len);

            return pData;
        }

        /// <summary>
        /// 解密 24GHz
        /// </summary>
        /// <param name="pData"></param>
        /// <returns></returns>
        public static void FirDecryption(byte[] pData, long len)
        {
            // Uses the same RC4 steps as FirDecryption77G with its own key, decrypting in place
            // without returning the array. len must not exceed pData.Length.
            byte[] s = new byte[256];
            byte[] key = new byte[256];

            string _key = "<FIRMWARE_KEY_24G>";

            char[] strKey = _key.ToCharArray();
            for (int i = 0; i < strKey.Length; i++)
            {
                key[i] = (byte)strKey[i];
            }

            rc4_init(s, key, _key.Length);

            rc4_crypt(s, pData, len);
        }

        /// <summary>
        /// RC4 key schedule: s starts as 0 to 255, and k repeats the first Len key bytes
        /// cyclically. Each s[i] is then swapped with s[j], where j accumulates s[i] and k[i]
        /// modulo 256. Len must be above zero, since it is used as a divisor.
        /// </summary>
        private static void rc4_init(byte[] s, byte[] key, long Len)
        {
            int i = 0, j = 0;
            byte[] k = new byte[256];

            for (i = 0; i < 256; i++)
            {
                s[i] = (byte)i;
                k[i] = key[i % Len];
            }

            for (i = 0; i < 256; i++)
            {
                j = (j + s[i] + k[i]) % 256;
                byte t = s[i];
                s[i] = s[j];
                s[j] = t;
            }
        }

        /// <summary>
        /// RC4 keystream: each step advances i, moves j, swaps s[i] and s[j], and XORs Data[ii]
        /// with s[(s[i]+s[j]) % 256]. Running it again from the same initial state restores the
        /// data, so one routine both encrypts and decrypts. It changes s, so every run needs a
        /// fresh rc4_init, as both decryption methods do.
        /// </summary>
        private static void rc4_crypt(byte[] s, byte[] Data, long Len)
        {
            int i = 0, j = 0, t = 0;
            long ii;
            for (ii = 0; ii < Len; ii++)
            {
                i = (i + 1) % 256;
                j = (j + s[i]) % 256;

                byte temp = s[i];
                s[i] = s[j];
                s[j] = temp;

                t = (s[i] + s[j]) % 256;
                Data[ii] ^= s[t];
            }
        }
        #endregion
    }
}
