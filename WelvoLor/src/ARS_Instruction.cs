/*
 * Builds the 8-byte payloads for radar configuration frames. Each method starts from a new zeroed
 * byte[8], sets fixed flag bits, scales the caller's value into raw units, packs it into bit
 * fields and returns the array without sending it. The uint fields are frame IDs and the static
 * arrays are ready-made payloads, so a sender pairs one of each, for example through the 8-byte
 * copy in Can_Functionl.SendInstruction. The methods share no state and can be called in any
 * order. String inputs go through int.Parse, so text that is not a whole number throws before any
 * byte is set.
 */
using System;
using System.Windows.Forms;
using WelvoLor.Tools;
using NanoradarLib;

namespace WelvoLor
{
    public class ARS_Instruction
    {
        #region 公共变量
       
        /// <summary>
        /// 雷达号命令id
        /// </summary>
        public static uint str_RadarNum = 512;  //0x200
        /// <summary>
        /// 主机番号命令id
        /// </summary>
        public static uint str_FiRNum = 514;  

        /// <summary>
        /// 碰撞区域命令id
        /// </summary>
        public static uint str_BumpNum = 1024;      
        /// <summary>
        /// 报警区域命令ID
        /// </summary>
        public static uint str_AreaNum = 1025;       
        /// <summary>
        /// 本车车速
        /// </summary>
        public static uint str_SpeedNum = 768;      
       
        //雷达初始化
        public static byte[] Ins_Cluster = new byte[8] { 0X08, 0X00, 0X00, 0X00, 0X10, 0X00, 0X00, 0X00 };
        /// <summary>
        /// Ins_Cluster and Ins_Object differ only in byte 4 (0x10 against 0x08); each is one shared
        /// array, so writing into it changes the payload for every later use.
        /// </summary>
        public static byte[] Ins_Object = new byte[8] { 0X08, 0X00, 0X00, 0X00, 0X08, 0X00, 0X00, 0X00 };
        
        #endregion
        
        #region 指令： 命令 保留 保留 正常/待机   保留  归零   滤波器  远程属性请求   主机番号

        //复位命令（用于初始化雷达）
        public static byte[] Ins_Reset = new byte[8] { 0X01,0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 }; 
        //清除跟踪目标表命令（用于清除目标）
        public static byte[] Ins_Clear = new byte[8] { 0X80, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 };       
        //振荡器发送
        public static byte[] Ins_Open = new byte[8] { 0X02, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 };      
        //振荡器停止
        public static byte[] Ins_Close = new byte[8] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 };
        #endregion
        
        #region 指令处理

        /// <summary>
        /// 最大检测范围报文（10，7）
        /// </summary>
        /// <param name="str_Data">输入的距离值</param>
        /// <returns>输出指令数据报文</returns>
        public static byte[] SendData_Distance(string str_Data)
        {
            byte[] Data = new byte[8];

            // The input is halved with integer division and the 10-bit result is split: its top 8
            // bits go to byte 1 and its low 2 bits to the top of byte 2. For "202": 101 >> 2 = 25
            // in byte 1 and (101 & 3) << 6 = 64 in byte 2.
            int str_High = (int.Parse(str_Data) / 2) >> 2;  //bit2以下不用，取bit3开始的值

            int str_Low = ((int.Parse(str_Data) / 2) & 3) << 6;
            Data[0] = (byte)(Data[0] | 0x01);
            // Convert.ToByte throws OverflowException once the high part leaves 0..255, which
            // happens for inputs of 2048 and up or -2 and below.
            Data[1] = Convert.ToByte(str_High);
            Data[2] = Convert.ToByte(str_Low);          
            return Data;
        }
        /// <summary>
        /// 最大检测角度报文(10,1)
        /// </summary>
        /// <param name="str_Data">输入的探测角度值</param>
        /// <returns>输出指令数据报文</returns>
        public static byte[] SendData_Message(int str_Data)
        {
            byte[] Data = new byte[8];
            // Bit 0 of byte 5 is always set and bit 1 takes the lowest bit of the input, so 1
            // gives 0x03 and 0 or 2 gives 0x01.
            Data[5] = (byte)(Data[5] | 0x01);
            Data[5] = (byte)(Data[5] | ((str_Data & 0x01) << 1));//左右
            return Data;
        }
        /// <summary>
        /// 0403强度门限值设定
        /// </summary>
        /// <param name="str_Data">输入需要设置的门限值</param>
        /// <returns>输出指令数据报文</returns>
        public static byte[] SendData_Power(int str_Data)
        {
            byte[] Data = new byte[8];
            Data[0] = (byte)(Data[0] | 0x04);
            // The next line assigns byte 4 outright, so this mask has no effect on the result.
            Data[4] = (byte)(Data[4] & ~0x0E);
            // Only the low three bits are kept, in bits 5 to 7 of byte 4: 5 gives 0xA0, while 8
            // wraps to 0.
            Data[4] = (byte)((str_Data & 0x07) << 5);
            return Data;
        }

