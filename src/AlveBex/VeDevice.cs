using System;
using System.Net;

namespace AlveBex
{
    /// <summary>
    /// Ordered by IPv4 address so the discovered list stays sorted; equal addresses compare as
    /// equal, which is how one camera is matched across announcements.
    /// </summary>
    public class VeDevice : IComparable<VeDevice>
    {
        public string Name { get; set; } = "";
        public string Model { get; set; } = "";
        public IPAddress Address { get; set; } = new IPAddress(0);

        // Control
        public int ControlPort { get; set; }
        // Battery
        public int BatteryLevel { get; set; } = 100;
        public int BatteryTimeRemaining { get; set; } = 9999;

        // Triggers
        public bool Alarm1 { get; set; }
        public bool Alarm2 { get; set; }
        public bool LightLevelTrigger { get; set; }
        public bool MotionTrigger { get; set; }
        public bool RecordStatus { get; set; }

        // Timeout
        public int TimeoutCounter { get; set; } = 10;

        // MediaStream
        public string MediaURL { get; set; } = "";

        public int CompareTo(VeDevice device)
        {
            // The four address bytes are in network order, so they are turned to host order and
            // compared unsigned: the first octet weighs most on any machine.
            uint b = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(device.Address.GetAddressBytes(), 0));
            uint a = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(Address.GetAddressBytes(), 0));
            if (b == a)
                return 0;
            if (b > a)
                return -1;
            return 1;
        }
    }
}
