/*
 * Wraps a System.IO.Ports.SerialPort that is configured through constructors or properties and
 * opened by OpenPort. Each receive callback, or the Mono polling thread, appends the pending bytes
 * to the shared buffer list. It then cuts out fixed-length frames in the layout chosen by
 * isConfirmH, raising DataReceived with a TargetInfo.RadarPktValid_T or AliveEvent with the
 * buffer. ClosePort works with a running callback through str_Close and lis_Invoke before closing
 * the port and dropping the buffered bytes. The write methods, SendCommand and SendInstruction
 * open the port themselves if it is closed, and static helpers fill ComboBoxes with port names and
 * enum values.
 */
using System;
using LogHelper = LogProc.Log;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using NanoradarLib;
namespace WelvoLor.Connection
{
    public delegate void ComDataReceivedEventHandler(Serial_DataProces e);
    public delegate void ComAliveHandler(Serial_AliveProces e);
    public class Serial_PortUtil
    {
        public event ComDataReceivedEventHandler DataReceived;       //定义接收到数据事件
        public event ComAliveHandler AliveEvent;
        /// <summary>
        /// 打开的串口的名称
        /// </summary>
        public string curState = string.Empty;
        /// <summary>
        /// Selects the receive frame format. 1 is 19-byte frames headed 0x54 0x48, 2 is 14-byte
        /// frames for AliveEvent, 0 is 3-byte frames headed 0x48, and any other value is 14-byte
        /// frames carrying an ID. Only the string constructor reads it from configuration, and the
        /// other constructors leave it at 1.
        /// </summary>
        public int isConfirmH = 1;

        public string PortName
        {
            get { return _portName; }
            set { _portName = value; }
        }
        /// <summary>
        /// 串口波特率
        /// </summary>
        public PubClass.SerialPortBaudRates BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }
        /// <summary>
        /// 串口Parity属性
        /// </summary>
        public Parity Parity
        {
            get { return _parity; }
            set { _parity = value; }
        }
        /// <summary>
        /// 串口数据地位
        /// </summary>
        public PubClass.SerialPortDatabits DataBits
        {
            get { return _dataBits; }
            set { _dataBits = value; }
        }
        /// <summary>
        /// 串口停止位
        /// </summary>
        public StopBits StopBits
        {
            get { return _stopBits; }
            set { _stopBits = value; }
        }

        /// <summary>
        /// One instance is reused for every frame. Its Param array is replaced once per read call,
        /// so all frames cut from the same read share one array.
        /// </summary>
        private TargetInfo.RadarPktValid_T radarPktValid = new TargetInfo.RadarPktValid_T();
        /// <summary>
        /// Holds received bytes across callbacks. An incomplete frame stays here until later bytes
        /// finish it, and ClosePort clears it.
        /// </summary>
        List<byte> buffer = new List<byte>(4096);
        /// <summary>
        /// Counts the first read that holds enough bytes. In modes 1 and 0 that read only discards
        /// both port buffers, so bytes waiting at startup are never parsed. Nothing in this class
        /// resets it, so this happens once per instance.
        /// </summary>
        private int str_First = 0;
        private bool lis_Invoke = false;
        private bool str_Close = false;
        private SerialPort comPort = new SerialPort();
        /// <summary>
        /// Polling thread, started only under Mono; it ends by itself once the port is closed.
        /// </summary>
        private System.Threading.Thread monoPoll;
        private string _portName = "COM1";
        private PubClass.SerialPortBaudRates _baudRate = PubClass.SerialPortBaudRates.BaudRate_115200;
        private Parity _parity = Parity.None;
        private StopBits _stopBits = StopBits.One;
        private PubClass.SerialPortDatabits _dataBits = PubClass.SerialPortDatabits.EightBits;