        /// <summary>
        /// 目标排序输出数设定(10,4)
        /// </summary>
        /// <param name="str_Data">输入目标排序输出数</param>
        /// <returns>输出指令数据报文</returns>
        public static byte[] SendData_Sorting(int str_Data)
        {
            byte[] Data = new byte[8];
            Data[0] = (byte)(Data[0] | 0X40);
            // Value 3 puts 0x30 in byte 5.
            Data[5] = (byte)((str_Data & 0x07) << 4);    //占用了3个bit，这样低4位值不会改变
            return Data;
        }

        /// <summary>
        /// RCS阀值稍微下调设定(10,1)
        /// </summary>
        /// <param name="str_Data">输入RCS阀值</param>
        /// <returns>输出指令数据报文</returns>
        public static byte[] SendData_RCS(int str_Data)
        {
            byte[] Data = new byte[8];
            Data[6] = (byte)(Data[6] | 0x01);//注意此处读出的确实是byte类型
            // Bit 0 of byte 6 is the flag and bits 1 to 3 carry the value, so 5 gives 0x01 | 0x0A
            // = 0x0B.
            Data[6] = (byte)(Data[6] | ((str_Data & 0x07) << 1));
            return Data;
        }
        /// <summary>
        /// 远距离检测方式设定报文（10，1）
        /// </summary>
        /// <param name="str_Data">输入的方式值</param>
        /// <returns>输出指令数据报文</returns>
        public static byte[] SendData_Extended(int str_Data)
        {
             byte[] Data = new byte[8];
            Data[0] = (byte)(Data[0] | 0x20);
            // Any odd input sets bit 3 of byte 5 (0x08) and any even input leaves it zero; the
            // 0x20 in byte 0 is set either way.
            Data[5] = (byte)((str_Data & 0x01) << 3);
            return Data;
        }
        /// <summary>
        /// 高速相对速度超出探测方式应设定报文（10，1）
        /// </summary>
        /// <param name="str_Data">输入的方式值</param>
        /// <returns>输出指令数据报文</returns>
        public static byte[] SendData_Quality(int str_Data)
        {
            byte[] Data = new byte[8];
            Data[0] = (byte)(Data[0] | 0x10);
            // Same pattern with bit 2 of byte 5 and 0x10 in byte 0: odd input gives 0x04, even
            // gives 0.
            Data[5] = (byte)((str_Data & 0x01) << 2);
            return Data;
        }

