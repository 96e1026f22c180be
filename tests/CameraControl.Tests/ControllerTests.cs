using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CameraControl;
using Xunit;

namespace CameraControl.Tests
{
    public class ControllerTests
    {
        /// <summary>
        /// Read may return fewer bytes than asked for, hence the loop. The timeout makes a missing
        /// command fail the test instead of hanging it.
        /// </summary>
        private static byte[] ReadCommand(NetworkStream stream, int length)
        {
            byte[] data = new byte[length];
            int read = 0;
            stream.ReadTimeout = 5000;
            while (read < length) read += stream.Read(data, read, length - read);
            return data;
        }

        private static Controller ControllerFor(TcpListener listener)
        {
            Controller controller = new Controller();
            controller.Address = IPAddress.Loopback;
            // The listener was bound to port 0, so the system picked a free port, read back here.
            controller.Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            return controller;
        }

        [Fact]
        public void DirectionAndSpeedChangesSendPanTiltAndZoomCommands()
        {
            TcpListener camera = new TcpListener(IPAddress.Loopback, 0);
            camera.Start();
            try
            {
                Controller controller = ControllerFor(camera);
                // This blocks until the controller connects, which it is expected to do on its own
                // once Address and Port are set.
                using (TcpClient link = camera.AcceptTcpClient())
                {
                    NetworkStream stream = link.GetStream();

                    // Each change queues exactly one command on the next tick.
                    controller.PTZ_LEFT = true;
                    // Layout: 81 01 06 01, pan speed, tilt speed, then two direction bytes (01 03
                    // left, 02 03 right, 03 03 stop, 03 01 up, 03 02 down), FF. 0x0C and 0x0A are
                    // half of the full-speed 0x18 and 0x14.
                    Assert.Equal(new byte[] { 0x81, 0x01, 0x06, 0x01, 0x0C, 0x0A, 0x01, 0x03, 0xFF }, ReadCommand(stream, 9));
                    // Left wins over right.
                    controller.PTZ_RIGHT = true;
                    // The same bytes are sent again, since every change queues one command even
                    // when the direction does not change.
                    Assert.Equal(new byte[] { 0x81, 0x01, 0x06, 0x01, 0x0C, 0x0A, 0x01, 0x03, 0xFF }, ReadCommand(stream, 9));
                    // Full speed scales to 0x18 for pan and 0x14 for tilt.
                    controller.PTZ_PAN_SPEED = 100;
                    Assert.Equal(new byte[] { 0x81, 0x01, 0x06, 0x01, 0x18, 0x0A, 0x01, 0x03, 0xFF }, ReadCommand(stream, 9));
                    controller.PTZ_TILT_SPEED = 100;
                    Assert.Equal(new byte[] { 0x81, 0x01, 0x06, 0x01, 0x18, 0x14, 0x01, 0x03, 0xFF }, ReadCommand(stream, 9));
                    controller.PTZ_LEFT = false;
                    // Left released while right is still held, so the direction turns to right (02
                    // 03).
                    Assert.Equal(new byte[] { 0x81, 0x01, 0x06, 0x01, 0x18, 0x14, 0x02, 0x03, 0xFF }, ReadCommand(stream, 9));
                    controller.PTZ_RIGHT = false;
                    Assert.Equal(new byte[] { 0x81, 0x01, 0x06, 0x01, 0x18, 0x14, 0x03, 0x03, 0xFF }, ReadCommand(stream, 9));

                    // A zoom change sends only the zoom command.
                    controller.PTZ_TELE = true;
                    // Layout: 81 01 04 07, then 24 tele, 00 stop or 34 wide, then FF.
                    Assert.Equal(new byte[] { 0x81, 0x01, 0x04, 0x07, 0x24, 0xFF }, ReadCommand(stream, 6));
                    controller.PTZ_TELE = false;
                    Assert.Equal(new byte[] { 0x81, 0x01, 0x04, 0x07, 0x00, 0xFF }, ReadCommand(stream, 6));
                    controller.PTZ_WIDE = true;
                    Assert.Equal(new byte[] { 0x81, 0x01, 0x04, 0x07, 0x34, 0xFF }, ReadCommand(stream, 6));
                }
            }
            finally
            {
                camera.Stop();
            }
        }

        [Fact]
        public void ReceivedBytesAreBufferedAndReported()
        {
            TcpListener camera = new TcpListener(IPAddress.Loopback, 0);
            camera.Start();
            try
            {
                Controller controller = ControllerFor(camera);
                int reported = 0;
                // The count is a running total over all received bytes: 3 after the first write
                // and 6 after the second.
                controller.DataReceived += (s, e) => reported = e.BytesReceived;
                using (TcpClient link = camera.AcceptTcpClient())
                {
                    link.GetStream().Write(new byte[] { 0x90, 0x41, 0xFF }, 0, 3);
                    Stopwatch wait = Stopwatch.StartNew();
                    while (reported < 3 && wait.ElapsedMilliseconds < 5000) Thread.Sleep(20);
                    Assert.Equal(3, reported);
                    Assert.Equal(new byte[] { 0x90, 0x41, 0xFF }, controller.ReceiveBuffer.ToArray());

                    // Every subscriber hears of the bytes, not only the last one.
                    int alsoReported = 0;
                    // Added after the first 3 bytes, yet it is expected to report 6, so
                    // BytesReceived is a total, not the size of the latest read.
                    controller.DataReceived += (s, e) => alsoReported = e.BytesReceived;
                    link.GetStream().Write(new byte[] { 0x90, 0x51, 0xFF }, 0, 3);
                    wait.Restart();
                    while ((reported < 6 || alsoReported < 6) && wait.ElapsedMilliseconds < 5000) Thread.Sleep(20);
                    Assert.Equal(6, reported);
                    Assert.Equal(6, alsoReported);
                }
            }
            finally
            {
                camera.Stop();
            }
        }

