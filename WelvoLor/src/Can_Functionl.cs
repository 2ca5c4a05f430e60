using System;
using System.Windows.Forms;
using WelvoLor.Tools;
using System.Runtime.InteropServices;
using NanoradarLib;
using System.Threading;

namespace WelvoLor
{
    /// <summary>
    /// All state here is static, so the program has only one adapter connection, and the device,
    /// index and channel fields pick which one it is.
    /// </summary>
    public class Can_Functionl
    {
        /// <summary>
        /// 设定为 USBCAN-2A 设备（4）
        /// </summary>
        public static uint str_DevType = 4;     
       
        /// <summary>
        ///USBCAN-2A 索引号（当多个设备串联时，才需要设置其他值）
        /// </summary>
        public static uint str_DevIndex = 0;     
        /// <summary>
        /// CAN通道索引（标准车版本中通道0 对应雷达，通道1 对应配置工具）
        /// </summary>
        public static uint str_CanIndex = 0;

        /// <summary>
        /// isOpen is set on open and close, but nothing reads it.
        /// </summary>
        private static bool isOpen = false;
        /// <summary>
        /// CAN报文结构
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VCI_CAN_OBJ
        {
            /// <summary>
            /// CAN报文ID号
            /// </summary>
            public uint ID;
            /// <summary>
            /// 保留
            /// </summary>
            public uint TimeStamp;
            /// <summary>
            /// 保留
            /// </summary>
            public byte TimeFlag;
            /// <summary>
            /// 发送类型:0 正常发送，1 单次发送， 3 自发自收 4 单次自发自收
            /// </summary>
            public byte SendType;
            /// <summary>
            /// 远程类型:0 数据帧，1 远程帧
            /// </summary>
            public byte RemoteFlag;
            /// <summary>
            ///0 标准帧，1 扩展帧
            /// </summary>
            public byte ExternFlag;
            /// <summary>
            /// 数据长度（DLC）
            /// </summary>
            public byte DataLen;
            /// <summary>
            /// 数据
            /// </summary>
            public unsafe fixed byte Data[8];
            /// <summary>
            /// 保留
            /// </summary>
            public unsafe fixed byte Reserved[3];
        }

        /// <summary>
        /// CAN设备信息
        /// </summary>
        public struct VCI_BOARD_INFO
        {
            /// <summary>
            /// This struct has no StructLayout attribute, so it uses the default sequential layout
            /// for marshalling. Its size and field order must match what the DLL expects.
            /// </summary>
            public ushort hw_Version;//硬件版本
            public ushort fw_Version;//固件版本
            public ushort dr_Version;//驱动器版本
            public ushort in_Version;//初始化函数版本
            public ushort irq_Num;//中断号
            public byte can_Num;//CAN路数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
             public byte[] str_Serial_Num;//设备序列号
             [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]          
             public byte[] str_hw_Type;//硬件类型
             [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
             public byte[] Reserved;//保留
        }

        /// <summary>
        /// CAN设备状态
        /// </summary>
         public struct VCI_CAN_STATUS
         {
             public byte ErrInterrupt;//错误中断
             public byte regMode;//工作模式
             public byte regStatus;
             public byte regALCapture;
             public byte regECCapture;
             public byte regEWLimit;
             public byte regRECounter;
             public byte regTECounter;
             [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
             public byte[] Reserved;
         }

         /// <summary>
         /// CAN设备错误信息
         /// </summary>
         public struct VCI_ERR_INFO
         {
             public uint ErrCode;
             public byte Passive_ErrData1;
             public byte Passive_ErrData2;
             public byte Passive_ErrData3;
             public byte ArLost_ErrData;
         }

         /// <summary>
         /// CAN设备参数
         /// </summary>
         public struct VCI_INIT_CONFIG
         {
             /// <summary>
             /// AccCode 0 with AccMask all ones is the usual accept-all filter setting, set in
             /// Connect.
             /// </summary>
             public uint AccCode;
             public uint AccMask;
             public uint Reserved;
             public byte Filter;
             public byte Timing0;
             public byte Timing1;
             public byte Mode;
         }
         
        /// <summary>
        /// CAN设备打开
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引值</param>
        /// <param name="Reserved">保留</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
         public static extern UInt32 VCI_OpenDevice(UInt32 DeviceType, UInt32 DeviceInd, UInt32 Reserved);