        /// <summary>
        /// 滤波器参数报文(滤波器号 10 物理值格式 形式类型 参数号 参数数据：16位16进制)
        /// </summary>
        /// <param name="str_Type">形式类型，0=一次滤波器，1=二次滤波器</param>
        /// <param name="str_Index">参数号，0x00、0x01、0x10、0x11</param>
        /// <returns>输出指令数据报文</returns>
        public static byte[] SendData_FilterParm(uint str_No, int str_Form, int str_Type, int str_Index, string str_MaxData, string str_MinData)
        {
            byte[] Data = new byte[8];
            int str_Max = 0, str_Min = 0;
            // Each case turns whole-number text into a raw count by adding an offset and dividing
            // by a resolution, with Convert.ToInt32 rounding to nearest (ties to even). Form 4
            // with "0" gives (0 + 500) / 0.2 = 2500, form 3 with "-50" gives 0, form 5 with "3"
            // gives 120. A form outside 0 to 6 leaves both limits at 0.
            switch (str_Form)
            {
                case 0://整数
                    str_Max = int.Parse(str_MaxData);
                    str_Min = int.Parse(str_MinData);
                    break;
                case 1://相对速度
                    str_Max = Convert.ToInt32(int.Parse(str_MaxData) / 0.0315);
                    str_Min = Convert.ToInt32(int.Parse(str_MinData) / 0.0315);
                    break;
                case 2://距离，宽度
                    str_Max = Convert.ToInt32(int.Parse(str_MaxData) / 0.1);
                    str_Min = Convert.ToInt32(int.Parse(str_MinData) / 0.1);
                    break;
                case 3://探测角度
                    str_Max = Convert.ToInt32((int.Parse(str_MaxData)- (-50)) / 0.025);
                    str_Min = Convert.ToInt32((int.Parse(str_MinData) - (-50)) / 0.025);
                    break;
                case 4://速度
                    str_Max = Convert.ToInt32((int.Parse(str_MaxData)-(-500)) / 0.2);
                    str_Min = Convert.ToInt32((int.Parse(str_MinData) - (-500)) / 0.2);
                    break;
                case 5://强度
                    str_Max = int.Parse(str_MaxData)*40;
                    str_Min = int.Parse(str_MinData)*40;
                    break;
                case 6://加速度
                    str_Max = Convert.ToInt32((int.Parse(str_MaxData) - (-409.5)) / 0.2);
                    str_Min = Convert.ToInt32((int.Parse(str_MinData) - (-409.5)) / 0.2);
                    break;
            }
            // Type goes to bit 7, the index is shifted up from bit 3 and 0x06 sets bits 1 and 2;
            // type 1 with index 1 gives 0x80 | 0x08 | 0x06 = 0x8E.
            Data[0] = (byte)((str_Type << 7) | (str_Index << 3) | 0x04 | 0X02);
            // Each limit goes high byte first.
            Data[1] = (byte)((str_Min >> 8) & 0xFF);
            // Only the low 16 bits of a limit are kept: 2500 (0x09C4) gives 0x09 then 0xC4, and -1
            // gives 0xFF, 0xFF.
            Data[2] = (byte)(str_Min & 0xFF);
            Data[3] = (byte)((str_Max >> 8) & 0xFF);
            Data[4] = (byte)(str_Max & 0xFF);

            return Data;     
        }

        /// <summary>
        /// （命令）清除（已组装本料）滤波器参数指令报文
        /// </summary>
        /// <param name="str_Type">滤波类型</param>
        /// <param name="str_Index">滤波目标</param>
        /// <returns></returns>
        public static byte[] ClearData(int str_Type,int str_Index)
        {
            byte[] Data = new byte[8];
            // Same header as SendData_FilterParm except bit 2 (0x04) stays clear and the limit
            // bytes stay zero; type 0 with index 1 gives 0x0A.
            Data[0] = (byte)((str_Type << 7) | (str_Index << 3) | 0x00 | 0X02);
            return Data;     
        }

        /// <summary>
        /// 报警区域（X1，Y1）为左上角坐标，（X2，Y2）为右下角坐标
        /// </summary>
        /// <param name="str_X1"></param>
        /// <param name="str_Y1"></param>
        /// <param name="str_X2"></param>
        /// <param name="str_Y2"></param>
        /// <returns></returns>
        public static byte[] SendData_Collision(int str_ID, string str_X1, string str_Y1, string str_X2, string str_Y2)
        {
            byte[] Data = new byte[8];
            int str_X1_Out = 0, str_Y1_Out = 0;
            int str_X2_Out = 0, str_Y2_Out = 0;
            // X is offset by 500 and Y by 204.6 before dividing by 0.2, so "0" and "0" map to 2500
            // and 1023.
            str_X1_Out = Convert.ToInt32((int.Parse(str_X1) - (-500)) / 0.2);
            str_Y1_Out = Convert.ToInt32((int.Parse(str_Y1) - (-204.6)) / 0.2);
            str_X2_Out = Convert.ToInt32((int.Parse(str_X2) - (-500)) / 0.2);
            str_Y2_Out = Convert.ToInt32((int.Parse(str_Y2) - (-204.6)) / 0.2);
            Data[0] = 0X06;
            Data[1] = (byte)(str_ID & 0x07);    //3bit 标识区域id，最多8个区域，0-7
            // X fills 13 bits and Y 11: the top 8 bits of X go in byte 2, its low 5 bits in the
            // top of byte 3, and the top 3 bits of Y in the bottom of byte 3. With 2500 and 1023,
            // byte 2 is 0x4E, byte 3 is (4 << 3) | 3 = 0x23 and byte 4 is 0xFF; bytes 5 to 7
            // repeat this for the second corner.
            Data[2] = (byte)((str_X1_Out >> 5) & 0xFF);
            Data[3] = (byte)(((str_X1_Out  & 0x1F)<< 3) | ((str_Y1_Out >> 8) & 0x07));//3bit共用
            Data[4] = (byte)(str_Y1_Out & 0xFF);
            Data[5] = (byte)((str_X2_Out >> 5) & 0xFF);
            Data[6] = (byte)(((str_X2_Out & 0x1F) << 3) | ((str_Y2_Out >> 8) & 0x07));//3bit共用
            Data[7] = (byte)(str_Y2_Out & 0xFF);
            return Data;

        }

