using AForge;
using AForge.Video;
using NanoradarLib;
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace WelvoLor
{
    public partial class TargetInfo
    {
        /// <summary>
        /// Raw statistics frame as received from the radar; the marshalling attribute requires
        /// Param to hold exactly 8 bytes when the struct is converted to or from unmanaged memory.
        /// </summary>
        public struct RadarPktValid_T
        {//统计信息帧,用于雷达状态判断。
            public ushort ID;	 //7F0;
            /// <summary>
            /// SizeConst only governs marshalling; assigning an array of another length in managed
            /// code is not rejected here, but marshalling expects 8.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Param;
        }

        /// <summary>
        /// Decoded radar status fields; each is stored as int even where the value is a two-state
        /// flag, using the codes noted per field.
        /// </summary>
        public struct RadarStateStruct
        {
            public int MaxDis;          //雷达最远可检测距离
            public int RadarPower;		//雷达发射功率
            public int Sort;			//系   列
            public int ID;	            //型   号
            public int RxState;			//接收机状态 正常：0 关闭：1
            public int ExtInfo;			//扩展信息
            public int QualityInfo;		//函数运行状态（保留）
            public int OutType;			//通讯接口 CAN总线：0 RS232：1 RS485：2 RS422：3
            public int Rlay;			//继电器状态 关闭：0 打开：1
            public int RCS;				//RCS显示模式 功率谱：0 真（雷达截面）：1
            public int NVMSave;			//参数保存 默认值：0 当前参数值：1
            public int Calibration;     //标校开关 不启用：0 启用：1
            public int Baud;			//波特率
        }
        /// <summary>
        /// RadarTargetInfoStruct:雷达目标状态结构体
        /// </summary>
        public struct RadarTargetInfoStruct
        {
            /// <summary>
            ///  ID:目标ID号
            /// </summary>
            public int ID;
            /// <summary>
            /// Num:该状态中目标的数量
            /// </summary>
            public int Num;
            /// <summary>
            /// Type: 目标状态  0:New  1:Updata 2:Improved 3:Aged 4:Lost
            /// </summary>
            public int Type;                    /*目标状态  0:New  1:Updata 2:Improved 3:Aged 4:Lost */
            /// <summary>
            /// Class: 目标类型   SR61 :1:Target 2:Fake Target.
            ///                   等效品  0:Person 1:Car
            /// </summary>
            public int Class;
            /// <summary>
            /// Range:目标距离
            /// </summary>
            public double Range;
            /// <summary>
            /// Angle:目标角度
            /// </summary>
            public double Angle;
            /// <summary>
            /// Vx: 目标X轴线速度
            /// </summary>
            public double Vx;
            /// <summary>
            /// Vy: 目标y轴线速度
            /// </summary>
            public double Vy;
            /// <summary>
            /// Velocity:目标速度
            /// </summary>
            public double Velocity;
            /// <summary>
            /// XAxis: 目标X轴距离
            /// </summary>
            public double XAxis;
            /// <summary>
            /// YAxis: 目标Y轴距离
            /// </summary>
            public double YAxis;
            /// <summary>
            /// ZAxis: 目标Z轴距离
            /// </summary>
            public double ZAxis;
            /// <summary>
            /// AverageHeight: 高度均值
            /// </summary>
            public double AverageHeight;
            /// <summary>
            /// VarianceHeight: 高度方差值
            /// </summary>
            public double VarianceHeight;
            /// <summary>
            /// RCS: RCS 
            /// </summary>
            public double RCS;
            /// <summary>
            /// SaveTime: 采集数据时间
            /// </summary>
            public string SaveTime;
            /// <summary>
            /// RadarAdd: 雷达IP地址
            /// </summary>
            public string RadarAdd;
            /// <summary>
            /// RadarType: 雷达类型 SR61或SR75
            /// </summary>
            public string RadarType;
            /// <summary>
            /// RoadNum: 目标车道
            /// </summary>
            public int RoadNum;
            /// <summary>
            /// CarLen: 目标车长
            /// </summary>
            public int CarLen;
            /// <summary>
            /// Count1: 速度类1的数目
            /// </summary>
            public int Count1;
            /// <summary>
            /// Count2: 速度类2的数目
            /// </summary>
            public int Count2;
            /// <summary>
            /// Count3: 速度类3的数目
            /// </summary>
            public int Count3;
            /// <summary>
            /// Count4: 速度类4的数目
            /// </summary>
            public int Count4;
            /// <summary>
            /// Count5: 速度类5的数目
            /// </summary>
            public int Count5;
            /// <summary>
            /// Confid: 置信度
            /// </summary>
            public int Confid;

        }
        /// <summary>
        /// Pairs a target ID with its class code; how Class is read depends on the radar model, as
        /// in RadarTargetInfoStruct.
        /// </summary>
        public struct RadarTypeInfoStruct
        {
            public int ID;                 /*ID号*/
            public int Class;
        }
        /// <summary>
        /// Per-target record with lateral and longitudinal distances and velocities; DynProp and
        /// Class are held as double although they carry codes.
        /// </summary>
        public struct TargetInfoList
        {
            /// <summary>
            /// 目标编号 
            /// </summary>
            public int til_ID;
            /// <summary>
            /// 目标横轴距离 
            /// </summary>
            public double til_DistLat;
            /// <summary>
            /// 目标纵轴距离 
            /// </summary>
            public double til_DistLong;
            /// <summary>
            /// 目标横轴相对速度 
            /// </summary>
            public double til_VerlLat;
            /// <summary>
            /// 目标纵轴相对速度 
            /// </summary>
            public double til_VerlLong;
            /// <summary>
            /// 目标是否运动 
            /// </summary>
            public double til_DynProp;
            /// <summary>
            /// 目标雷达材料大小 
            /// </summary>
            public double til_Class;
            /// <summary>
            /// 目标雷达截面积 
            /// </summary>
            public double til_RCS;
            /// <summary>
            /// 目标车道 
            /// </summary>
            public int til_RoadNum;
            /// <summary>
            /// 目标车长 
            /// </summary>
            public int til_CarLen;
        }
    }


}