        [Fact]
        public void ChangingThePortReconnectsToTheNewCamera()
        {
            TcpListener first = new TcpListener(IPAddress.Loopback, 0);
            TcpListener second = new TcpListener(IPAddress.Loopback, 0);
            first.Start();
            second.Start();
            try
            {
                Controller controller = ControllerFor(first);
                using (TcpClient firstLink = first.AcceptTcpClient())
                {
                    // The first link is still open, so the move to the second camera does not
                    // depend on the first one closing.
                    controller.Port = ((IPEndPoint)second.LocalEndpoint).Port;
                    using (TcpClient secondLink = second.AcceptTcpClient())
                    {
                        controller.PTZ_UP = true;
                        Assert.Equal(new byte[] { 0x81, 0x01, 0x06, 0x01, 0x0C, 0x0A, 0x03, 0x01, 0xFF }, ReadCommand(secondLink.GetStream(), 9));
                    }
                }
            }
            finally
            {
                first.Stop();
                second.Stop();
            }
        }

        [Fact]
        public void ClearingTheAddressKeepsTheLinkThreadForTheNextAddress()
        {
            TcpListener first = new TcpListener(IPAddress.Loopback, 0);
            TcpListener second = new TcpListener(IPAddress.Parse("127.0.0.2"), 0);
            first.Start();
            second.Start();
            try
            {
                Controller controller = ControllerFor(first);
                using (TcpClient firstLink = first.AcceptTcpClient())
                {
                    // The pause lets the link thread see the null address before a new one is
                    // given.
                    controller.Address = null;
                    Thread.Sleep(300);
                    controller.Address = IPAddress.Parse("127.0.0.2");
                    controller.Port = ((IPEndPoint)second.LocalEndpoint).Port;
                    using (TcpClient secondLink = second.AcceptTcpClient())
                    {
                        controller.PTZ_DOWN = true;
                        Assert.Equal(new byte[] { 0x81, 0x01, 0x06, 0x01, 0x0C, 0x0A, 0x03, 0x02, 0xFF }, ReadCommand(secondLink.GetStream(), 9));
                    }
                }
            }
            finally
            {
                first.Stop();
                second.Stop();
            }
        }

        [Fact]
        public void CommandsQueuedFromAnotherThreadAreAllSent()
        {
            TcpListener camera = new TcpListener(IPAddress.Loopback, 0);
            camera.Start();
            try
            {
                Controller controller = ControllerFor(camera);
                using (TcpClient link = camera.AcceptTcpClient())
                {
                    const int count = 100000;
                    // 300000 bytes in all. The queue is filled from this thread while the
                    // controller sends from its own, so the check is that none is lost and the
                    // order holds. The middle byte wraps every 256, so it is checked by position.
                    for (int i = 0; i < count; i++) controller.TransmitQueue.Enqueue(new byte[] { 0x02, (byte)i, 0x03 });
                    byte[] sent = ReadCommand(link.GetStream(), count * 3);
                    for (int i = 0; i < count; i++) Assert.Equal((byte)i, sent[i * 3 + 1]);
                }
            }
            finally
            {
                camera.Stop();
            }
        }

        [Fact]
        public void RequestModeConnectsPerCommandAndClosesAfterTheReply()
        {
            TcpListener camera = new TcpListener(IPAddress.Loopback, 0);
            camera.Start();
            try
            {
                // Set up as DeviceTile does, inactive before an address is given.
                Controller controller = new Controller();
                // Made inactive before the address is given, so no connection is opened yet. The
                // pause and the Pending check below show that none was attempted.
                controller.Active = false;
                controller.Address = IPAddress.Loopback;
                controller.Port = ((IPEndPoint)camera.LocalEndpoint).Port;
                controller.AlwaysKeepAlive = false;
                controller.KeepAliveUntilResponse = true;
                Thread.Sleep(300);
                Assert.False(camera.Pending());

                // Queuing a command is what opens the connection in this mode.
                controller.TransmitQueue.Enqueue(new byte[] { 0x02, 0x41, 0x03 });
                using (TcpClient link = camera.AcceptTcpClient())
                {
                    NetworkStream stream = link.GetStream();
                    Assert.Equal(new byte[] { 0x02, 0x41, 0x03 }, ReadCommand(stream, 3));
                    stream.Write(new byte[] { 0x02, 0x42, 0x03 }, 0, 3);
                    // After the reply the controller goes inactive and closes the link.
                    Assert.Equal(0, stream.Read(new byte[1], 0, 1));
                }
                Assert.False(controller.Active);
            }
            finally
            {
                camera.Stop();
            }
        }
    }
}