        /// <summary>
        /// 水平角110da 报警区域:标识上必须加入bit8为1，bit9为报警标志位，仅支持矩形
        /// </summary>
        /// <param name="str_ID"></param>
        /// <param name="X1"></param>
        /// <param name="Y1"></param>
        /// <param name="X2"></param>
        /// <param name="Y2"></param>
        /// <param name="warning"></param>
        /// <param name="maxNum"></param>
        /// <returns></returns>
        public static byte[] SendData_SR75Collision(int str_ID, double X1, double Y1, double X2, double Y2, bool warning, int maxNum)
        {
            byte[] Data = new byte[8];
            int str_X1_Out = 0, str_Y1_Out = 0;
            int str_X2_Out = 0, str_Y2_Out = 0;
            // Here the 500 offset and the 13-bit slot belong to Y and the 204.6 offset and 11-bit
            // slot to X, and double inputs keep fractional values until rounding.
            str_Y1_Out = Convert.ToInt32((Y1 - (-500)) / 0.2);
            str_X1_Out = Convert.ToInt32((X1 - (-204.6)) / 0.2);
            str_Y2_Out = Convert.ToInt32((Y2 - (-500)) / 0.2);
            str_X2_Out = Convert.ToInt32((X2 - (-204.6)) / 0.2);
            // Byte 0 holds 0xC0, the warning flag in bit 3 and the area ID in bits 0 to 2: ID 2
            // with warning gives 0xCA.
            Data[0] = (byte)(0XC0 | ((warning ? 1 : 0) << 3) | (str_ID & 0x07));    //3bit 标识区域id，最多8个区域，0-7
            // In an unchecked context the cast keeps only the low 8 bits, so 300 would go out as
            // 44.
            Data[1] = (byte)maxNum;//最大跟踪目标个数
            Data[2] = (byte)((str_Y1_Out >> 5) & 0xFF);
            Data[3] = (byte)(((str_Y1_Out & 0x1F) << 3) | ((str_X1_Out >> 8) & 0x07));//3bit共用
            Data[4] = (byte)(str_X1_Out & 0xFF);
            Data[5] = (byte)((str_Y2_Out >> 5) & 0xFF);
            Data[6] = (byte)(((str_Y2_Out & 0x1F) << 3) | ((str_X2_Out >> 8) & 0x07));//3bit共用
            Data[7] = (byte)(str_X2_Out & 0xFF);
            return Data;

        }

        /// <summary>
        /// 区域配置完成：命令命令没有（无对象选择），标识0xD6（BitUD=1）
        /// </summary>
        /// <param name="str_ID"></param>
        /// <returns></returns>
        public static byte[] SendData_Appoint(int str_ID)
        {
            byte[] Data = new byte[8];
            Data[0] = 0X04; //命令（无对象选择）BITUD=0
            Data[1] = (byte)(str_ID & 0x07);    //3bit 标识区域id，最多8个区域，
            return Data;
        }

        /// <summary>
        /// 区域配置完成：命令命令没有（无对象选择），标识0xD8（BitUD=0）
        /// </summary>
        /// <param name="str_ID"></param>
        /// <returns></returns>
        public static byte[] SendData_SR75Appoint(int str_ID)
        {
            byte[] Data = new byte[8];
            // Only byte 0 is used, so ID 3 gives 0x43.
            Data[0] = (byte)(0X40 | (str_ID & 0x07));
            return Data;
        }

        /// <summary>
        /// 本车车速（凑数据）
        /// </summary>
        /// <param name="str_SP"></param>
        /// <returns></returns>
        public static byte[] SendData_Speed(int str_SP)
        {
            byte[] Data = new byte[8];
            // Speed over 0.02 is split into a high part ORed into byte 0 beside the 0x40 flag and
            // a low byte in byte 1: 10 gives 500 (0x01F4), so 0x41 then 0xF4. Only results below
            // 0x4000 keep the value clear of the 0x40 bit.
            int str_SP_Out = Convert.ToInt32(str_SP / 0.02);
            Data[0] = (byte)(0x40 | (str_SP_Out >> 8));
            Data[1] = (byte)(str_SP_Out & 0xFF);

            return Data;
        }
        #endregion
    }
}
