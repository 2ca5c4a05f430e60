/*
 * Wraps one SerialPort for a byte-level link: a caller opens it with fixed 8-None-1 framing or
 * caller-chosen framing, then polls the pending byte count, reads into a fresh list, writes from a
 * list and finally closes it. All methods share the same serial instance and the isConnect flag.
 * Every public method catches exceptions, logs them through LogHelper and returns false or 0
 * instead of throwing, so callers must check return values.
 */
using NanoradarLib;
using System;
using LogHelper = LogProc.Log;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace WelvoLor
{
    /// <summary>
    /// COM口类
    /// </summary>
    public class COMForUpgrade
    {
        #region Private Members

        /// <summary>
        /// Set true only after Open succeeds and false by CloseDevice.
        /// </summary>
        private Boolean isConnect = false;
        private SerialPort serial = new SerialPort();
        private List<byte> buffer = new List<byte>();
        #endregion
        #region 方法

        /// <summary>
        /// 打开设备
        /// </summary>
        /// <param name="com">串口名称</param>
        /// <param name="baud">波特率</param>
        /// <returns></returns>
        public bool OpenDevice(string com, int baud)
        {
            try
            {
                // A port's name cannot be changed while it is open, so closing first lets the same
                // instance be reopened with new settings.
                if (serial.IsOpen) serial.Close();
                /*串口配置*/
                serial.PortName = com;//串口名称
                serial.BaudRate = baud;//波特率
                serial.Parity = (Parity)Enum.Parse(typeof(Parity), "None");//校验位
                // The numeric string "8" parses to enum value 8, so DataBits becomes 8.
                serial.DataBits = (int)Enum.Parse(typeof(PubClass.SerialPortDatabits), "8");
                serial.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "One");
                serial.Open();
                isConnect = true;
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("COMForUpgrade OpenDevice Ex\r\n" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 打开设备
        /// </summary>
        /// <param name="com">串口名称</param>
        /// <param name="baud">波特率</param>
        /// <param name="parity"></param>
        /// <param name="dataBit"></param>
        /// <param name="stopBit"></param>
        /// <returns></returns>
        public bool OpenDevice(string com, int baud, string parity, string dataBit, string stopBit)
        {
            try
            {
                if (serial.IsOpen) serial.Close();
                /*串口配置*/
                serial.PortName = com;//串口名称
                serial.BaudRate = baud;//波特率
                // Each string must parse as a member of its enum, case-sensitive, such as "Even".
                // If parsing fails, the port stays closed, isConnect keeps its old value and false
                // is returned.
                serial.Parity = (Parity)Enum.Parse(typeof(Parity), parity);//校验位
                serial.DataBits = (int)Enum.Parse(typeof(PubClass.SerialPortDatabits), dataBit);
                // StopBits.None is rejected by SerialPort, which throws, so the method logs and
                // returns false.
                serial.StopBits = (StopBits)Enum.Parse(typeof(StopBits), stopBit);
                serial.Open();
                isConnect = true;
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("COMForUpgrade OpenDevice Ex\r\n" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 关闭设备
        /// </summary>
        /// <returns></returns>
        public bool CloseDevice()
        {
            try
            {
                if (serial.IsOpen)
                {
                    serial.Close();
                }
                // Cleared even if the port was already closed.
                isConnect = false;
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("COMForUpgrade CloseDevice Ex\r\n" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 获取缓冲区数量
        /// </summary>
        /// <returns></returns>
        public int GetBufferCount()
        {
            try
            {
                // BytesToRead throws on a closed port, so 0 here can mean either nothing pending
                // or a failure.
                return serial.BytesToRead;
            }
            catch (Exception ex)
            {
                LogHelper.Error("COMForUpgrade GetBufferCount Ex\r\n" + ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 接受数据
        /// </summary>
        /// <param name="list">返回已接收的字节数</param>
        /// <param name="offset">从缓冲区读取信息时的字节偏移量</param>
        /// <param name="count">要读取的字节数</param>
        /// <returns></returns>
        public int Receiv(ref List<byte> list, int offset, int count)
        {
            int _iCount = 0;
            // Replaced before the read, so a failed read still leaves the caller with an empty
            // list and a result of 0.
            list = new List<byte>();
            try
            {
                // The array is sized offset+count and the whole array is returned, not just the
                // bytes read. For example, offset 2, count 4 and 3 bytes read give a 6-byte list
                // with data at indexes 2 to 4, zeros elsewhere, and a result of 3.
                byte[] buffer = new byte[offset + count];
                _iCount = serial.Read(buffer, offset, count);
                //返回值为实际读取字节数，0或正整数
                list = buffer.ToList();
            }
            catch (Exception ex)
            {
                LogHelper.Error("COMForUpgrade Receiv Ex\r\n" + ex.ToString());
                _iCount = 0;
            }
            return _iCount;
        }

        /// <summary>
        /// 写入数据
        /// </summary>
        /// <param name="list">写入数据列表</param>
        /// <param name="offset">从缓冲区读取信息时的字节偏移量，一般为0</param>
        /// <param name="count">读取长度</param>
        /// <returns>写入数据是否成功</returns>
        public bool Write(List<byte> list, int offset, int count)
        {
            try
            {
                // Reopens a closed port with its last settings but leaves isConnect unchanged.
                if (!serial.IsOpen) serial.Open();
                // offset+count must not exceed list.Count, otherwise the write throws and the
                // method returns false.
                serial.Write(list.ToArray(), offset, count);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("COMForUpgrade Write Ex\r\n" + ex.ToString());
            }
            return false;
        }
        #endregion
    }
}
