/*
 * Discovers network cameras by listening for multicast announcements on the first IPv4 address of
 * each up adapter, and keeps a sorted list of the devices heard. Three shared timers drive it. The
 * receive timer opens or drops one socket per adapter while Active is set. Each socket's receive
 * callback queues matching packets, and the queue timer parses them into VeDevice entries every 10
 * ms. The timeout timer drops devices not heard for about ten one-second ticks; DeviceAdded and
 * DeviceRemoved are raised on timer threads unless CrossInvoke moves them to a control's thread,
 * and Stop closes every socket and empties the queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Timers;

namespace AlveBex
{
    /// <summary>
    /// Converts a string to a bool value.
    /// </summary>
    /// How to use:
    /// bool val = "1".ToBoolean()
    /// "OFF".ToBoolean()
    public static class Extensions
    {
        /// <summary>
        /// Tries the exact strings OFF, ON, 0 and 1 first, then Convert.ToBoolean, which takes True
        /// or False in any case. Failing that, any whole number counts, nonzero as true, so "2"
        /// gives true. Anything else, including the empty string GetSubstring returns when a field
        /// is missing, gives false.
        /// </summary>
        public static bool ToBoolean(this string str)
        {
            try
            {
                if (str == "OFF")
                    return false;
                if (str == "ON")
                    return true;
                if (str == "0")
                    return false;
                if (str == "1")
                    return true;
                return Convert.ToBoolean(str);
            }
            catch
            {
                //Do nothing.
            }
            try
            {
                return Convert.ToBoolean(Convert.ToInt32(str));
            }
            catch
            {
                //Do nothing.
            }
            return false;
        }

        public static string GetSubstring(string Source, string Start, string Stop)
        {
            try
            {
                // A missing Start throws and a missing Stop gives a negative length; both land in
                // the catch.
                if (Source.IndexOf(Start) < 0) throw new ArgumentException(Start);
                int StartIndex = Source.IndexOf(Start) + Start.Length;
                int Length = Source.IndexOf(Stop, StartIndex) - StartIndex;
                return Source.Substring(StartIndex, Length);
            }
            catch
            {
                Console.ForegroundColor = ConsoleColor.DarkGreen;
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy ") + "GetSubString Error (Source: " + Source + " , Start: " + Start + " , Stop: " + Stop + ")");
                Console.ResetColor();
                // On failure the error is logged and an empty string comes back, which makes the
                // callers' number and address parses throw and their booleans read false.
                return "";
            }
        }
    }
    public class DeviceDiscovery
    {
        /// <summary>
        /// The timers, the packet queue and the socket list are static, so every DeviceDiscovery
        /// instance shares them, while each instance keeps its own device list.
        /// </summary>
        private static System.Timers.Timer DeviceTimeoutTimer;
        private static System.Timers.Timer PacketQueueTimer;
        private static System.Timers.Timer UdpReceiveTimer;
        public bool Active { get; private set; }
        public List<VeDevice> DiscoveredDeviceList { get; private set; } = new List<VeDevice>();

        // Queues
        static DeviceDiscovery()
        {
            DeviceTimeoutTimer = new System.Timers.Timer(1000);
            PacketQueueTimer = new System.Timers.Timer(10);
            UdpReceiveTimer = new System.Timers.Timer(1000);
            PacketQueue = new Queue<string>();
            UdpClients = new List<UdpClient>();
        }

        /// <summary>
        /// Holds raw announcement text from the receive callbacks until the queue timer parses it;
        /// both sides lock the queue itself.
        /// </summary>
        private static Queue<string> PacketQueue;

        // Error Management
        private int DiscoveryTimoutCounter;
        public bool Debug { get; set; } = true;
        private byte DebugID = (byte)new Random().Next();

        private static List<UdpClient> UdpClients;

        /// <summary>
        /// Subscribes this instance to the shared timers and enables them, so the timeout and queue
        /// timers run from construction on, while the receive timer does nothing until Start sets
        /// Active.
        /// </summary>
        public DeviceDiscovery()
        {
            // DeviceTimoutTimer
            DeviceTimeoutTimer.Elapsed += new ElapsedEventHandler(TimeoutTimer_Elapsed);
            DeviceTimeoutTimer.Interval = 1000;
            DeviceTimeoutTimer.AutoReset = true;
            DeviceTimeoutTimer.Enabled = true;

            // Queue Timer
            PacketQueueTimer.Elapsed += new ElapsedEventHandler(PacketQueueTimer_Elapsed);
            PacketQueueTimer.Interval = 10;
            PacketQueueTimer.AutoReset = true;
            PacketQueueTimer.Enabled = true;

            // Udp Receive Timer.
            UdpReceiveTimer.Elapsed += new ElapsedEventHandler(UdpReceiveTimer_Elapsed);
            UdpReceiveTimer.Interval = 1000;
            UdpReceiveTimer.AutoReset = true;
            UdpReceiveTimer.Enabled = true;
        }

        private void UdpReceiveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Locked so that Stop cannot close the sockets while they are being listed.
            lock (UdpClients)
            {
                if (Active)
                {
                    // Opens sockets for addresses that have none, then closes those whose address
                    // is gone, so adapters coming up or going down are followed once a second.
                    ReceiveAsync(1900, "239.255.255.250", GetIpsForNetworkAdapters());
                    UpdateUdpClientList();
                }
            }
        }

        /// <summary>
        /// Closes and removes each client bound to an address no longer returned for an up adapter.
        /// The adapter query is deferred, so it is read afresh for every client checked.
        /// </summary>
        private void UpdateUdpClientList()
        {
            // Steps back after each removal, so the client that moves into place i is checked too.
            for (int i = 0; i < UdpClients.Count; i++)
            {
                IPEndPoint x = (IPEndPoint)UdpClients[i].Client.LocalEndPoint;
                bool present = false;
                foreach (var item in GetIpsForNetworkAdapters())
                {
                    if (x.Address.ToString() == item.ToString())
                    {
                        present = true;
                    }
                }
                if (!present)
                {
                    UdpClients[i].Close();
                    UdpClients.RemoveAt(i);
                    i--;
                    Console.WriteLine("UdpClient Removed (" + x.Address.ToString() + ")");
                }
            }
        }

        /// <summary>
        /// Each tick takes one from every device's counter. ProcessPacket resets the counter to 10
        /// on each fully parsed packet, so a device with no good packet for about ten one-second
        /// ticks reaches zero and is dropped.
        /// </summary>
        private void TimeoutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Walks backwards so RemoveAt does not shift entries not yet visited. The list is
            // locked against packets processed on the queue timer's thread.
            lock (DiscoveredDeviceList)
            {
                for (int i = DiscoveredDeviceList.Count - 1; i >= 0; i--)
                {
                    DiscoveredDeviceList[i].TimeoutCounter--;
                    if (DiscoveredDeviceList[i].TimeoutCounter == 0)
                    {
                        string Address = DiscoveredDeviceList[i].Address.ToString();
                        // DeviceRemoved is raised before the entry leaves the list and while the
                        // list is still locked; the address was copied first because it is logged
                        // after removal.
                        RemoveDevice(DiscoveredDeviceList[i].Address);
                        DiscoveredDeviceList.RemoveAt(i);
                        SortDeviceList();

                        if (Debug)
                        {
                            Console.ForegroundColor = ConsoleColor.Red;
                            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy ") + "Device Lost (" + Address + ")");
                            Console.ResetColor();
                        }
                    }
                }
            }
        }

        private void PacketQueueTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A backlog of more than four packets is written to the console.
            if (PacketQueue.Count > 4)
                Console.WriteLine("Packet Queue Count: " + PacketQueue.Count.ToString());
            // The queue is filled from receive callbacks on pool threads and timer runs can
            // overlap, so each packet is taken under the queue's lock and processed under the
            // device list's.
            while (PacketQueue.Count > 0)
            {
                // Packet stays null when an overlapping run emptied the queue after the Count
                // check; ProcessPacket returns at once on null.
                string Packet = null;
                lock (PacketQueue) if (PacketQueue.Count > 0) Packet = PacketQueue.Dequeue();
                lock (DiscoveredDeviceList) ProcessPacket(Packet);
            }
        }

        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            var names = Assembly.GetExecutingAssembly().GetManifestResourceNames();
            var resourceName = names.First(n => n.Contains(new AssemblyName(args.Name).Name));

            var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
            byte[] assemblyData = new byte[stream.Length];
            stream.Read(assemblyData, 0, assemblyData.Length);

            return Assembly.Load(assemblyData);
        }

        // UDP clients
        private static void ReceiveAsync(int port, string address, IEnumerable<IPAddress> localAddresses)
        {
            // Receives datagrams from the specified multicast IP address on the specified port.
            // The datagram processing callback is called on a thread pool thread.
            IPAddress multicastAddress = IPAddress.Parse(address);
            // Each local address gets at most one client. An address that already has one is left
            // alone, so repeated ticks open no duplicates.
            foreach (var localAddress in localAddresses)
            {
                bool present = false;
                foreach (var udpclient in UdpClients)
                {
                    if (((IPEndPoint)udpclient.Client.LocalEndPoint).Address.ToString() == localAddress.ToString())
                        present = true;
                }
                if(!present)
                {
                    // Create the multicast client and configure it for receiving the
                    // announcements.
                    UdpClient client = new UdpClient(AddressFamily.InterNetwork);
                    // Shared address use and ReuseAddress let this socket bind a port that other
                    // sockets on the host, one per adapter, already hold.
                    client.ExclusiveAddressUse = false;
                    client.Client.Blocking = false;
                    client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    IPEndPoint localEp = new IPEndPoint(localAddress, port);
                    try
                    {
                        // A failed bind or join skips this adapter; the next timer tick tries it
                        // again since the client was never listed. The group is joined on this
                        // adapter's address so announcements arrive on the interface they were
                        // sent to.
                        client.Client.Bind(localEp);
                        client.JoinMulticastGroup(multicastAddress, localAddress);
                    }
                    catch
                    {
                        Console.WriteLine("UdpClient Bind FAIL (" + localAddress.ToString() + ")");
                        client.Close();
                        continue;
                    }
                    // Only a client that bound and joined is listed; the receive loop started for
                    // it runs until the client is closed.
                    UdpClients.Add(client);
                    Console.WriteLine("UdpClient Added (" + localAddress.ToString() + ")");

                    // Schedule the receive loop
                    client.BeginReceive(OnReceiveSink, new object[] { client, new IPEndPoint(localAddress, ((IPEndPoint)client.Client.LocalEndPoint).Port) });
                }
            }
        }

        /// <summary>
        /// Ends the pending receive and queues the ASCII text only if it contains "VE NETWORK". It
        /// then starts the next receive with the same state, so a client keeps one receive
        /// outstanding until an exception ends its loop.
        /// </summary>
        private static void OnReceiveSink(IAsyncResult result)
        {
            IPEndPoint senderEndPoint = null;
            try
            {
                var state = (object[])result.AsyncState;
                UdpClient client = (UdpClient)state[0];
                // EndReceive throws once Stop or UpdateUdpClientList has closed the client. That
                // lands in the catch, which does not re-arm the receive.
                byte[] payload = client.EndReceive(result, ref senderEndPoint);
                string packetString = Encoding.ASCII.GetString(payload);
                if (packetString.Contains("VE NETWORK"))
                    lock (PacketQueue) PacketQueue.Enqueue(packetString);

                client.BeginReceive(OnReceiveSink, state);
            }
            catch
            {
                Console.WriteLine("UdpClient Receive Cancelled, Client No Longer Exists.");
            }
        }

        /// <summary>
        /// Yields one IPv4 address per up adapter and skips adapters that have none.
        /// </summary>
        private IEnumerable<IPAddress> GetIpsForNetworkAdapters()
        {
            return (from i in NetworkInterface.GetAllNetworkInterfaces()
                    where i.OperationalStatus == OperationalStatus.Up
                    select new { Name = i.Name, ip = GetIpFromUnicastAddresses(i) } into x
                    where x.ip != null
                    select x.ip);
        }

        /// <summary>
        /// The first IPv4 address when an adapter has more than one.
        /// </summary>
        private IPAddress GetIpFromUnicastAddresses(NetworkInterface i) => (from ip in i.GetIPProperties().UnicastAddresses
                                                                            where ip.Address.AddressFamily == AddressFamily.InterNetwork
                                                                            select ip.Address).FirstOrDefault();

        /// <summary>
        /// Processes the UDP Packets contents.
        /// </summary>
        private void ProcessPacket(string Packet)
        {
            bool NewDevice = false;
            if (Packet == null) return;
            VeDevice device;
            IPAddress Address = null;
            try
            {
                Address = IPAddress.Parse(Extensions.GetSubstring(Packet, "LOCATION: http://", ":"));
                device = CheckList(Address);
                // A new address is listed and DeviceAdded is raised before any other field is
                // read. A device whose first packet then fails to parse stays listed with its
                // initial counter of 10, and it drops out after about ten seconds unless a later
                // packet succeeds.
                if (device == null)
                {
                    device = new VeDevice();
                    DiscoveredDeviceList.Add(device);
                    AddDevice(Address);
                    NewDevice = true;
                }
                device.Address = Address;
                device.Name = Extensions.GetSubstring(Packet, "uuid:", ":");
                device.Model = "VE NETWORK CAMERA";
                device.MediaURL = "rtsp://" + Address.ToString() + "/";
                // For "BATTERY:85%,120mins" the level is 85 and the time remaining is 120. A
                // missing or non-numeric part makes int.Parse throw, which skips the remaining
                // fields and the counter reset.
                device.BatteryLevel = int.Parse(Extensions.GetSubstring(Packet, "BATTERY:", "%,"));
                device.BatteryTimeRemaining = int.Parse(Extensions.GetSubstring(Packet, "%,", "mins"));

                // Alarm1 and MotionTrigger end at the next comma, the others at the line end. A
                // missing field reads as false rather than failing the packet.
                device.Alarm1 = Extensions.ToBoolean(Extensions.GetSubstring(Packet, "TRIG1:", ","));
                device.Alarm2 = Extensions.ToBoolean(Extensions.GetSubstring(Packet, "TRIG2:", "\r\n"));
                device.MotionTrigger = Extensions.ToBoolean(Extensions.GetSubstring(Packet, "MOTION:", ","));
                device.LightLevelTrigger = Extensions.ToBoolean(Extensions.GetSubstring(Packet, "LIGHT:", "\r\n"));
                device.RecordStatus = Extensions.ToBoolean(Extensions.GetSubstring(Packet, "RECORD:", "\r\n"));

                if (NewDevice && Debug)
                {
                    Console.ForegroundColor = ConsoleColor.DarkGreen;
                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy ") + "Device Found (" + device.Address.ToString() + ")");
                    Console.ResetColor();
                }

                // Reset only after every field has parsed, so only good packets keep a device
                // alive.
                device.TimeoutCounter = 10;
                // VeDevice.CompareTo orders by IPv4 address, so the list stays in ascending
                // address order after each packet.
                SortDeviceList();
            }
            catch
            {
                if (Debug)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy ") + "Process Packet Failed (" + Packet + ")");
                    Console.ResetColor();
                }
            }
        }

        /// <summary>
        /// Checks if a device is already in the list by IP address.
        /// </summary>
        private VeDevice CheckList(IPAddress a)
        {
            // Matches by IPAddress.Equals and returns null when no device has that address; it
            // runs while the queue timer holds the list's lock.
            return DiscoveredDeviceList.Find(d => d.Address.Equals(a));
        }

        private void SortDeviceList()
        {
            DiscoveredDeviceList.Sort();
        }

        /// <summary>
        /// Starts the discovery process.
        /// </summary>
        public void Start()
        {
            // The sockets are opened on the next tick of the receive timer.
            Active = true;
        }

        /// <summary>
        /// Stops the discovery process.
        /// </summary>
        public void Stop()
        {
            // Closing the sockets ends their receive loops; packets still queued are dropped.
            lock (UdpClients)
            {
                Active = false;
                foreach (UdpClient client in UdpClients) client.Close();
                UdpClients.Clear();
            }
            lock (PacketQueue) PacketQueue.Clear();
        }

        // Events
        public event EventHandler<AlarmRaisedEventArgs> AlarmRaised;
        private void RaiseAlarm(IPAddress Address)
        {
            AlarmRaisedEventArgs e = new AlarmRaisedEventArgs();
            e.Address = Address;
            if (AlarmRaised != null)
                OnAlarmRaised(e);
        }
        protected void OnAlarmRaised(AlarmRaisedEventArgs e)
        {
            AlarmRaised.CrossInvoke(this, e);
        }

        public event EventHandler<AddDeviceEventArgs> DeviceAdded;
        /// <summary>
        /// Called from ProcessPacket on the queue timer's thread while the device list is locked;
        /// with no subscribers nothing is raised.
        /// </summary>
        private void AddDevice(IPAddress Address)
        {
            AddDeviceEventArgs e = new AddDeviceEventArgs();
            e.Address = Address;
            if (DeviceAdded != null)
                OnDeviceAdded(e);
        }
        protected void OnDeviceAdded(AddDeviceEventArgs e)
        {
            // CrossInvoke checks only the delegate's Target, which for several subscribers is the
            // last one. If that is a Control needing invoke, all handlers run on its thread
            // through a blocking Invoke; otherwise all of them run here on the timer thread.
            DeviceAdded.CrossInvoke(this, e);
        }

        public event EventHandler<RemovedDeviceEventArgs> DeviceRemoved;
        /// <summary>
        /// Raised from the timeout timer's thread with the device list locked.
        /// </summary>
        private void RemoveDevice(IPAddress Address)
        {
            RemovedDeviceEventArgs e = new RemovedDeviceEventArgs();
            e.Address = Address;
            if (DeviceRemoved != null)
                OnDeviceRemoved(e);
        }
        protected void OnDeviceRemoved(RemovedDeviceEventArgs e)
        {
            DeviceRemoved.CrossInvoke(this, e);
        }

        public event EventHandler<LogOutputEventArgs> LogOutput;
        private void LogOut(string Text)
        {
            LogOutputEventArgs e = new LogOutputEventArgs();
            e.Text = Text;
            if (LogOutput != null)
                OnLogOutput(e);
        }
        protected void OnLogOutput(LogOutputEventArgs e)
        {
            LogOutput.CrossInvoke(this, e);
        }
    }
}
