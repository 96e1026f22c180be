using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AlveBex;
using Xunit;

namespace AlveBex.Tests
{
    public class DeviceDiscoveryTests
    {
        private static string Announcement(string address, string name)
        {
            return "NOTIFY * HTTP/1.1\r\nVE NETWORK\r\nLOCATION: http://" + address + ":80/desc.xml\r\nUSN: uuid:" + name + ":camera\r\n" +
                   "BATTERY:80%,120mins\r\nTRIG1:1,TRIG2:0\r\nMOTION:1,LIGHT:1\r\nRECORD:ON\r\n";
        }

        /// <summary>
        /// Discovery listens on the adapters that are up, so the datagram goes to each one's own
        /// address, port 1900.
        /// </summary>
        private static void Announce(string packet)
        {
            byte[] data = Encoding.ASCII.GetBytes(packet);
            using (UdpClient sender = new UdpClient())
            {
                foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces().Where(i => i.OperationalStatus == OperationalStatus.Up))
                {
                    foreach (UnicastIPAddressInformation ip in adapter.GetIPProperties().UnicastAddresses.Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork))
                        sender.Send(data, data.Length, new IPEndPoint(ip.Address, 1900));
                }
            }
        }

        private static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            Stopwatch wait = Stopwatch.StartNew();
            while (!condition() && wait.ElapsedMilliseconds < milliseconds) Thread.Sleep(50);
            return condition();
        }

        /// <summary>
        /// The packet queue and sockets are shared by every instance, so one instance runs the
        /// whole sequence.
        /// </summary>
        [Fact]
        public void AnnouncedCameraIsListedThenRemovedWhenSilent()
        {
            DeviceDiscovery discovery = new DeviceDiscovery();
            List<IPAddress> added = new List<IPAddress>();
            List<IPAddress> removed = new List<IPAddress>();
            discovery.DeviceAdded += (s, e) => added.Add(e.Address);
            // A second subscriber hears of each camera too.
            List<IPAddress> alsoAdded = new List<IPAddress>();
            discovery.DeviceAdded += (s, e) => alsoAdded.Add(e.Address);
            discovery.DeviceRemoved += (s, e) => removed.Add(e.Address);
            discovery.Start();
            IPAddress camera = IPAddress.Parse("127.0.0.7");

            // The sockets are opened on the next one-second tick; keep announcing until one is heard.
            // Each time a burst, which the overlapping queue timer runs share out.
            Assert.True(WaitFor(() => { for (int i = 0; i < 20; i++) Announce(Announcement("127.0.0.7", "Gate")); return added.Contains(camera); }, 5000));
            VeDevice device = discovery.DiscoveredDeviceList.Single(d => d.Address.Equals(camera));
            Assert.Equal(added, alsoAdded);
            Assert.Equal("Gate", device.Name);
            Assert.Equal(80, device.BatteryLevel);
            Assert.Equal(120, device.BatteryTimeRemaining);
            Assert.True(device.Alarm1);
            Assert.False(device.Alarm2);
            Assert.True(device.MotionTrigger);
            Assert.True(device.LightLevelTrigger);
            Assert.True(device.RecordStatus);
            Assert.Equal("rtsp://127.0.0.7/", device.MediaURL);

            // A packet without a readable location, or without the marker, adds nothing.
            Announce(Announcement("not-an-address", "Broken"));
            Announce(Announcement("127.0.0.8", "Other").Replace("VE NETWORK", "OTHER VENDOR"));
            Thread.Sleep(1500);
            Assert.DoesNotContain(discovery.DiscoveredDeviceList, d => d.Name == "Broken" || d.Address.Equals(IPAddress.Parse("127.0.0.8")));

            // The camera goes after about ten silent seconds.
            Stopwatch silence = Stopwatch.StartNew();
            Assert.True(WaitFor(() => removed.Contains(camera), 15000));
            Assert.InRange(silence.ElapsedMilliseconds, 7000, 12000);
            Assert.DoesNotContain(discovery.DiscoveredDeviceList, d => d.Address.Equals(camera));

            // Once stopped nothing more is heard, until discovery is started again.
            discovery.Stop();
            IPAddress later = IPAddress.Parse("127.0.0.9");
            Assert.False(WaitFor(() => { Announce(Announcement("127.0.0.9", "Later")); return added.Contains(later); }, 2500));
            discovery.Start();
            Assert.True(WaitFor(() => { Announce(Announcement("127.0.0.9", "Later")); return added.Contains(later); }, 5000));
            discovery.Stop();
        }
    }
}
