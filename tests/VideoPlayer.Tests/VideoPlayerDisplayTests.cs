/*
 * Drives a VideoPlayerDisplay hosted on a shown form and checks two things: which playing events
 * reach the form's handlers, and which open lines the player writes to the console. The
 * constructor redirects Console output to a thread-safe collector before creating the form. Each
 * test sets player properties and pumps the form's message loop until handlers have recorded
 * events, then compares event names and open lines. Reachable cameras are loopback TCP listeners.
 * Dispose stops playback, disposes the form, closes the listeners and only then restores the
 * console.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VideoPlayer;
using Xunit;

namespace VideoPlayer.Tests
{
    /// <summary>
    /// VideoPlayerDisplay on a shown form, playing through the libVLC-wrapper stand-in, whose
    /// console lines show what was opened.
    /// </summary>
    public class VideoPlayerDisplayTests : IDisposable
    {
        // Holds the player as the program's forms do: the handlers are form methods, so
        // CrossInvoke runs them on the form's thread.
        private class HostForm : Form
        {
            public readonly VideoPlayerDisplay Player = new VideoPlayerDisplay();
            public readonly List<string> Events = new List<string>();
            public bool HandledOffUiThread;

            public HostForm()
            {
                Player.Dock = DockStyle.Fill;
                Controls.Add(Player);
                Player.PlayingStream += Player_PlayingStream;
                Player.PlayingDisk += Player_PlayingDisk;
                Player.PlayingStop += Player_PlayingStop;
            }

            private void Record(string name)
            {
                // InvokeRequired is true when the handler runs on a thread other than the form's;
                // the |= makes the flag sticky, so a single off-thread call fails the later
                // assertion.
                HandledOffUiThread |= InvokeRequired;
                Events.Add(name);
            }

            /// <summary>
            /// Only notifications whose IsPlaying or IsStopped flag is true are recorded, so events
            /// carrying false flags never appear in Events.
            /// </summary>
            private void Player_PlayingStream(object sender, PlayStreamEventArgs e) { if (e.IsPlaying) Record("Stream"); }
            private void Player_PlayingDisk(object sender, PlayDiskEventArgs e) { if (e.IsPlaying) Record("Disk"); }
            private void Player_PlayingStop(object sender, PlayStopEventArgs e) { if (e.IsStopped) Record("Stop"); }
        }

        // Collects the console lines written from any thread.
        private class LineWriter : TextWriter
        {
            private readonly List<string> Lines = new List<string>();
            public override Encoding Encoding => Encoding.UTF8;
            /// <summary>
            /// Single characters are discarded; only whole lines passed to WriteLine(string) are
            /// kept, which is what the prefix matching in Opened relies on.
            /// </summary>
            public override void Write(char value) { }
            public override void WriteLine(string value) { lock (Lines) Lines.Add(value); }
            /// <summary>
            /// Copies under the lock so callers can run LINQ over the result while player threads
            /// keep writing.
            /// </summary>
            public string[] Snapshot() { lock (Lines) return Lines.ToArray(); }
        }

        /// <summary>
        /// Option suffix expected when cache size, multicast and TCP settings are left as the tests
        /// leave them: cache 1000, one ffmpeg thread, RTSP over TCP.
        /// </summary>
        private const string Options = ":network-caching=1000 :ffmpeg-threads=1 :rtsp-tcp";

        private readonly TextWriter OriginalOut = Console.Out;
        private readonly LineWriter Output = new LineWriter();
        private readonly List<TcpListener> Cameras = new List<TcpListener>();
        private readonly HostForm Host;

        public VideoPlayerDisplayTests()
        {
            Console.SetOut(Output);
            Host = new HostForm();
            Host.Show();
        }

        public void Dispose()
        {
            // Playback is stopped while the control still exists; the console is restored last so
            // lines written during shutdown still land in the collector.
            Host.Player.Play = false;
            Host.Dispose();
            foreach (TcpListener camera in Cameras) camera.Stop();
            Console.SetOut(OriginalOut);
        }

        /// <summary>
        /// Starts a listener that accepts TCP connections and returns its MRL.
        /// </summary>
        private string StartCamera()
        {
            // Port 0 lets the OS pick a free port, read back from LocalEndpoint after Start; the
            // OS completes incoming handshakes into the backlog without Accept, so the address
            // counts as reachable.
            TcpListener camera = new TcpListener(IPAddress.Loopback, 0);
            camera.Start();
            Cameras.Add(camera);
            return "rtsp://127.0.0.1:" + ((IPEndPoint)camera.LocalEndpoint).Port + "/";
        }

        private static bool PumpUntil(Func<bool> condition, int timeoutMs)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents lets calls marshalled to the form run; the condition is checked again after
            // timeout so a state reached during the last sleep still passes.
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(20);
            }
            return condition();
        }

        private string[] Opened(string mrl)
        {
            // Prefix match returns every open of that MRL or path, so a duplicate open would show
            // up as an extra element.
            return Output.Snapshot().Where(l => l.StartsWith("VLC stand-in Open: " + mrl)).ToArray();
        }

        /// <summary>
        /// Row one: not MJPEG gives "h264.sdp", TCP gives ":rtsp-tcp". Row two: MJPEG gives "jpeg",
        /// multicast gives ":rtsp-mcast", cache 3000 gives ":network-caching=3000". The MRL ends in
        /// "/", so the suffix is appended directly.
        /// </summary>
        [Theory]
        [InlineData(false, true, false, 1000, "h264.sdp :network-caching=1000 :ffmpeg-threads=1 :rtsp-tcp")]
        [InlineData(true, false, true, 3000, "jpeg :network-caching=3000 :ffmpeg-threads=1 :rtsp-mcast")]
        public void ReachableStreamOpensWithBuiltOptionsAndRaisesPlayingStream(bool motionJpeg, bool rtspOverTcp, bool forceMulticast, int cacheSize, string opened)
        {
            string mrl = StartCamera();
            Host.Player.MotionJpeg = motionJpeg;
            Host.Player.RTSPoverTCP = rtspOverTcp;
            Host.Player.ForceMulticast = forceMulticast;
            Host.Player.NetworkCacheSize = cacheSize;
            Host.Player.MRL = mrl;

            Assert.True(PumpUntil(() => Host.Events.Count > 0, 5000));
            Assert.Equal(new[] { "Stream" }, Host.Events);
            Assert.False(Host.HandledOffUiThread);
            Assert.Equal(new[] { "VLC stand-in Open: " + mrl + opened }, Opened(mrl));
        }

        [Fact]
        public void QueuedFilePlaysBeforeStreamThenStops()
        {
            string file = Path.GetTempFileName();
            try
            {
                string mrl = StartCamera();
                Host.Player.PlayList.Enqueue(file);
                Host.Player.MRL = mrl;

                Assert.True(PumpUntil(() => Host.Events.Contains("Stream"), 10000));
                // The queued file plays first, its end raises Stop, and only then is the stream
                // opened.
                Assert.Equal(new[] { "Disk", "Stop", "Stream" }, Host.Events);
                Assert.Equal(new[] { "VLC stand-in Open: " + file }, Opened(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PlayFalseStopsTheFileAndHoldsTheQueueUntilPlayAgain()
        {
            string first = Path.GetTempFileName(), second = Path.GetTempFileName();
            try
            {
                Host.Player.PlayList.Enqueue(first);
                Host.Player.PlayList.Enqueue(second);
                Assert.True(PumpUntil(() => Host.Events.Contains("Disk"), 5000));

                Host.Player.Play = false;
                Assert.True(PumpUntil(() => Output.Snapshot().Contains("VLC stand-in Stop: " + first), 2000));
                // Waits 1.5 seconds with the message loop running; the second file must not open
                // while Play is false.
                PumpUntil(() => false, 1500);
                Assert.Empty(Opened(second));

                Host.Player.Play = true;
                Assert.True(PumpUntil(() => Opened(second).Length > 0, 2000));
            }
            finally
            {
                File.Delete(first);
                File.Delete(second);
            }
        }

        [Fact]
        public void UnreachableStreamRaisesNoPlayingStream()
        {
            // Starting and then stopping a listener yields a loopback port that refuses
            // connections.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            string mrl = "rtsp://127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port + "/";
            closed.Stop();
            Host.Player.MRL = mrl;

            // The Play line proves playback was attempted, so the empty Events shows PlayingStream
            // depends on the stream being reachable.
            string play = "VLC stand-in Play: " + mrl + "h264.sdp " + Options;
            Assert.True(PumpUntil(() => Output.Snapshot().Contains(play), 5000));
            // Past the player thread's first one-second check after Play.
            PumpUntil(() => false, 1500);
            Assert.Empty(Host.Events);
        }

        [Fact]
        public void UpdateRequiredReconnectsWithNewOptions()
        {
            string mrl = StartCamera();
            Host.Player.MRL = mrl;
            Assert.True(PumpUntil(() => Host.Events.Count > 0, 5000));

            // The new cache size only takes effect once UpdateRequired forces a reconnect, which
            // raises Stop and then Stream and opens the MRL a second time with 5000.
            Host.Player.NetworkCacheSize = 5000;
            Host.Player.UpdateRequired = true;

            Assert.True(PumpUntil(() => Host.Events.Count >= 3, 5000));
            Assert.Equal(new[] { "Stream", "Stop", "Stream" }, Host.Events);
            Assert.Equal(new[]
            {
                "VLC stand-in Open: " + mrl + "h264.sdp " + Options,
                "VLC stand-in Open: " + mrl + "h264.sdp :network-caching=5000 :ffmpeg-threads=1 :rtsp-tcp"
            }, Opened(mrl));
        }
    }
}
