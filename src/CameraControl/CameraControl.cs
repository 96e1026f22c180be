/*
 * Drives a pan-tilt-zoom camera over a TCP connection that a background thread opens, keeps alive
 * and closes according to the public settings. Callers set direction flags and speeds, and a 100
 * ms timer compares them with the values last sent; when they differ it builds fixed-layout byte
 * commands and puts them on TransmitQueue. The connection thread writes queued messages one per
 * pass, gathers incoming bytes into ReceiveBuffer and raises DataReceived, marshalled onto a
 * control's thread when the handler belongs to one. The thread and timer both start in the
 * constructor, so Address and Port can be set afterwards and are picked up by the connection loop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Timers;

namespace CameraControl
{
    public class Controller
    {

        /// <summary>
        /// A port of 0 counts as not configured, and the connection loop waits in one-second steps
        /// until it is set. Changing it while connected ends the session and forces a reconnect.
        /// </summary>
        public int Port { get; set; } = 0;

        public IPAddress Address { get; set; } = new IPAddress(0);

        /// <summary>
        /// Each array is written to the stream whole as one message. Enqueuing anything also brings
        /// an inactive connection back up within about 100 ms.
        /// </summary>
        public ConcurrentQueue<byte[]> TransmitQueue { get; set; } = new ConcurrentQueue<byte[]>();
        /// <summary>
        /// Holds a rolling window of received bytes; this class only removes the oldest byte once
        /// the count passes 2048.
        /// </summary>
        public Queue<byte> ReceiveBuffer { get; private set; } = new Queue<byte>();

        public bool Connected { get; private set; } = false;

        /// <summary>
        /// Setting this false makes the connection thread close the socket. It turns itself back on
        /// when TransmitQueue has data.
        /// </summary>
        public bool Active { get; set; } = true;
        /// <summary>
        /// Idle time before disconnecting, used only when both KeepAliveUntilResponse and
        /// AlwaysKeepAlive are false. It is counted in 10 ms sleep steps, so 5000 means 500 idle
        /// passes. A value of 0 or less disconnects on the first idle pass.
        /// </summary>
        public int KeepAliveMilliseconds { get; set; } = 5000;
        /// <summary>
        /// When true, a queued message is not sent until a reply arrives or
        /// ResponseTimeoutMilliseconds of idle passes, counted in 10 ms steps (500 means 50
        /// passes).
        /// </summary>
        public bool KeepAliveUntilResponse { get; set; } = false;
        public bool AlwaysKeepAlive { get; set; } = true;
        public int ResponseTimeoutMilliseconds { get; set; } = 500;

        /// <summary>
        /// Each Last_ field holds the value the timer last turned into a command; the public
        /// property writes only the underscore field.
        /// </summary>
        private bool Last_PTZ_UP = false;
        private bool _PTZ_UP = false;
        private bool Last_PTZ_DOWN = false;
        private bool _PTZ_DOWN = false;
        private bool Last_PTZ_LEFT = false;
        private bool _PTZ_LEFT = false;
        private bool Last_PTZ_RIGHT = false;
        private bool _PTZ_RIGHT = false;
        private bool Last_PTZ_TELE = false;
        private bool _PTZ_TELE = false;
        private bool Last_PTZ_WIDE = false;
        private bool _PTZ_WIDE = false;

        /// <summary>
        /// Setters only store the flag; nothing is sent until the next timer tick sees it differ
        /// from its Last_ value.
        /// </summary>
        public bool PTZ_UP { get { return _PTZ_UP; } set { _PTZ_UP = value; } }
        public bool PTZ_DOWN { get { return _PTZ_DOWN; } set { _PTZ_DOWN = value; } }
        public bool PTZ_LEFT { get { return _PTZ_LEFT; } set { _PTZ_LEFT = value; } }
        public bool PTZ_RIGHT { get { return _PTZ_RIGHT; } set { _PTZ_RIGHT = value; } }
        public bool PTZ_TELE { get { return _PTZ_TELE; } set { _PTZ_TELE = value; } }
        public bool PTZ_WIDE { get { return _PTZ_WIDE; } set { _PTZ_WIDE = value; } }

        /// <summary>
        /// Speeds are used as percentages of each axis maximum in ProcessPTZ. Both the current and
        /// Last_ values start at 50, so no command is queued until one of them changes.
        /// </summary>
        private int Last_PTZ_PAN_SPEED = 50;
        private int _PTZ_PAN_SPEED = 50;
        private int Last_PTZ_TILT_SPEED = 50;
        private int _PTZ_TILT_SPEED = 50;
        private int Last_PTZ_ZOOM_SPEED = 50;
        private int _PTZ_ZOOM_SPEED = 50;

        public int PTZ_PAN_SPEED { get { return _PTZ_PAN_SPEED; } set { _PTZ_PAN_SPEED = value; } }
        public int PTZ_TILT_SPEED { get { return _PTZ_TILT_SPEED; } set { _PTZ_TILT_SPEED = value; } }
        public int PTZ_ZOOM_SPEED { get { return _PTZ_ZOOM_SPEED; } set { _PTZ_ZOOM_SPEED = value; } }

        /// <summary>
        /// Runs EthernetConnection for the object's lifetime; as a background thread it does not
        /// keep the process alive.
        /// </summary>
        private Thread EthernetThread;
        private TcpClient Client;
        private NetworkStream EthernetStream;
        /// <summary>
        /// The 100 ms tick sets how often property changes are turned into commands.
        /// </summary>
        private System.Timers.Timer PTZ_Timer = new System.Timers.Timer(100);

        public event EventHandler<DataReceivedEventArgs> DataReceived;

        /// <summary>
        /// Starts the connection thread and the polling timer at once, before any Address or Port
        /// is set.
        /// </summary>
        public Controller()
        {
            //Ethernet
            EthernetThread = new Thread(EthernetConnection);
            EthernetThread.IsBackground = true;
            EthernetThread.Start();

            PTZ_Timer.Elapsed += PTZ_Timer_Elapsed;
            PTZ_Timer.Start();
        }

        private void PTZ_Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Last_* values are recorded before the command is built, so a change made while it is
            // built goes out in it or, at the latest, on the next tick.
            if (_PTZ_UP!=Last_PTZ_UP || _PTZ_DOWN!=Last_PTZ_DOWN || _PTZ_LEFT!=Last_PTZ_LEFT || _PTZ_RIGHT!=Last_PTZ_RIGHT || _PTZ_PAN_SPEED!=Last_PTZ_PAN_SPEED || _PTZ_TILT_SPEED!=Last_PTZ_TILT_SPEED)
            {
                Last_PTZ_UP = _PTZ_UP;
                Last_PTZ_DOWN = _PTZ_DOWN;
                Last_PTZ_LEFT = _PTZ_LEFT;
                Last_PTZ_RIGHT = _PTZ_RIGHT;
                Last_PTZ_PAN_SPEED = _PTZ_PAN_SPEED;
                Last_PTZ_TILT_SPEED = _PTZ_TILT_SPEED;
                // Pan/tilt and zoom are compared separately, so changing a speed on one group
                // queues only that group's command.
                ProcessPTZ(true, false);
            }
            if (_PTZ_TELE != Last_PTZ_TELE || _PTZ_WIDE != Last_PTZ_WIDE || _PTZ_ZOOM_SPEED != Last_PTZ_ZOOM_SPEED)
            {
                Last_PTZ_TELE = _PTZ_TELE;
                Last_PTZ_WIDE = _PTZ_WIDE;
                Last_PTZ_ZOOM_SPEED = _PTZ_ZOOM_SPEED;
                ProcessPTZ(false, true);
            }
        }

        /// <summary>
        /// Runs forever in three phases: connect, exchange data, and stay idle while inactive. Each
        /// phase ends by changing Connected or Active, which moves it to the next phase.
        /// </summary>
        public void EthernetConnection()
        {
            // Holds the endpoint the socket was opened to, so a later change to Address or Port
            // can be detected in the session loop.
            IPAddress CurrentAddress = IPAddress.Parse("0.0.0.0");
            int CurrentPort = 0;
            while (true)
            {
                Connected = false;
                while (!Connected && Active)
                {
                    if (Address != null)
                    {
                        if (Address.ToString() != "0.0.0.0" && Port != 0)
                        {
                            bool GoodConnection = true;
                            try
                            {
                                // Any previous stream and client are closed before a new connect,
                                // including when a session ended only because the endpoint
                                // changed.
                                if (EthernetStream != null)
                                {
                                    EthernetStream.Close();
                                    EthernetStream = null;
                                }
                                if (Client != null)
                                {
                                    Client.Close();
                                    Client = null;
                                }
                                Client = new TcpClient();
                                Client.NoDelay = true;
                                CurrentAddress = Address;
                                CurrentPort = Port;
                                Client.Connect(Address, Port);
                                EthernetStream = Client.GetStream();
                            }
                            catch
                            {
                                // Together with the sleep below, a failed attempt waits about two
                                // seconds before the next try.
                                Thread.Sleep(1000);
                                GoodConnection = false;
                            }
                            if (GoodConnection) Connected = true; else Thread.Sleep(1000);
                        }
                        else Thread.Sleep(1000);
                    }
                    else Thread.Sleep(1000);
                }

                // Leaving this loop because Address or Port changed keeps Active true, so the
                // outer loop clears Connected and reconnects to the new endpoint.
                while (Connected && CurrentAddress.Equals(Address) && Port==CurrentPort && Active)
                {
                    try
                    {
                        // At most one message is written per pass, and in response mode only when
                        // no reply is outstanding.
                        if (TransmitQueue.Count > 0 && (!KeepAliveUntilResponse || !AwaitingResponse))
                        {
                            byte[] data;
                            TransmitQueue.TryDequeue(out data);
                            // Reset so that response and idle timing start counting from the last
                            // write.
                            EthernetStream.Write(data, 0, data.Length);
                            TimeoutCounter = 0;
                            AwaitingResponse = true;
                        }
                        else
                        {
                            if (EthernetStream.DataAvailable)
                            {
                                int _byte = 0;
                                while (EthernetStream.DataAvailable)
                                {
                                    _byte = EthernetStream.ReadByte();
                                    if (_byte >= 0)
                                    {
                                        ReceiveBuffer.Enqueue((byte)_byte);
                                        // With 2049 bytes present, the oldest is dropped, keeping
                                        // the last 2048.
                                        if (ReceiveBuffer.Count > 2048) ReceiveBuffer.Dequeue();
                                    }
                                }
                                // Passes the total bytes buffered, not just the bytes read in this
                                // pass.
                                DataReceive(ReceiveBuffer.Count);
                                TimeoutCounter = 0;
                                AwaitingResponse = false;
                            }
                            else
                            {
                                if (KeepAliveUntilResponse || AlwaysKeepAlive)
                                {
                                    if (KeepAliveUntilResponse)
                                    {
                                        // Once the counter reaches the limit, the outstanding
                                        // reply is given up so the next queued message can go out.
                                        if (TimeoutCounter < ResponseTimeoutMilliseconds) TimeoutCounter += 10;
                                        else AwaitingResponse = false;
                                    }
                                    // With AlwaysKeepAlive off, the connection closes as soon as
                                    // no reply is awaited.
                                    if (!AlwaysKeepAlive && !AwaitingResponse) Active = false;
                                }
                                else if (KeepAliveMilliseconds > 0)
                                {
                                    if (TimeoutCounter < KeepAliveMilliseconds) TimeoutCounter += 10;
                                    if (TimeoutCounter >= KeepAliveMilliseconds) Active = false;
                                }
                                else Active = false;
                                // This sleep is the only pause in the session loop, which makes
                                // each counter step roughly 10 ms.
                                Thread.Sleep(10);
                            }
                        }
                    }
                    catch
                    {
                        // Any stream error ends the session. Since Active is unchanged, the outer
                        // loop goes straight back to reconnecting.
                        Connected = false;
                    }
                }
                // Polls every 100 ms with the socket closed, and leaves once something is queued
                // to send.
                while (!Active)
                {
                    try
                    {
                        if (EthernetStream != null)
                        {
                            EthernetStream.Close();
                            EthernetStream = null;
                        }
                        if (Client != null)
                        {
                            Client.Close();
                            Client = null;
                        }
                    }
                    catch
                    {

                    }
                    Connected = false;
                    if (TransmitQueue.Count > 0) Active = true;
                    Thread.Sleep(100);
                }
            }
        }

        #region PTZ
        /// <summary>
        /// Builds one pan/tilt message and/or one zoom message from the current fields and queues
        /// them. Left takes priority over right and up over down, and byte value 3 means no motion
        /// on that axis.
        /// </summary>
        protected void ProcessPTZ(bool PAN_TILT, bool ZOOM)
        {
            if (PAN_TILT)
            {
                byte[] CurrentPTZ = new byte[9] { 0x81, 0x01, 0x06, 0x01, 0x00, 0x00, 0x00, 0x00, 0xFF };
                // The speed is scaled to 0x18: at 50, 24*50/100 = 12. Convert.ToByte throws for
                // results below 0 or above 255, for example a negative speed.
                CurrentPTZ[4] = Convert.ToByte(Math.Round(0x18 * _PTZ_PAN_SPEED / 100d));
                if (_PTZ_LEFT) CurrentPTZ[6] = 0x01; else if (_PTZ_RIGHT) CurrentPTZ[6] = 0x02; else CurrentPTZ[6] = 0x03;
                // Tilt uses a scale of 0x14: at 50, 20*50/100 = 10.
                CurrentPTZ[5] = Convert.ToByte(Math.Round(0x14 * _PTZ_TILT_SPEED / 100d));
                if (_PTZ_UP) CurrentPTZ[7] = 0x01; else if (_PTZ_DOWN) CurrentPTZ[7] = 0x02; else CurrentPTZ[7] = 0x03;
                CurrentPTZ[8] = 0xFF;
                TransmitQueue.Enqueue(CurrentPTZ);
            }
            if (ZOOM)
            {
                byte[] CurrentPTZ = new byte[6] { 0x81, 0x01, 0x04, 0x07, 0x00, 0xFF };
                // Zoom speed is scaled to 7 and added to 0x20 for tele or 0x30 for wide. At 50,
                // 3.5 rounds to even, giving 4, so the byte is 0x24 or 0x34; 0x00 means stop.
                if (_PTZ_TELE) CurrentPTZ[4] = Convert.ToByte(Math.Round(0x07 * _PTZ_ZOOM_SPEED / 100d) + 0x20);
                else if (_PTZ_WIDE) CurrentPTZ[4] = Convert.ToByte(Math.Round(0x07 * _PTZ_ZOOM_SPEED / 100d) + 0x30);
                else CurrentPTZ[4] = 0x00;
                CurrentPTZ[5] = 0xFF;
                TransmitQueue.Enqueue(CurrentPTZ);
            }
        }
        #endregion

        /// <summary>
        /// Wraps the buffered byte count in event args and raises DataReceived only when there are
        /// subscribers.
        /// </summary>
        private void DataReceive(int BytesReceived)
        {
            DataReceivedEventArgs DR = new DataReceivedEventArgs();
            DR.BytesReceived = BytesReceived;
            if (DataReceived != null) OnDataReceived(DR);
        }

        /// <summary>
        /// CrossInvoke runs handlers on a control's UI thread when needed; otherwise they run on
        /// the connection thread.
        /// </summary>
        protected void OnDataReceived(DataReceivedEventArgs e)
        {
            DataReceived.CrossInvoke(this, e);
        }

        /// <summary>
        /// AwaitingResponse and TimeoutCounter are read and written only by the connection thread.
        /// </summary>
        private bool AwaitingResponse = false;
        private int TimeoutCounter = 0;
    }

    public class DataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Total bytes held in ReceiveBuffer when the event was raised, at most 2048.
        /// </summary>
        public int BytesReceived { get; set; }
    }
    public delegate void DataReceivedEventHandler(object sender, DataReceivedEventArgs e);

}