        /// <summary>
        /// CAN设备关闭
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引值</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
         public static extern UInt32 VCI_CloseDevice(UInt32 DeviceType, UInt32 DeviceInd);

        /// <summary>
        /// 初始化指定的CAN
        /// </summary>
         /// <param name="DeviceType">设备类型</param>
          /// <param name="DeviceInd">设备索引值</param>
          /// <param name="CANInd">CAN通道(0,或1)</param>
        /// <param name="pInitConfig">初始化参数结构</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
         public static extern UInt32 VCI_InitCAN(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_INIT_CONFIG pInitConfig);

        /// <summary>
        /// 读取设备信息
        /// </summary>
          /// <param name="DeviceType">设备类型</param>
          /// <param name="DeviceInd">设备索引值</param>
        /// <param name="pInfo">设备信息结构体</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
         public static extern UInt32 VCI_ReadBoardInfo(UInt32 DeviceType, UInt32 DeviceInd,ref VCI_BOARD_INFO pInfo);

        /// <summary>
        /// 读取错误信息
        /// </summary>
         /// <param name="DeviceType">设备类型</param>
         /// <param name="DeviceInd">设备索引值</param>
         /// <param name="CANInd">CAN通道(0,或1)</param>
        /// <param name="pErrInfo">错误信息结构体</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
         public static extern UInt32 VCI_ReadErrInfo(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd,ref VCI_ERR_INFO pErrInfo);

        /// <summary>
        /// 读取状态
        /// </summary>
         /// <param name="DeviceType">设备类型</param>
         /// <param name="DeviceInd">设备索引值</param>
         /// <param name="CANInd">CAN通道(0,或1)</param>
        /// <param name="pCANStatus">CAN设备状态结构</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
         public static extern UInt32 VCI_ReadCANStatus(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd,ref VCI_CAN_STATUS pCANStatus);

        /// <summary>
        /// 获取设备状态
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引值</param>
        /// <param name="CANInd">CAN通道(0,或1)</param>
        /// <param name="RefType">类型</param>
        /// <param name="pData">参数地址指针</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
         public static extern UInt32 VCI_GetReference(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, UInt32 RefType, ref Byte pData);

        /// <summary>
        /// 设置设备状态
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引值</param>
        /// <param name="CANInd">CAN通道(0,或1)</param>
        /// <param name="RefType">类型</param>
        /// <param name="pData">参数地址指针</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
         public static extern UInt32 VCI_SetReference(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, UInt32 RefType, ref Byte pData);

        /// <summary>
        /// 获取设备的Receive缓存中接收到的帧数
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引值</param>
        /// <param name="CANInd">CAN通道(0,或1)</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
         public static extern UInt32 VCI_GetReceiveNum(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);

        /// <summary>
        /// 清空buffre中数据
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引值</param>
        /// <param name="CANInd">CAN通道(0,或1)</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
         public static extern UInt32 VCI_ClearBuffer(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);
        
        /// <summary>
        /// 启动指定CAN
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引值</param>
        /// <param name="CANInd">CAN通道(0,或1)</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
         public static extern UInt32 VCI_StartCAN(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);

        /// <summary>
        /// 复位CAN
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引值</param>
        /// <param name="CANInd">CAN通道(0,或1)</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
         public static extern UInt32 VCI_ResetCAN(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);

        /// <summary>
        /// 发送CAN数据
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引值</param>
        /// <param name="CANInd">CAN通道(0,或1)</param>
        /// <param name="pSend">Send缓存空间</param>
        /// <param name="Len">发送次数</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
        public static extern UInt32 VCI_Transmit(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_CAN_OBJ pSend, UInt32 Len);

         /// <summary>
         /// 读取CAN数据
         /// </summary>
          /// <param name="DeviceType">设备类型</param>
          /// <param name="DeviceInd">设备索引值</param>
          /// <param name="CANInd">CAN通道(0,或1)</param>
        /// <param name="pReceive">Receive缓存空间</param>
        /// <param name="Len">缓存长度</param> 
        /// <param name="WaitTime">超时时间（0xffffffff = 一直等待）</param>
        /// <returns>设置状态</returns>
        [DllImport("controlcan.dll")]
        public static extern UInt32 VCI_Receive(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_CAN_OBJ pReceive, UInt32 Len, Int32 WaitTime);

