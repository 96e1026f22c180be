using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VE_Camera_Viewer;
using VideoModule;
using VideoPlayer;
using Xunit;

// Under Mono a WinForms timer started on a thread that has no window yet joins the thread that next
// activates a window. The test classes show windows, so they run one after another, or one class
// takes the other's timers (MainForm's SystemTimer then never ticks on the thread that pumps it).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VECameraViewer.Tests
{
    /// <summary>
    /// The main window as Program builds it, shown on the X display, against cameras the tests
    /// play themselves on 127.0.6.x (status on 9992, PTZ on 9991, stream on 554, announcements to
    /// port 1900). Settings.Default and the discovery timers are process-wide, so each test resets
    /// the settings it starts from and closes its window, and each camera has its own address.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(MainForm).Assembly
            .GetType("VE_Camera_Viewer.Properties.Settings").GetProperty("Default").GetValue(null);

        private readonly StringWriter Captured = new StringWriter();
        private readonly TextWriter Output;
        private readonly TextWriter OriginalOut = Console.Out;
        private readonly List<IDisposable> Cleanup = new List<IDisposable>();
        private readonly System.Windows.Forms.Timer DialogWatch = new System.Windows.Forms.Timer { Interval = 100 };
        private MainForm Form;

        /// <summary>
        /// Called for each update dialog while it is shown (modal, so from this timer); closes it
        /// unless a test wants it.
        /// </summary>
        private Action<Form> OnUpdateDialog = dialog => dialog.Close();

        /// <summary>
        /// The alarm sounder plays through ALSA. With no sound card, each play keeps a pool thread
        /// busy for good and starves the timers, so the tests give ALSA its null device (the
        /// assembly may run from a shadow copy, so the file is found through its code base).
        /// </summary>
        static MainFormTests()
        {
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainFormTests).Assembly.CodeBase).LocalPath), "asound.conf"));
        }

        public MainFormTests()
        {
            Output = TextWriter.Synchronized(Captured);
            Console.SetOut(Output);

            Settings["Setting"] = new List<TileDetails>();
            Settings["AdvancedMode"] = true;
            Settings["VideoLayout"] = 0;
            Settings["ProtocolTCP"] = true;
            Settings["EncoderMJPEG"] = false;
            Settings["ForceMulticast"] = false;
            Settings["NetworkCache"] = 1000;

            DialogWatch.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "UpdateBox" && f.Visible).ToList())
                    OnUpdateDialog(dialog);
            };
        }

        public void Dispose()
        {
            if (Form != null) CloseForm(Form);
            DialogWatch.Dispose();
            foreach (IDisposable d in Cleanup) d.Dispose();
            Console.SetOut(OriginalOut);
        }

        [Fact]
        public void CameraAddedByHandPollsItsStatusAndBadOrDuplicateAddressIsRefused()
        {
            Camera camera = Play("127.0.6.1");
            camera.Status = "000005000451";
            OpenForm();

            Raise(Get<Control>(Form, "IconAddDevice"), "OnClick", EventArgs.Empty);
            Assert.True(Get<bool>(Form, "Menu_AddCamera_Open"));
            FillAddPanel("127.0.6.x", "9991", "Porch");
            Assert.Equal("Please check details above.", Get<Control>(Form, "Add_ErrorLabel").Text);
            Assert.Null(Tile("127.0.6.1"));

            FillAddPanel("127.0.6.1", "9991", "Porch");
            DeviceTile tile = Tile("127.0.6.1");
            Assert.NotNull(tile);
            Assert.Equal("Porch", tile.DeviceName);
            Assert.False(tile.AutoDiscovered);
            Assert.True(WaitFor(() => tile.Available, 5000), "requests " + camera.StatusRequests + " " + Text());
            Assert.True(camera.StatusRequests > 0);
            Assert.Equal(50, tile.BatteryPercent);
            Assert.Equal(45, tile.BatteryTime);
            Assert.True(tile.Recording);
            // A click on the tile reaches every subscriber.
            int clicked = 0, alsoClicked = 0;
            tile.TileClicked += (s, e) => clicked++;
            tile.TileClicked += (s, e) => alsoClicked++;
            Raise(tile, "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { 1, 1 }, new[] { clicked, alsoClicked });

            Raise(Get<Control>(Form, "IconAddDevice"), "OnClick", EventArgs.Empty);
            FillAddPanel("127.0.6.1", "9991", "Porch again");
            Assert.Equal("Address already in use.", Get<Control>(Form, "Add_ErrorLabel").Text);
            Assert.Single(Tiles(), t => t.DeviceAddress.Equals(IPAddress.Parse("127.0.6.1")));
        }

        [Fact]
        public void AnnouncedCameraAppearsWithItsNameAndGoesUnavailableWhenSilent()
        {
            OpenForm();

            Stopwatch sinceAnnounced = new Stopwatch();
            Assert.True(WaitFor(() =>
            {
                if (!sinceAnnounced.IsRunning || sinceAnnounced.ElapsedMilliseconds > 500)
                {
                    Announce("127.0.6.2", "Gate");
                    sinceAnnounced.Restart();
                }
                return Tile("127.0.6.2") != null && Tile("127.0.6.2").DeviceName == "Gate";
            }, 8000), Text());
            DeviceTile tile = Tile("127.0.6.2");
            Assert.True(tile.AutoDiscovered);
            Assert.True(tile.Available);

            Assert.True(WaitFor(() => !tile.Available, 15000), Text());
            Assert.Same(tile, Tile("127.0.6.2"));
        }

        [Fact]
        public void DeletedTileLeavesTheList()
        {
            OpenForm(new TileDetails("Porch", "127.0.6.3", false, false));
            DeviceTile tile = Tile("127.0.6.3");

            Raise(Get<Control>(tile, "DeleteIcon"), "OnClick", EventArgs.Empty);

            Assert.Null(Tile("127.0.6.3"));
            Pump(1200);
            Assert.Null(Tile("127.0.6.3"));
        }

        [Fact]
        public void EyeIconPlaysTheCameraStreamInItsPlayer()
        {
            Play("127.0.6.4", stream: true);
            OpenForm(new TileDetails("Porch", "127.0.6.4", false, false));
            DeviceTile tile = Tile("127.0.6.4");
            // The tile's player is placed but held stopped while the eye is closed.
            Assert.True(WaitFor(() => PlayerOf("127.0.6.4") != null && !PlayerOf("127.0.6.4").Enabled && !Display(PlayerOf("127.0.6.4")).IsPlayingStream, 5000), Text());
            int mark = Text().Length;

            Raise(Get<Control>(tile, "ShowVideoIcon"), "OnClick", EventArgs.Empty);

            Assert.True(tile.VideoEnabled);
            Assert.True(WaitFor(() => Display(PlayerOf("127.0.6.4")).IsPlayingStream, 15000), Text());
            Assert.Contains("VLC stand-in Play: rtsp://127.0.6.4/h264.sdp", Text().Substring(mark));
        }

        [Fact]
        public void LayoutIconChangesTheGridAndIsRemembered()
        {
            OpenForm();
            Raise(Get<Control>(Form, "Layout_2x2"), "OnClick", EventArgs.Empty);

            Assert.Equal(2, (int)Settings["VideoLayout"]);
            Assert.Equal(new[] { 0, 1, 2, 3 }, PlacedContainers(Form));

            CloseForm(Form);
            Settings.Reload();
            OpenForm();
            Assert.Equal(2, (int)Settings["VideoLayout"]);
            Assert.Equal(new[] { 0, 1, 2, 3 }, PlacedContainers(Form));
        }

        [Fact]
        public void ClickOnVideoSelectsItsCameraForPtz()
        {
            Play("127.0.6.5", stream: true);
            OpenForm(new TileDetails("Porch", "127.0.6.5", false, true));

            SelectByVideo("127.0.6.5");

            Assert.True(Tile("127.0.6.5").Selected);
            Assert.True(PlayerOf("127.0.6.5").Selected);
            Assert.Equal(IPAddress.Parse("127.0.6.5"), Get<CameraControl.Controller>(Form, "ControllerService").Address);
        }

        [Fact]
        public void PtzButtonsSendCommandsAtBarSpeedToSelectedCamera()
        {
            Camera camera = Play("127.0.6.6", stream: true, ptz: true);
            OpenForm(new TileDetails("Porch", "127.0.6.6", false, true));
            SelectByVideo("127.0.6.6");
            Get<MetroNumberBar>(Form, "PTZSpeedBar").FillBar.Value = 80;

            Raise(Get<Control>(Form, "BTN_Up"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // Pan keeps its 50% (12 of 24); tilt runs up at 80% (16 of 20).
            Assert.True(WaitFor(() => camera.PtzBytes().Length >= 9, 5000), BitConverter.ToString(camera.PtzBytes()) + " conn " + Get<CameraControl.Controller>(Form, "ControllerService").Connected);
            Pump(300);
            Raise(Get<Control>(Form, "BTN_Up"), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Raise(Get<Control>(Form, "BTN_Tele"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(WaitFor(() => camera.PtzBytes().Length >= 24, 5000), BitConverter.ToString(camera.PtzBytes()));

            Assert.Equal(new byte[] {
                0x81, 0x01, 0x06, 0x01, 12, 16, 0x03, 0x01, 0xFF,
                0x81, 0x01, 0x06, 0x01, 12, 16, 0x03, 0x03, 0xFF,
                0x81, 0x01, 0x04, 0x07, 0x26, 0xFF }, camera.PtzBytes());
        }

        [Fact]
        public void SavedSettingsAreStoredAndPlayersReconnectWithThem()
        {
            Play("127.0.6.7", stream: true);
            OpenForm(new TileDetails("Porch", "127.0.6.7", false, true));
            Assert.True(WaitFor(() => Text().Contains("VLC stand-in Play: rtsp://127.0.6.7/h264.sdp :network-caching=1000 :ffmpeg-threads=1 :rtsp-tcp"), 15000), Text());

            Raise(Get<Control>(Form, "IconSettings"), "OnClick", EventArgs.Empty);
            Assert.Equal(700, Get<MetroNumberBar>(Form, "SettingsNetworkCache").FillBar.Value);
            Raise(Get<Control>(Form, "Settings_UDP"), "OnClick", EventArgs.Empty);
            Raise(Get<Control>(Form, "Settings_MJPEG"), "OnClick", EventArgs.Empty);
            Raise(Get<Control>(Form, "Settings_MulticastOn"), "OnClick", EventArgs.Empty);
            Get<MetroNumberBar>(Form, "SettingsNetworkCache").FillBar.Value = 1200;
            Raise(Get<Control>(Form, "Settings_SaveBTN"), "OnClick", EventArgs.Empty);

            Assert.Equal(1500, (int)Settings["NetworkCache"]);
            Assert.False((bool)Settings["ProtocolTCP"]);
            Assert.True((bool)Settings["EncoderMJPEG"]);
            Assert.True((bool)Settings["ForceMulticast"]);
            Assert.True(WaitFor(() => Text().Contains("VLC stand-in Play: rtsp://127.0.6.7/jpeg :network-caching=1500 :ffmpeg-threads=1 :rtsp-mcast"), 15000), Text());
        }

        [Fact]
        public void AdvancedLockTogglesOnlyWhileADAndVAreHeld()
        {
            OpenForm();
            Control lockIcon = Get<Control>(Form, "IconAdvancedLock");

            Raise(Form, "OnKeyDown", new KeyEventArgs(Keys.A));
            Raise(Form, "OnKeyDown", new KeyEventArgs(Keys.D));
            Raise(lockIcon, "OnClick", EventArgs.Empty);
            Assert.True((bool)Settings["AdvancedMode"]);
            Assert.True(Get<Control>(Form, "IconSettings").Visible);

            Raise(Form, "OnKeyDown", new KeyEventArgs(Keys.V));
            Raise(lockIcon, "OnClick", EventArgs.Empty);
            Assert.False((bool)Settings["AdvancedMode"]);
            Assert.False(Get<Control>(Form, "IconSettings").Visible);
            Assert.False(Get<Control>(Form, "IconAddDevice").Visible);
            Assert.All(Players(), p => Assert.True(p.LimitPlaybackTime));

            Raise(lockIcon, "OnClick", EventArgs.Empty);
            Assert.True((bool)Settings["AdvancedMode"]);
            Assert.True(Get<Control>(Form, "IconAddDevice").Visible);
            Assert.All(Players(), p => Assert.False(p.LimitPlaybackTime));
        }

        [Fact]
        public void DraggedTileTakesTheDropPlaceAndItsVideoSlot()
        {
            OpenForm(new TileDetails("A", "127.0.6.8", false, false), new TileDetails("B", "127.0.6.9", false, false));
            FlowLayoutPanel list = Get<FlowLayoutPanel>(Form, "ActiveDeviceListPanel");
            DeviceTile a = Tile("127.0.6.8"), b = Tile("127.0.6.9");
            int slotOfA = list.Controls.GetChildIndex(a);
            Assert.True(WaitFor(() => Slot(slotOfA).Contains(PlayerOf("127.0.6.8")), 3000));

            Point over = list.PointToScreen(new Point(a.Left + a.Width / 2, a.Top + a.Height / 2));
            DragEventArgs drag = new DragEventArgs(new DataObject(b), 1, over.X, over.Y, DragDropEffects.Move, DragDropEffects.Move);
            Raise(list, "OnDragOver", drag);
            Raise(list, "OnDragDrop", drag);

            Assert.Equal(slotOfA, list.Controls.GetChildIndex(b));
            Assert.Equal(slotOfA + 1, list.Controls.GetChildIndex(a));
            Assert.True(WaitFor(() => Slot(slotOfA).Contains(PlayerOf("127.0.6.9")) && Slot(slotOfA + 1).Contains(PlayerOf("127.0.6.8")), 3000));
        }

        [Fact]
        public void SounderRunsWhileAShownCameraIsInAlarm()
        {
            Camera camera = Play("127.0.6.10", stream: true);
            camera.Status = "001010099990";
            // Only the first slot is on screen, so cameras other than this one cannot sound.
            Settings["VideoLayout"] = 3;
            OpenForm(new TileDetails("Porch", "127.0.6.10", false, true));

            Assert.True(WaitFor(() => Form.SounderFlag, 8000), "status requests " + camera.StatusRequests + ", tile alarm " + Tile("127.0.6.10").MotionAlarm +
                ", player alarm " + PlayerOf("127.0.6.10")?.AlarmActive + ", player shown " + PlayerOf("127.0.6.10")?.Visible + "\n" + Text());
            camera.Status = "000010099990";
            Assert.True(WaitFor(() => !Form.SounderFlag, 8000), Text());
        }

        [Theory]
        [InlineData("1.0.0.1", true)]
        // Versions compare part by part, and a setup the server refuses is not taken as downloaded.
        [InlineData("1.0.0.100", false)]
        public void NewerVersionOpensTheUpdateDialogAndDownloadsTheSetup(string available, bool served)
        {
            string setup = Path.Combine(Path.GetTempPath(), "SYLAFEN Camera Viewer Setup.exe");
            File.Delete(setup);
            int port = FreePort();
            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            Cleanup.Add(new Disposer(() => { server.Close(); File.Delete(setup); }));
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext request = server.GetContext();
                        byte[] body = Encoding.ASCII.GetBytes(request.Request.Url.AbsolutePath == "/version" ? "<html><body>" + available + "</body></html>" : "setup file");
                        if (!served && request.Request.Url.AbsolutePath != "/version") request.Response.StatusCode = 404;
                        request.Response.ContentLength64 = body.Length;
                        request.Response.OutputStream.Write(body, 0, body.Length);
                        request.Response.Close();
                    }
                }
                catch { }
            }) { IsBackground = true }.Start();

            string current = null, latest = null;
            bool finished = false, downloaded = false, installable = false;
            OnUpdateDialog = dialog =>
            {
                if (dialog != Get<Form>(Form, "UpdateDialog"))
                    dialog.Close();
                else if (current == null)
                {
                    current = Get<Control>(dialog, "CurVer").Text;
                    latest = Get<Control>(dialog, "NewVer").Text;
                    Raise(Get<Control>(dialog, "BTN_Yes"), "OnClick", EventArgs.Empty);
                }
                else if (dialog.Text.StartsWith("Download "))
                {
                    downloaded = (bool)dialog.GetType().GetMethod("CheckDownload").Invoke(dialog, null);
                    installable = Get<Control>(dialog, "BTN_Install").Enabled;
                    finished = true;
                    dialog.Close();
                }
            };
            Form = new MainForm();
            Form.CheckVersionAddress = "http://127.0.0.1:" + port + "/version";
            Form.DownloadAddress = "http://127.0.0.1:" + port + "/setup";
            ShowForm();

            Assert.True(WaitFor(() => finished, 20000), Text());
            Assert.Equal(Application.ProductVersion, current);
            Assert.Equal(available, latest);
            Assert.Equal(served, downloaded);
            Assert.Equal(served, installable);
            if (served) Assert.Equal("setup file", File.ReadAllText(setup));
        }

        [Fact]
        public void ClosingSavesTheTilesAndTheNextStartRestoresThem()
        {
            OpenForm();
            Raise(Get<Control>(Form, "IconAddDevice"), "OnClick", EventArgs.Empty);
            FillAddPanel("127.0.6.11", "9991", "Porch");
            Raise(Get<Control>(Tile("127.0.6.11"), "ShowVideoIcon"), "OnClick", EventArgs.Empty);

            CloseForm(Form);
            Settings.Reload();
            OpenForm();

            DeviceTile tile = Tile("127.0.6.11");
            Assert.NotNull(tile);
            Assert.Equal("Porch", tile.DeviceName);
            Assert.False(tile.AutoDiscovered);
            Assert.True(tile.VideoEnabled);
        }

        // The window

        /// <summary>
        /// Where the windows that do not test the update check look for a version: nothing
        /// answers there, so their update threads never open the dialog.
        /// </summary>
        private const string NoUpdate = "http://127.0.0.1:9/version";

        private void OpenForm(params TileDetails[] saved)
        {
            if (saved.Length > 0) Settings["Setting"] = saved.ToList();
            Form = new MainForm();
            Form.CheckVersionAddress = NoUpdate;
            ShowForm();
            Pump(200);
        }

        /// <summary>
        /// The dialog watch ticks on the thread that pumps the window (the test's own).
        /// </summary>
        private void ShowForm()
        {
            DialogWatch.Start();
            Form.Show();
        }

        /// <summary>
        /// Closes the window as the user would, then lets go of what outlives it: its players'
        /// streams and its discovery instance's hold on the shared discovery timers.
        /// </summary>
        private void CloseForm(MainForm form)
        {
            form.Close();
            form.CheckVersionAddress = NoUpdate;
            foreach (VideoModulePanel player in Get<List<VideoModulePanel>>(form, "VideoPlayers"))
                player.DeviceAddress = IPAddress.Parse("0.0.0.0");
            AlveBex.DeviceDiscovery discovery = Get<AlveBex.DeviceDiscovery>(form, "DeviceDiscover");
            discovery.Stop();
            foreach (string name in new[] { "DeviceTimeoutTimer", "PacketQueueTimer", "UdpReceiveTimer" })
            {
                System.Timers.Timer timer = (System.Timers.Timer)typeof(AlveBex.DeviceDiscovery).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                string handler = name == "DeviceTimeoutTimer" ? "TimeoutTimer_Elapsed" : name.Replace("Timer", "") + "Timer_Elapsed";
                timer.Elapsed -= (System.Timers.ElapsedEventHandler)Delegate.CreateDelegate(typeof(System.Timers.ElapsedEventHandler), discovery, handler);
            }
            form.Dispose();
            Form = null;
        }

        private void FillAddPanel(string address, string port, string name)
        {
            foreach (var field in new[] { Tuple.Create("Add_Address", address), Tuple.Create("Add_Port", port), Tuple.Create("Add_Name", name) })
            {
                Control box = Get<Control>(Form, field.Item1);
                box.Text = field.Item2;
                Raise(box, "OnValidated", EventArgs.Empty);
            }
            Raise(Get<Control>(Form, "Add_BTN_Add"), "OnClick", EventArgs.Empty);
        }

        private void SelectByVideo(string address)
        {
            Assert.True(WaitFor(() => PlayerOf(address) != null && PlayerOf(address).Visible, 5000));
            Control clickPanel = Get<Control>(Display(PlayerOf(address)), "ClickPanel");
            Raise(clickPanel, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
        }

        private IEnumerable<DeviceTile> Tiles()
        {
            return Get<FlowLayoutPanel>(Form, "ActiveDeviceListPanel").Controls.Cast<DeviceTile>();
        }

        private DeviceTile Tile(string address)
        {
            return Tiles().FirstOrDefault(t => t.DeviceAddress.Equals(IPAddress.Parse(address)));
        }

        private List<VideoModulePanel> Players()
        {
            return Get<List<VideoModulePanel>>(Form, "VideoPlayers");
        }

        private VideoModulePanel PlayerOf(string address)
        {
            return Players().FirstOrDefault(p => IPAddress.Parse(address).Equals(p.DeviceAddress));
        }

        private static VideoPlayerDisplay Display(VideoModulePanel player)
        {
            return Get<VideoPlayerDisplay>(player, "Player");
        }

        private TableLayoutPanel Slot(int index)
        {
            return Get<List<TableLayoutPanel>>(Form, "VideoPositions")[index];
        }

        private static int[] PlacedContainers(MainForm form)
        {
            List<TableLayoutPanel> containers = Get<List<TableLayoutPanel>>(form, "VideoPositions");
            Control grid = Get<Control>(form, "Layout_Video");
            return Enumerable.Range(0, containers.Count).Where(i => containers[i].Parent == grid).ToArray();
        }

        // Reflection

        private static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Raises a control's own event through its On... method, so the designer's wiring to the
        /// handler is exercised.
        /// </summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        // Waiting

        private static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            Stopwatch wait = Stopwatch.StartNew();
            while (!condition() && wait.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        private static void Pump(int milliseconds)
        {
            WaitFor(() => false, milliseconds);
        }

        private string Text()
        {
            lock (Output)
            {
                return Captured.ToString();
            }
        }

        // The camera

        private Camera Play(string address, bool stream = false, bool ptz = false)
        {
            Camera camera = new Camera(IPAddress.Parse(address), stream, ptz);
            Cleanup.Add(camera);
            return camera;
        }

        /// <summary>
        /// Discovery listens on the adapters that are up, so the datagram goes to each one's own
        /// address, port 1900.
        /// </summary>
        private static void Announce(string address, string name)
        {
            byte[] data = Encoding.ASCII.GetBytes("NOTIFY * HTTP/1.1\r\nVE NETWORK\r\nLOCATION: http://" + address + ":80/\r\nUSN: uuid:" + name + ":camera\r\n" +
                "BATTERY:80%,120mins\r\nTRIG1:0,TRIG2:0\r\nMOTION:0,LIGHT:0\r\nRECORD:OFF\r\n");
            using (UdpClient sender = new UdpClient())
            {
                foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces().Where(i => i.OperationalStatus == OperationalStatus.Up))
                {
                    foreach (UnicastIPAddressInformation ip in adapter.GetIPProperties().UnicastAddresses.Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork))
                        sender.Send(data, data.Length, new IPEndPoint(ip.Address, 1900));
                }
            }
        }

        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private class Disposer : IDisposable
        {
            private readonly Action Action;
            public Disposer(Action action) { Action = action; }
            public void Dispose() { Action(); }
        }

        /// <summary>
        /// One camera: answers each "rstat" frame on 9992 with a "stat" frame carrying Status
        /// (four alarm flags, battery percent, minutes, recording flag), records what arrives on
        /// 9991, and accepts the stream connection on 554.
        /// </summary>
        private class Camera : IDisposable
        {
            public volatile string Status = "000010099990";
            public int StatusRequests;
            private readonly List<byte> Ptz = new List<byte>();
            private readonly List<TcpListener> Listeners = new List<TcpListener>();
            private readonly List<TcpClient> Clients = new List<TcpClient>();

            public Camera(IPAddress address, bool stream, bool ptz)
            {
                Listen(address, 9992, ServeStatus);
                if (ptz) Listen(address, 9991, ServePtz);
                if (stream) Listen(address, 554, client => { });
            }

            public byte[] PtzBytes()
            {
                lock (Ptz) return Ptz.ToArray();
            }

            private void Listen(IPAddress address, int port, Action<TcpClient> serve)
            {
                TcpListener listener = new TcpListener(address, port);
                listener.Start();
                Listeners.Add(listener);
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            TcpClient client = listener.AcceptTcpClient();
                            lock (Clients) Clients.Add(client);
                            new Thread(() => { try { serve(client); } catch { } }) { IsBackground = true }.Start();
                        }
                    }
                    catch { }
                }) { IsBackground = true }.Start();
            }

            private void ServeStatus(TcpClient client)
            {
                NetworkStream stream = client.GetStream();
                List<byte> frame = new List<byte>();
                int b;
                while ((b = stream.ReadByte()) >= 0)
                {
                    if (b == 0x02) frame.Clear();
                    frame.Add((byte)b);
                    if (b == 0x03 && frame.Count >= 9 && Encoding.ASCII.GetString(frame.ToArray(), 2, 4) == "stat")
                    {
                        Interlocked.Increment(ref StatusRequests);
                        List<byte> reply = new List<byte> { 0x02, (byte)'r' };
                        reply.AddRange(Encoding.ASCII.GetBytes("stat" + Status + ";"));
                        byte checksum = 0;
                        for (int i = 1; i < reply.Count; i++) checksum += reply[i];
                        reply.Add((byte)(checksum | 0x80));
                        reply.Add(0x03);
                        stream.Write(reply.ToArray(), 0, reply.Count);
                    }
                }
            }

            private void ServePtz(TcpClient client)
            {
                NetworkStream stream = client.GetStream();
                int b;
                while ((b = stream.ReadByte()) >= 0)
                    lock (Ptz) Ptz.Add((byte)b);
            }

            public void Dispose()
            {
                foreach (TcpListener listener in Listeners) listener.Stop();
                lock (Clients) foreach (TcpClient client in Clients) client.Close();
            }
        }
    }
}
