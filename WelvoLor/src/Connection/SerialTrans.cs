/*
 * Defines two EventArgs types that carry data to event subscribers: one holds a
 * TargetInfo.RadarPktValid_T value, the other a list of bytes, each stored as passed to its
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using NanoradarLib;
using WelvoLor;
using WelvoLor.Tools;

namespace WelvoLor.Connection
{
    public class Serial_DataProces:EventArgs
    {
        public TargetInfo.RadarPktValid_T DataReceived;
        public Serial_DataProces(TargetInfo.RadarPktValid_T m_DataReceived)
        {
            this.DataReceived = m_DataReceived;
        }
    }

    /// <summary>
    /// 串口存活事件
    /// </summary>
    public class Serial_AliveProces : EventArgs
    {
        public List<byte> byteList;
        public Serial_AliveProces(List<byte> m_byteList)
        {
            this.byteList = m_byteList;
        }
    }
}
