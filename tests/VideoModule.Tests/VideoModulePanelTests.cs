/*
 * Hosts VideoModulePanel on a shown form and checks its behaviour through console lines written by
 * the player library, and through the panel's private Player and Selector fields. The constructor
 * sends Console.Out to a synchronized writer before the form is shown, and Dispose restores it.
 * Each streaming test listens on port 554 at its own loopback address, so tests never share a
 * camera. They then set DeviceAddress and poll with WaitFor, which pumps messages so the player
 * thread's invokes onto the form can run. Text reads the captured output under the writer's lock.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RecordingSelector;
using VideoModule;
using VideoPlayer;
using Xunit;

namespace VideoModule.Tests
{
    /// <summary>
    /// The panel hosted on a shown form, as the main window holds it. The libVLC stand-in writes
    /// a console line for each Open, Play and Stop, and reports playing only when a listener
    /// accepts on the RTSP port (554), so each test that streams stands a camera port on its own
    /// loopback address.
    /// </summary>
    public class VideoModulePanelTests : IDisposable
    {
        private readonly Form Host = new Form();
        private readonly VideoModulePanel Panel = new VideoModulePanel();
        private readonly StringWriter Captured = new StringWriter();
        private readonly TextWriter Output;
        /// <summary>
        /// Read at field initialisation, before the constructor replaces Console.Out, so Dispose
        /// can put the real writer back.
        /// </summary>
        private readonly TextWriter OriginalOut = Console.Out;
        private TcpListener Camera;

        public VideoModulePanelTests()
        {
            // The synchronized wrapper locks on itself, the same object Text locks, so reads never
            // interleave with the player thread's writes.
            Output = TextWriter.Synchronized(Captured);
            Console.SetOut(Output);

            Panel.Dock = DockStyle.Fill;
            Host.Size = new System.Drawing.Size(400, 320);
            Host.Controls.Add(Panel);
            Host.Show();
        }

        public void Dispose()
        {
            // The player thread lives on; with no address it idles.
            Panel.DeviceAddress = IPAddress.Parse("0.0.0.0");
            Host.Close();
            Host.Dispose();
            // Camera stays null in tests that never stream.
            if (Camera != null) Camera.Stop();
            Console.SetOut(OriginalOut);
        }

        [Fact]
        public void EnabledPanelPlaysCameraStreamAndStopsWhenDisabled()
        {
            StartCamera("127.0.5.1");

            Panel.DeviceAddress = IPAddress.Parse("127.0.5.1");

            // Passing Text() as the message puts the whole captured log into any failure report.
            Assert.True(WaitFor(() => Player.IsPlayingStream, 15000), Text());
            Assert.Contains("VLC stand-in Play: rtsp://127.0.5.1/h264.sdp", Text());

            // Only output written after this point is searched, so the Stop line must come from
            // disabling the panel.
            int mark = Text().Length;
            Panel.Enabled = false;

            Assert.True(WaitFor(() => Text().Substring(mark).Contains("VLC stand-in Stop: rtsp://127.0.5.1/h264.sdp"), 5000), Text());
            Assert.False(Player.IsPlayingStream);
        }

        [Fact]
        public void SettingsReachThePlayerWhenAnUpdateIsRequired()
        {
            StartCamera("127.0.5.2");
            Panel.DeviceAddress = IPAddress.Parse("127.0.5.2");
            Assert.True(WaitFor(() => Player.IsPlayingStream, 15000), Text());

            Panel.NetworkCacheSize = 2500;
            Panel.RTSPoverTCP = false;
            Panel.ForceMulticast = true;
            Panel.MotionJpeg = true;
            // The settings above take effect only once this flag is set. The expected Open line
            // shows the jpeg path from MotionJpeg, caching 2500 and rtsp-mcast. It has no TCP
            // option, and the trailing newline proves nothing follows rtsp-mcast.
            Panel.PlayerUpdateRequired = true;

            Assert.True(WaitFor(() => Text().Contains("VLC stand-in Open: rtsp://127.0.5.2/jpeg :network-caching=2500 :ffmpeg-threads=1 :rtsp-mcast" + Environment.NewLine), 15000), Text());
        }

        [Fact]
        public void DownloadedRecordingIsQueuedForPlayback()
        {
            // A real temporary file gives the download handler an existing path to queue.
            string file = Path.GetTempFileName();
            try
            {
                RecordingSelectorControl selector = (RecordingSelectorControl)Private(Panel, "Selector");
                selector.Visible = true;

                // The selector's download thread reports each fetched file this way.
                selector.GetType().GetMethod("MediaDownloadComplete", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(selector, new object[] { file, 0 });

                Assert.True(WaitFor(() => Text().Contains("VLC stand-in Play: " + file), 5000), Text());
                // Queuing a recording also hides the selector.
                Assert.False(selector.Visible);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AlarmActiveFollowsTheAlarmFlags()
        {
            // Recording on its own does not make AlarmActive true; each single flag below does,
            // and it clears again once all flags are false.
            Panel.Recording = true;
            Assert.False(Panel.AlarmActive);

            Panel.Trigger1Alarm = true;
            Assert.True(Panel.AlarmActive);
            Panel.Trigger1Alarm = false;

            Panel.Trigger2Alarm = true;
            Assert.True(Panel.AlarmActive);
            Panel.Trigger2Alarm = false;

            Panel.MotionAlarm = true;
            Assert.True(Panel.AlarmActive);
            Panel.MotionAlarm = false;

            Panel.LightAlarm = true;
            Assert.True(Panel.AlarmActive);
            Panel.LightAlarm = false;

            Assert.False(Panel.AlarmActive);
        }

        private VideoPlayerDisplay Player
        {
            get { return (VideoPlayerDisplay)Private(Panel, "Player"); }
        }

        private static object Private(object owner, string field)
        {
            // Looks only at non-public instance fields of the runtime type, so a renamed field
            // makes GetValue fail with a null reference.
            return owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private void StartCamera(string address)
        {
            Camera = new TcpListener(IPAddress.Parse(address), 554);
            // A listening socket with no Accept call is enough for connects to succeed and for the
            // player to report playing.
            Camera.Start();
        }

        private string Text()
        {
            lock (Output)
            {
                return Captured.ToString();
            }
        }

        /// <summary>
        /// Pumps the form's messages (the player thread invokes onto it) until the condition holds.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int timeoutMs)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(20);
            }
            // One last check after the timeout, so a condition that became true during the final
            // sleep still counts.
            return condition();
        }
    }
}