        /// <summary>
        /// 读取CAN数据
        /// </summary>
         /// <param name="DeviceType">设备类型</param>
         /// <param name="DeviceInd">设备索引值</param>
         /// <param name="CANInd">CAN通道(0,或1)</param>
         /// <param name="pReceive">Receive缓存首地址指针</param>
         /// <param name="Len">缓存长度</param> 
         /// <param name="WaitTime">超时时间（0xffffffff = 一直等待）</param>
        /// <returns>设置状态</returns>
        [DllImportAttribute("ControlCAN.dll", CharSet = CharSet.Ansi)]
         public static extern UInt32 VCI_Receive(uint DeviceType, uint DeviceInd, uint CANInd, IntPtr pReceive, uint Len, int WaitTime);
        
       
        /// <summary>
        /// This holds the index of the radar that was last chosen, so choosing the same radar again
        /// can be told apart from a real change.
        /// </summary>
        public static int str_RadarNo = 0;   //当前选择的雷达号索引位置，用于处理当选择同一个雷达，但是未切换过，所以未发出提示的问题
        public static double car_Speed = 0; //本车车速

        
         #region USBCAN控制区域
        /// <summary>
        /// 打开并启动CAN设备
        /// </summary>
        /// <param name="baudIndex">波特率索引</param>
         /// <returns>是否连接成功</returns>
        public static bool Connect(int baudIndex)
        {
          
            try
            {
               
                // str_CanIndex is passed as the reserved third argument of VCI_OpenDevice.
                if (Can_Functionl.VCI_OpenDevice(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex) == 0)     //打开设备
                {
                    isOpen = false;
                    return false;
                }
                // isOpen becomes true as soon as the device opens. If the init or start steps below
                // fail, the device is closed again and isOpen cleared.
                isOpen = true;
                VCI_INIT_CONFIG init = new VCI_INIT_CONFIG();
                init.AccCode = 0x00000000;
                init.AccMask = 0xFFFFFFFF;
                // Each case sets one pair of bus timing registers. Any index outside 0 to 4 leaves
                // both at 0.
                switch (baudIndex)
                {
                    case 0:
                        init.Timing0 = 0x0B;
                        init.Timing1 = 0x4D;
                        break;
                    case 1:
                        init.Timing0 = 0x01;
                        init.Timing1 = 0x1C;
                        break;
                    case 2:
                        init.Timing0 = 0x00;
                        init.Timing1 = 0x1C;
                        break;
                    case 3:
                        init.Timing0 = 0x00;
                        init.Timing1 = 0x14;
                        break;
                    case 4:
                        init.Timing0 = 0x03;
                        init.Timing1 = 0x1C;
                        break;
                }
                init.Filter = 0x01;
                init.Mode = 0x00;
                if (Can_Functionl.VCI_InitCAN(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex, ref init) == 0)     //初始化
                {
                    Close();
                    return false;
                }
                if (Can_Functionl.VCI_StartCAN(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex) == 0)     //配置设备
                {
                    Close();
                    return false;
                }              
                // The 1 ms pause runs before the receive buffer is cleared, so frames left from an
                // earlier session are not read as new ones.
                Thread.Sleep(1); //延时一定的时间，防止上一次的接收还未结束，影响数据读取
                VCI_ClearBuffer(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex);               
                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }
      

        /// <summary>
        /// 断开CAN设备
        /// </summary>
        public static void Close()
        {
            try
            {
                Thread.Sleep(1); //延时一定的时间，防止上一次的接收还未结束，影响数据读取
                // Close calls VCI_CloseDevice even if Connect failed or was never called, and its
                // return value is ignored.
                Can_Functionl.VCI_CloseDevice(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex);//断开设备
                isOpen = false;
            }
            catch (Exception)
            {
                Console.WriteLine("线程未完全结束");
            }
        }

        /// <summary>
        /// Sends one 8-byte standard data frame and returns what VCI_Transmit returns (0 is failure).
        /// </summary>
        /// <param name="data">8字节数据</param>
        /// <param name="id">CAN报文ID号</param>
        /// <param name="flag">True only for the target-simulation frame; the frame is the same.</param>
        public static int SendInstruction(byte[] data, uint id, bool flag)
        {
            VCI_CAN_OBJ obj = new VCI_CAN_OBJ();
            obj.ID = id;
            obj.DataLen = 8;
            unsafe
            {
                for (int i = 0; i < 8; i++)
                    obj.Data[i] = data[i];
            }
            return (int)VCI_Transmit(str_DevType, str_DevIndex, str_CanIndex, ref obj, 1);
        }
        #endregion
    }
}