        public Serial_PortUtil(string name, PubClass.SerialPortBaudRates baud, Parity par, PubClass.SerialPortDatabits dBits, StopBits sBits)
        {
            _portName = name;
            _baudRate = baud;
            _parity = par;
            _dataBits = dBits;
            _stopBits = sBits;
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
        }
        /// <summary>
        /// Enum.Parse accepts member names or numeric strings. A baud of "115200", as listed by
        /// SetBauRateValues, parses to that numeric value, and parity or stop bit names from the
        /// other helpers parse back as well. An unparsable string throws.
        /// </summary>
        public Serial_PortUtil(string name, string baud, string par, string dBits, string sBits)
        {
            _portName = name;
            _baudRate = (PubClass.SerialPortBaudRates)Enum.Parse(typeof(PubClass.SerialPortBaudRates), baud);
            _parity = (Parity)Enum.Parse(typeof(Parity), par);
            _dataBits = (PubClass.SerialPortDatabits)Enum.Parse(typeof(PubClass.SerialPortDatabits), dBits);
            _stopBits = (StopBits)Enum.Parse(typeof(StopBits), sBits);
            isConfirmH = int.Parse(ConfigXML.GetKeyString("IsConfirmH", "1"));
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        /// <summary>
        /// Defaults to 9600 baud here, while the field initialiser and the first constructor use
        /// other values.
        /// </summary>
        public Serial_PortUtil()
        {
            _portName = "COM1";
            _baudRate = PubClass.SerialPortBaudRates.BaudRate_9600;
            _parity = Parity.None;
            _dataBits = PubClass.SerialPortDatabits.EightBits;
            _stopBits = StopBits.One;
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        public void OpenPort()
        {
            // Closing first lets a reopen apply the current property values.
            if (comPort.IsOpen)
            {
                LogHelper.Debug("串口是打开状态，先关闭");
                comPort.Close();
            }
            comPort.PortName = _portName;
            // The casts pass the enum's numeric value straight to SerialPort, the same values
            // SetBauRateValues shows.
            comPort.BaudRate = (int)_baudRate;
            comPort.Parity = _parity;
            comPort.DataBits = (int)_dataBits;
            comPort.StopBits = _stopBits;
            comPort.Open();
            // Mono never raises SerialPort.DataReceived: there a thread feeds the handler while the
            // port is open (one thread, which also serves a reopened port).
            if (Type.GetType("Mono.Runtime") != null && (monoPoll == null || !monoPoll.IsAlive))
            {
                monoPoll = new System.Threading.Thread(() =>
                {
                    while (comPort.IsOpen)
                    {
                        try { if (comPort.BytesToRead > 0) comPort_DataReceived(comPort, null); }
                        catch (Exception) { }
                        System.Threading.Thread.Sleep(10);
                    }
                });
                monoPoll.IsBackground = true;
                monoPoll.Start();
            }
            LogHelper.Debug("串口打开");
        }
        /// <summary>
        /// 关闭串口
        /// </summary>
        public void ClosePort()
        {
            // Order matters. str_Close is raised before waiting, so a new callback returns at
            // once. The loop then pumps Windows messages until a running callback clears
            // lis_Invoke, and only then is the port closed.
            if (comPort.IsOpen)
            {
                str_Close = true;
                System.Threading.Thread.MemoryBarrier();
                curState = string.Empty;
                while (lis_Invoke) Application.DoEvents();
                comPort.Close();
                str_Close = false;
                // Dropping leftovers keeps a partial frame from the old session from joining bytes
                // read after a reopen.
                buffer.Clear();
            }
        }
        /// <summary>
        /// 清空缓冲
        /// </summary>
        public void DiscardBuffer()
        {
            comPort.DiscardInBuffer();
            comPort.DiscardOutBuffer();
        }

        /// <summary>
        /// 清空接收缓冲
        /// </summary>
        public void DiscardRecvBuffer()
        {
            comPort.DiscardInBuffer();
        }

        /// <summary>
        /// 获取系统当前可用的串口名称
        /// </summary>
        /// <returns></returns>
        public static string[] GetPortNames()
        {
            return SerialPort.GetPortNames();
        }
        /// <summary>
        /// 将当前系统可用串口号添加到ComboBox 的DropDownItems中
        /// </summary>
        /// <param name="comboBox"></param>
        public static void SetPortNameValues(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            foreach (string portName in SerialPort.GetPortNames())
            {
                comboBox.Items.Add(portName);
            }
        }
        /// <summary>
        /// Adds numeric baud values, which the string constructor parses back through Enum.Parse.
        /// </summary>
        public static void SetBauRateValues(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            foreach (PubClass.SerialPortBaudRates g in Enum.GetValues(typeof(PubClass.SerialPortBaudRates)))
            {
                comboBox.Items.Add(((int)g).ToString());
            }
        }
        public static void SetDataBitsValues(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            foreach (PubClass.SerialPortDatabits g in Enum.GetValues(typeof(PubClass.SerialPortDatabits)))
            {
                comboBox.Items.Add(((int)g).ToString());
            }
        }
        public static void SetParityValues(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            foreach (string str in Enum.GetNames(typeof(Parity)))
            {
                comboBox.Items.Add(str);
            }
        }
        public static void SetStopBitValues(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            foreach (string str in Enum.GetNames(typeof(StopBits)))
            {
                comboBox.Items.Add(str);
            }
        }

        /// <summary>
        /// 接收数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // lis_Invoke tells ClosePort that a handler is running, and is set before str_Close
                // is tested: ClosePort sets str_Close first, so either it waits for this handler or
                // this handler sees the flag and leaves without touching the port. The finally
                // block clears it even when a read or handler throws.
                lis_Invoke = true;
                System.Threading.Thread.MemoryBarrier();
                if (str_Close) return;
                int n = 0;
                // Snapshot of the pending byte count; bytes arriving later are left for the next
                // callback.
                n = comPort.BytesToRead;
                if (isConfirmH == 1)
                {
                    // Below 19 pending bytes nothing is read. The bytes stay in the driver until a
                    // later callback.
                    if (n >= 19)
                    {
                        if (str_First == 0)
                        {
                            str_First++;
                            this.DiscardBuffer();
                            return;
                        }
                        // At most 4095 bytes are read per call; anything above that stays pending.
                        if (n > 4095) n = 4095;
                        byte[] buf = new byte[n];
                        radarPktValid.Param = new byte[8];
                        comPort.Read(buf, 0, n);
                        this.buffer.AddRange(buf);
                        // Skips bytes one at a time until a 0x54 0x48 header leads the list. Param
                        // then takes bytes 0–5 and bytes 16–17 of the 19-byte frame, for example a
                        // frame whose bytes 16 and 17 are 0x01 0x02 gives Param[6]=1 and
                        // Param[7]=2. The whole frame is removed after the event.
                        while (this.buffer.Count >= 19)
                        {
                            if (!buffer[0].Equals(0x54))
                                this.buffer.RemoveAt(0);
                            else if (!buffer[1].Equals(0x48))
                                this.buffer.RemoveAt(0);
                            else
                            {
                                // The ID holds the mode number, not a value taken from the frame.
                                radarPktValid.ID = (ushort)isConfirmH;
                                for (int i = 0; i < 8; i++)
                                {
                                    if (i >= 6 && i < 8)
                                        radarPktValid.Param[i] = buffer[10 + i];
                                    else
                                        radarPktValid.Param[i] = buffer[i];
                                }
                                if (DataReceived != null)
                                {
                                    DataReceived(new Serial_DataProces(radarPktValid));
                                }
                                this.buffer.RemoveRange(0, 19);
                            }
                        }
                    }
                }else if (isConfirmH == 2)
                {
                    if (n >= 14)
                    {
                        if (str_First == 0)
                        {
                            str_First++;
                        }
                        if (n > 4095) n = 4095;
                        byte[] buf = new byte[n];
                        comPort.Read(buf, 0, n);
                        this.buffer.AddRange(buf);
                        // A frame needs 0xAA 0xAA at offsets 0–1 and 0x55 0x55 at offsets 12–13.
                        // At most one frame is handled per callback, and the first read is parsed
                        // here rather than discarded.
                        while (this.buffer.Count >= 14)
                        {
                            if (!buffer[0].Equals(0xAA))
                                this.buffer.RemoveAt(0);
                            else if (!buffer[1].Equals(0xAA))
                                this.buffer.RemoveAt(0);
                            else if (!buffer[12].Equals(0x55))
                                this.buffer.RemoveAt(0);
                            else if (!buffer[13].Equals(0x55))
                                this.buffer.RemoveAt(0);
                            else
                            {
                                // While curState is "GETID" (case-insensitive), handling waits
                                // until at least 28 bytes are buffered.
                                if (string.Compare(curState, "GETID", true) == 0 && buffer.Count < 28)
                                {
                                    break;
                                }
                                // AliveEvent receives the whole buffer, including any bytes after
                                // the frame. The buffer is cleared only when a handler is
                                // subscribed.
                                if (AliveEvent != null)
                                {
                                    AliveEvent(new Serial_AliveProces(this.buffer));
                                    this.buffer.Clear();
                                }
                                break;
                            }
                        }
                    }
                }
                else if (isConfirmH == 0)
                {
                    // A frame is 3 bytes headed 0x48, and only Param[0..2] are filled.
                    if (n >= 3)
                    {
                        if (str_First == 0)
                        {
                            str_First++;
                            DiscardBuffer();
                            return;
                        }
                        if (n > 4095) n = 4095;
                        byte[] buf = new byte[n];
                        radarPktValid.Param = new byte[8];
                        comPort.Read(buf, 0, n);
                        this.buffer.AddRange(buf);
                        while (this.buffer.Count >= 3)
                        {
                            if (!buffer[0].Equals(0x48))
                                this.buffer.RemoveAt(0);
                            else
                            {
                                radarPktValid.ID = (ushort)isConfirmH;
                                for (int i = 0; i < 3; i++)
                                {
                                    radarPktValid.Param[i] = buffer[i];
                                }
                                if (DataReceived != null)
                                {
                                    DataReceived(new Serial_DataProces(radarPktValid));
                                }
                                this.buffer.RemoveRange(0, 3);
                            }
                        }
                    }
                }
                else
                {
                    // A frame is 14 bytes: 0xAA 0xAA, an ID low byte then high byte, 8 parameter
                    // bytes, and 0x55 0x55.
                    if (n >= 14)
                    {
                        if (str_First == 0)
                        {
                            str_First++;
                        }
                        if (n > 4095) n = 4095;
                        radarPktValid.Param = new byte[8];
                        byte[] buf = new byte[n];
                        comPort.Read(buf, 0, n);
                        this.buffer.AddRange(buf);
                        int loopTimes = 0;
                        // loopTimes counts only decoded frames, so at most 100 frames are handled
                        // per call; the rest wait in buffer.
                        while (this.buffer.Count >= 14 && loopTimes < 100)
                        {
                            if (!buffer[0].Equals(0xAA))
                                this.buffer.RemoveAt(0);
                            else if (!buffer[1].Equals(0xAA))
                                this.buffer.RemoveAt(0);
                            else if (!buffer[12].Equals(0x55))
                                this.buffer.RemoveAt(0);
                            else if (!buffer[13].Equals(0x55))
                                this.buffer.RemoveAt(0);
                            else
                            {
                                // Little-endian ID: bytes 0x34, 0x12 give 0x12 * 256 + 0x34 =
                                // 4660.
                                radarPktValid.ID = (ushort)(buffer[3] * 256 + buffer[2]);
                                for (int i = 0; i < 8; i++)
                                {
                                    radarPktValid.Param[i] = buffer[4+i];
                                }
                                if (DataReceived != null)
                                {
                                    DataReceived(new Serial_DataProces(radarPktValid));
                                }
                                this.buffer.RemoveRange(0, 14);
                                loopTimes++;
                            }
                        }
                    }
                }
            }
            finally
            {
                lis_Invoke = false;
            }
        }
        /// <summary>
        /// Reads and throws away the pending bytes straight from the port, bypassing buffer.
        /// </summary>
        public void ClearData()
        {
            int n = comPort.BytesToRead;
            byte[] buf = new byte[n];
            comPort.Read(buf, 0, n);
        }
        /// <summary>
        /// 发送串口消息
        /// </summary>
        /// <param name="msg"></param>
        public void WriteData(string msg)
        {
            // An automatic open uses the settings OpenPort last applied, or SerialPort's own
            // defaults if OpenPort never ran.
            if (!(comPort.IsOpen)) comPort.Open();
            comPort.Write(msg);
        }
        /// <summary>
        /// 发送串口数据
        /// </summary>
        /// <param name="msg"></param>
        public void WriteData(byte[] msg)
        {
            if (!(comPort.IsOpen)) comPort.Open();
            comPort.Write(msg, 0, msg.Length);
        }
        public void WriteData(byte[] msg, int offset, int count)
        {
            if (!(comPort.IsOpen)) comPort.Open();
            comPort.Write(msg, offset, count);
        }
        /// <returns>返回数据长度</returns>
        public  int SendCommand(byte[] SendData, ref byte[] ReceiveData, int Overtime)
        {
            if (!(comPort.IsOpen)) comPort.Open();
            //清空接收缓冲区，防止数据干扰
            comPort.DiscardInBuffer();
            //写入要发送的数据（数组）
            comPort.Write(SendData, 0, SendData.Length);
            //循环次数
            int n = 0;
            //读取到的数据长度，并返回
            int length = 0;
            while (n++ < Overtime)
            {
                if (comPort.BytesToRead >= ReceiveData.Length)
                {
                    break;
                }
                System.Threading.Thread.Sleep(1);
            }
            if (comPort.BytesToRead >= ReceiveData.Length)
            {
                length = comPort.Read(ReceiveData, 0, ReceiveData.Length);
            }
            return length;
        }
        
        /// <summary>
        /// 发送串口指令
        /// </summary>
        /// <param name="sendCode">指令码</param>
        public void SendInstruction(byte[] buffer,uint sendCode)
        {
            // A null buffer sends nothing. Otherwise it sends a 14-byte frame in the same layout
            // the default receive mode parses, with parameters padded with zeros or cut to 8. For
            // example, sendCode 0x0102 with {1, 2} sends AA AA 02 01 01 02 00 00 00 00 00 00 55
            // 55.
            if (buffer == null) return;
            List<byte> data = new List<byte>();
            data.AddRange(new byte[] { 0xAA, 0xAA });

            data.Add((byte)(sendCode & 0xff));//指令
            data.Add((byte)((sendCode >> 8) & 0xff));
            
            for (int i = 0; i < 8; i++)
            {
                if (i < buffer.Length)
                    data.Add(buffer[i]);
                else
                    data.Add((byte)0);
            }
            data.AddRange(new byte[] { 0x55, 0x55 });
            if (!(comPort.IsOpen)) comPort.Open();
            comPort.Write(data.ToArray(), 0, data.Count);
        }
    }
}
