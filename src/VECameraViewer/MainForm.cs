/*
 * Runs the main camera viewer window. It keeps a panel of camera tiles, built from saved settings,
 * discovered devices and manual entries, and places up to nine video players into the cells of the
 * chosen layout. Two WinForms timers drive it: every 500 ms the system timer merges discovery
 * results into the tiles and copies tile status onto the players showing them, while the display
 * timer repacks players into position panels and animates the side menus. Players not on screen
 * wait in a hidden tray panel. Background threads play an alarm sound while SounderFlag is set and
 * poll for a newer version, handing the dialog to the UI thread through UISync.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;

using VE_Camera_Viewer.Properties;
using CameraControl;

using AlveBex;
using VideoModule;

namespace VE_Camera_Viewer
{
    public partial class MainForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Source of discovered cameras. UpdateDeviceList reads its DiscoveredDeviceList on every
        /// system timer tick and adds a tile for each new address.
        /// </summary>
        DeviceDiscovery DeviceDiscover = new DeviceDiscovery();

        /// <summary>
        /// SyncDeviceListOrder rewrites this list to match the order of the tile panel, and
        /// UpdateVideoLayout lists it. Placement and saving read the panel's Controls collection
        /// instead.
        /// </summary>
        List<DeviceTile> DeviceTileList = new List<DeviceTile>();
        /// <summary>
        /// Nine players created once in InitializeVideoPlayers. Their index is what the click
        /// handlers pass to SelectCamera and what GetVideoPosition returns, so the order of this
        /// list must stay fixed.
        /// </summary>
        List<VideoModulePanel> VideoPlayers = new List<VideoModulePanel>();

        /// <summary>
        /// Sends pan, tilt and zoom commands. InitializeController sets its Port, and SelectCamera
        /// points its Address at the camera that was clicked.
        /// </summary>
        Controller ControllerService = new Controller();

        System.Net.IPAddress SelectedCamera = new IPAddress(0);

        /// <summary>
        /// Ten single-cell host panels. Indexes 0 to 8 hold the layout cells, and index 9 is the
        /// enlarged cell, placed only by layouts with SelectedPositionEnabled. Players move in and
        /// out of these hosts, never into Layout_Video directly.
        /// </summary>
        List<TableLayoutPanel> VideoPositions = new List<TableLayoutPanel>();

        List<Label> Labels = new List<Label>();

        /// <summary>
        /// Thread that loops forever playing the alarm sound. InitializeSounder starts it from the
        /// constructor.
        /// </summary>
        System.Threading.ThreadStart SounderThreadStart;
        System.Threading.Thread SounderThread;
        System.Media.SoundPlayer Sounder;

        /// <summary>
        /// UpdateDeviceList sets this on the UI thread and the sounder thread reads it every 500
        /// ms. It is true while any visible player reports an active alarm.
        /// </summary>
        public bool SounderFlag = false;

        /// <summary>
        /// OpenUpdateDialog passes this to the update dialog as the download link.
        /// </summary>
        public string DownloadAddress = "http://downloads.example/supportdownload/26";
        /// <summary>
        /// The update thread fetches this page and parses the text inside its body tag as a
        /// Version.
        /// </summary>
        public string CheckVersionAddress = "http://downloads.example/cms/support-downloads/26/version";

        /// <summary>
        /// DownloadWebPage writes the whole response here, and RunUpdateThread then overwrites it
        /// with just the body text when the pattern matches. OpenUpdateDialog shows it. It stays
        /// null until a fetch succeeds.
        /// </summary>
        public String LatestVersionAvailable = null;

        /// <summary>
        /// Thread for the version check. MainForm_Load starts it, which is after the constructor
        /// has called UISync.Init.
        /// </summary>
        System.Threading.ThreadStart UpdateThreadStart;
        System.Threading.Thread UpdateThread;

        public bool UpdateApplication = false;

        /// <summary>
        /// Turns on console logging here and in DeviceDiscovery.
        /// </summary>
        private bool Debug = true;

        /// <summary>
        /// Indexed by Settings.Default.VideoLayout: 0 is a 3x3 grid, 1 is nine small tiles around a
        /// large cell, 2 is a 2x2 grid and 3 is a single view. Positions are (column,row) cells and
        /// sizes are (column span,row span) in the 30 equal percent rows and columns of
        /// Layout_Video. In layout 1, the large cell spans 24x24 from (0,0) and the nine 6x6 tiles
        /// run along row 24 and up column 24, so together they fill the 30x30 grid. Each Locations
        /// and Sizes array needs at least NoOfVideos entries.
        /// </summary>
        private Layouts[] VideoLayouts = new Layouts[] {
            new Layouts(//3x3
                9,//Number of cameras
                new TableLayoutPanelCellPosition[] {
                //Positions
                    new TableLayoutPanelCellPosition(0,0),
                    new TableLayoutPanelCellPosition(10,0),
                    new TableLayoutPanelCellPosition(20,0),

                    new TableLayoutPanelCellPosition(0,10),
                    new TableLayoutPanelCellPosition(10,10),
                    new TableLayoutPanelCellPosition(20,10),

                    new TableLayoutPanelCellPosition(0,20),
                    new TableLayoutPanelCellPosition(10,20),
                    new TableLayoutPanelCellPosition(20,20)
                },
                new Size[] { 
                //Sizes
                    new Size(10,10),
                    new Size(10,10),
                    new Size(10,10),
                    new Size(10,10),
                    new Size(10,10),
                    new Size(10,10),
                    new Size(10,10),
                    new Size(10,10),
                    new Size(10,10)
                },
                false, //Selected position,
                new TableLayoutPanelCellPosition(0,0),
                new Size(10,10)),
            new Layouts(//9+Icons
                9,//Number of cameras
                new TableLayoutPanelCellPosition[] {
                //Positions
                    new TableLayoutPanelCellPosition(0,24),
                    new TableLayoutPanelCellPosition(6,24),
                    new TableLayoutPanelCellPosition(12,24),
                    new TableLayoutPanelCellPosition(18,24),
                    new TableLayoutPanelCellPosition(24,24),

                    new TableLayoutPanelCellPosition(24,18),
                    new TableLayoutPanelCellPosition(24,12),
                    new TableLayoutPanelCellPosition(24,6),
                    new TableLayoutPanelCellPosition(24,0)

                },
                new Size[] { 
                //Sizes
                    new Size(6,6),
                    new Size(6,6),
                    new Size(6,6),
                    new Size(6,6),
                    new Size(6,6),
                    new Size(6,6),
                    new Size(6,6),
                    new Size(6,6),
                    new Size(6,6)
                },
                true, //Selected position,
                new TableLayoutPanelCellPosition(0,0),
                new Size(24,24)),
            new Layouts(//2x2
                4,//Number of cameras
                new TableLayoutPanelCellPosition[] {
                //Positions
                    new TableLayoutPanelCellPosition(0,0),
                    new TableLayoutPanelCellPosition(15,0),
                    new TableLayoutPanelCellPosition(0,15),
                    new TableLayoutPanelCellPosition(15,15)
                },
                new Size[] { 
                //Sizes
                    new Size(15,15),
                    new Size(15,15),
                    new Size(15,15),
                    new Size(15,15)
                },
                false, //Selected position,
                new TableLayoutPanelCellPosition(0,0),
                new Size(15,15)),
            new Layouts(//1x1
                1,//Number of cameras
                new TableLayoutPanelCellPosition[] {
                //Positions
                    new TableLayoutPanelCellPosition(0,0)
                },
                new Size[] { 
                //Sizes
                    new Size(30,30)
                },
                false, //Selected position,
                new TableLayoutPanelCellPosition(0,0),
                new Size(30,30)),
        };

        /// <summary>
        /// Created once and reused each time OpenUpdateDialog runs.
        /// </summary>
        UpdateBox UpdateDialog = new UpdateBox();

        /// <summary>
        /// Held-key state kept by KeyDown and KeyUp. AdvancedLock_Click toggles advanced mode only
        /// while all three keys are down.
        /// </summary>
        bool KeyA, KeyD, KeyV = false;

        /// <summary>
        /// The tile the drag last passed over. DragOver reorders only when the pointer reaches a
        /// different tile, so staying on one tile does not reshuffle the list on every DragOver
        /// event.
        /// </summary>
        System.Windows.Forms.Control CurrentlyOver = null;

        /// <summary>
        /// Open flags for the two slide-out panels. DisplayUpdateTimer_Tick grows a panel while its
        /// flag is true and shrinks it while the flag is false.
        /// </summary>
        bool Menu_AddCamera_Open = false;
        bool Menu_Settings_Open = false;

        /// <summary>
        /// The last window state MainForm_Resize saw. It starts at the enum's default value, which
        /// is Normal.
        /// </summary>
        FormWindowState LastWindowState = new FormWindowState();

        /// <summary>
        /// Sends work to the UI thread of the form passed to Init. Init must run before any
        /// Execute, so the constructor calls it before Load starts the update thread. Execute uses
        /// BeginInvoke and returns without waiting.
        /// </summary>
        private class UISync
        {
            static System.ComponentModel.ISynchronizeInvoke Sync;
            public static void Init(System.ComponentModel.ISynchronizeInvoke sync) { Sync = sync; }
            /// <summary>
            /// BeginInvoke queues the action on the form's message loop, so a background thread
            /// never blocks waiting on a modal dialog that the action opens.
            /// </summary>
            public static void Execute(Action action) { Sync.BeginInvoke(action, null); }

        }

        /// <summary>
        /// Describes one video arrangement. When SelectedPositionEnabled is set, the selected
        /// player is shown in SelectedPosition with SelectedSize, through host 9, instead of in its
        /// own slot.
        /// </summary>
        private class Layouts
        {
            public int NoOfVideos;
            public TableLayoutPanelCellPosition[] Locations;
            public Size[] Sizes;
            public bool SelectedPositionEnabled;
            public TableLayoutPanelCellPosition SelectedPosition;
            public Size SelectedSize;

            /// <summary>
            /// The arrays are stored by reference, so VideoLayouts entries share the arrays written
            /// in the initializer above.
            /// </summary>
            public Layouts(int _NoOfVideos, TableLayoutPanelCellPosition[] _Locations, Size[] _Sizes, bool _SelectedPositionEnabled, TableLayoutPanelCellPosition _SelectedPosition, Size _SelectedSize)
            {
                NoOfVideos = _NoOfVideos;
                Locations = _Locations;
                Sizes = _Sizes;
                SelectedPositionEnabled = _SelectedPositionEnabled;
                SelectedPosition = _SelectedPosition;
                SelectedSize = _SelectedSize;
            }
        }

        /// <summary>
        /// Returns the FileVersion of the executing assembly's file, which the constructor shows in
        /// VersionLabel. The update check compares against Application.ProductVersion instead.
        /// </summary>
        public string GetAssemblyVersion()
        {
            System.Reflection.Assembly Version = System.Reflection.Assembly.GetExecutingAssembly();
            System.Diagnostics.FileVersionInfo Info = System.Diagnostics.FileVersionInfo.GetVersionInfo(Version.Location);

            return Info.FileVersion;
        }


        /// <summary>
        /// The order here matters. UISync.Init runs before any thread can post to it, the host
        /// panels exist before ChangeVideoLayout places them, and the saved tiles are added last,
        /// after the panel has been cleared.
        /// </summary>
        public MainForm()//Called first
        {
            InitializeComponent();

            // Shown at the bottom left of the form, in the label anchored there.
            VersionLabel.Text = "Version: " + GetAssemblyVersion();

            DeviceDiscover.Debug = Debug;
            if (Debug) Console.WriteLine("Application Started At: " + DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy"));

            //Initialize the controls for video layout
            UISync.Init(this);

            // Ten hosts: nine layout cells plus index 9 for the enlarged cell of the selected
            // camera.
            for (int a = 0; a < 10; a++)
            {
                VideoPositions.Add(new TableLayoutPanel());
            }

            // Each host is a 1x1 table that fills its grid cell with no margin or padding, so
            // players sit edge to edge on black.
            foreach (TableLayoutPanel tlp in VideoPositions)
            {
                tlp.ColumnCount = 1;
                tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

                tlp.RowCount = 1;
                tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

                tlp.Dock = DockStyle.Fill;
                tlp.Margin = new System.Windows.Forms.Padding(0);
                tlp.Padding = new System.Windows.Forms.Padding(0);

                tlp.Visible = true;
                tlp.BackColor = Color.FromArgb(0, 0, 0);
            }


            InitializeVideoPlayers();
            InitializeDeviceDiscovery();
            InitializeController();
            // The sounder thread starts here. The update thread waits until Load, because it posts
            // its dialog to the form.
            InitializeSounder();

            // Restores the saved layout index. The index must be 0 to 3, since it indexes
            // VideoLayouts directly.
            ChangeVideoLayout(Settings.Default.VideoLayout);

            // Empties the panel so that it holds only DeviceTile controls. Later loops cast every
            // child of the panel to DeviceTile.
            ActiveDeviceListPanel.Controls.Clear();

            // On a first run, or when settings hold no list, this starts an empty list so that
            // FormClosing can clear and refill it.
            if(Settings.Default.Setting == null)
            {
                Settings.Default.Setting = new List<TileDetails>();
            }

            // Rebuilds the tiles in their saved order. IPAddress.Parse throws on a malformed
            // stored address, and that would stop construction.
            foreach (TileDetails T in Settings.Default.Setting)
            {
                ActiveDeviceListPanel.Controls.Add(new DeviceTile(T.Name, IPAddress.Parse(T.Address), T.AutoDescovered, T.VideoEnabled));
            }
        }
        public void InitializeSounder()
        {
            SounderThreadStart = new System.Threading.ThreadStart(RunSounderThread);
            SounderThread = new System.Threading.Thread(SounderThreadStart);
            // As a background thread, it does not keep the process running after the form closes.
            SounderThread.IsBackground = true;
            SounderThread.Priority = System.Threading.ThreadPriority.AboveNormal;
            SounderThread.Start();
        }

        public void InitializeUpdater()
        {
            UpdateThreadStart = new System.Threading.ThreadStart(RunUpdateThread);
            UpdateThread = new System.Threading.Thread(UpdateThreadStart);
            // Also a background thread, so a pending check never holds the process open.
            UpdateThread.IsBackground = true;
            UpdateThread.Priority = System.Threading.ThreadPriority.AboveNormal;
            UpdateThread.Start();
        }

        /// <summary>
        /// The handlers are attached before Start, so events raised once discovery runs reach them.
        /// </summary>
        public void InitializeDeviceDiscovery()
        {
            //Initialize all the requirements for the Device Discoverm function

            DeviceDiscover.DeviceAdded += new EventHandler<AddDeviceEventArgs>(DeviceDiscover_DeviceAdded);
            DeviceDiscover.DeviceRemoved += new EventHandler<RemovedDeviceEventArgs>(DeviceDiscover_DeviceRemoved);

            DeviceDiscover.AlarmRaised += new EventHandler<AlarmRaisedEventArgs>(DeviceDiscover_AlarmRaised);
            DeviceDiscover.LogOutput += new EventHandler<LogOutputEventArgs>(DeviceDiscover_LogOutput);

            DeviceDiscover.Start();
        }

        /// <summary>
        /// Forwards discovery log text to the console, only in debug mode.
        /// </summary>
        void DeviceDiscover_LogOutput(object sender, LogOutputEventArgs e)
        {
            if (Debug) Console.WriteLine(e.Text);
        }

        /// <summary>
        /// Loads the embedded wav once, then checks SounderFlag every 500 ms. SoundPlayer.Play
        /// plays asynchronously and restarts any sound already playing, so while the flag holds, a
        /// sound longer than 500 ms is cut off and replayed on each pass.
        /// </summary>
        private void RunSounderThread()
        {
            System.Reflection.Assembly ResourceAssembley = System.Reflection.Assembly.GetExecutingAssembly();
            // The resource name is the default namespace plus folder and file name.
            // GetManifestResourceStream returns null when the name does not match.
            System.IO.Stream Audio = ResourceAssembley.GetManifestResourceStream("VE_Camera_Viewer.Resources.Bleep.wav");

            Sounder = new System.Media.SoundPlayer(Audio);

            while (true)
            {
                if (SounderFlag) Sounder.Play();//Start playing the Bleep
                System.Threading.Thread.Sleep(500);
            }
        }

        private void RunUpdateThread()
        {

            bool Completed = false;
            //Background process for checking for update server for new versions...
            while (!Completed)
            {
                if (CheckInternetConnection())
                {
                    // A default Version is 0.0, so when nothing is parsed the two versions are
                    // equal and the comparison below is false.
                    Version CurrentVersion = new Version();
                    Version LatestVersion = new Version();
                    try
                    {
                        //local version
                        CurrentVersion = new Version(Application.ProductVersion);

                        RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
                        // Singleline lets the dot match newlines, so a multi-line body is
                        // captured. The greedy group runs to the last closing body tag.
                        Regex regexObj = new Regex(@"<body>(?<HTMLBody>.*)</body>", options);
                        Match matchResults = regexObj.Match(CheckLatestVersion());

                        if (matchResults.Success)
                        {
                            String LatestVer = matchResults.Groups["HTMLBody"].Value;
                            LatestVersionAvailable = LatestVer;
                            LatestVersion = new Version(LatestVer);
                        }
                        else
                        {
                            CurrentVersion = new Version();
                            LatestVersion = new Version();
                        }
                    }
                    catch
                    {
                        CurrentVersion = new Version();
                        LatestVersion = new Version();
                    }

                    // Version compares component by component, so 1.2 counts as newer than 1.1.9.
                    if (CurrentVersion < LatestVersion)
                    {
                        UISync.Execute(OpenUpdateDialog);
                        Completed = true;
                    }
                }
                // Also pauses after an offline pass, so the host lookup repeats every 5 seconds
                // until the network is reachable.
                System.Threading.Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// Runs on the UI thread through UISync.
        /// </summary>
        public void OpenUpdateDialog()
        {
            UpdateDialog.UpdateCurrentVersion(Application.ProductVersion);
            UpdateDialog.UpdateLatestVersion(LatestVersionAvailable);
            UpdateDialog.UpdateDownloadLink(DownloadAddress);
            // The handler is added on each call. Only one call happens per run, because the update
            // thread stops after posting it.
            UpdateDialog.UpdateApplication += new EventHandler(UpdateDialog_UpdateApplication);
            UpdateDialog.ShowDialog();
        }

        /// <summary>
        /// Exits the application only when the dialog's CheckDownload returns true. Otherwise
        /// nothing happens here.
        /// </summary>
        public void UpdateDialog_UpdateApplication(Object sender, EventArgs e)
        {
            if(UpdateDialog.CheckDownload())
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Counts a successful DNS lookup of the download host as being online, and any exception
        /// as offline. No connection to the host is opened.
        /// </summary>
        public bool CheckInternetConnection()
        {
            try
            {
                System.Net.Dns.GetHostEntry("downloads.example");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the page text, or Unavailable when DownloadWebPage itself throws.
        /// </summary>
        public string CheckLatestVersion()
        {
            try
            {
                return DownloadWebPage(CheckVersionAddress);
            }
            catch
            {
                return "Unavailable";
            }
        }

        /// <summary>
        /// Fetches a URL with a 5 second timeout. On an HTTP error status it still reads the error
        /// response body. With no response at all, objResponse is null, reading it throws, and the
        /// result becomes 0.0.0.0.
        /// </summary>
        public string DownloadWebPage(string Url)
        {
            HttpWebRequest objRequest = (HttpWebRequest)System.Net.WebRequest.Create(Url);
            // Sends the current user's Windows credentials if the server asks for authentication.
            objRequest.Credentials = CredentialCache.DefaultCredentials;
            objRequest.Timeout = 5000;

            HttpWebResponse objResponse;
            try
            {
                objResponse = objRequest.GetResponse() as HttpWebResponse;
            }
            catch (WebException e)
            {
                // A WebException carries the server's response for HTTP error codes. For timeouts
                // or name failures, its Response is null.
                objResponse = e.Response as HttpWebResponse;
            }

            string strResult;
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(objResponse.GetResponseStream());
                strResult = sr.ReadToEnd();
                sr.Close();
                // Stores the whole page. RunUpdateThread later replaces it with only the body text
                // when the pattern matches.
                LatestVersionAvailable = strResult;
            }
            catch
            {
                strResult = "0.0.0.0";
            }

            return strResult;
        }

        /// <summary>
        /// Builds the nine players and parks them all in the hidden VideoPlayerTray. It then wires
        /// each player's click to SelectCamera with its own index, applies the advanced-mode lock
        /// state, and pushes the stored stream settings to every player.
        /// </summary>
        public void InitializeVideoPlayers()
        {
            for (int a = 0; a < 9; a++)
            {
                VideoPlayers.Add(new VideoModulePanel());

                VideoPlayers[a].Dock = DockStyle.Fill;

                VideoPlayers[a].Visible = true;

                // Starting in the tray marks every player as free for GetAvailablePlayer.
                VideoPlayerTray.Controls.Add(VideoPlayers[a]);
            }

            //Mouse Events for video player selection
            VideoPlayers[0].VideoModuleMouseClicked += new EventHandler<VideoModuleMouseClickEventArgs> (MainForm_VideoModuleMouseClicked);
            // There is one handler per index, so each click reports which player was hit.
            VideoPlayers[1].VideoModuleMouseClicked += new EventHandler<VideoModuleMouseClickEventArgs>(MainForm_VideoModuleMouseClicked1);
            VideoPlayers[2].VideoModuleMouseClicked += new EventHandler<VideoModuleMouseClickEventArgs>(MainForm_VideoModuleMouseClicked2);
            VideoPlayers[3].VideoModuleMouseClicked += new EventHandler<VideoModuleMouseClickEventArgs>(MainForm_VideoModuleMouseClicked3);
            VideoPlayers[4].VideoModuleMouseClicked += new EventHandler<VideoModuleMouseClickEventArgs>(MainForm_VideoModuleMouseClicked4);
            VideoPlayers[5].VideoModuleMouseClicked += new EventHandler<VideoModuleMouseClickEventArgs>(MainForm_VideoModuleMouseClicked5);
            VideoPlayers[6].VideoModuleMouseClicked += new EventHandler<VideoModuleMouseClickEventArgs>(MainForm_VideoModuleMouseClicked6);
            VideoPlayers[7].VideoModuleMouseClicked += new EventHandler<VideoModuleMouseClickEventArgs>(MainForm_VideoModuleMouseClicked7);
            VideoPlayers[8].VideoModuleMouseClicked += new EventHandler<VideoModuleMouseClickEventArgs>(MainForm_VideoModuleMouseClicked8);

            // Locked mode hides the settings and add icons and limits playback time on every
            // player. AdvancedLock_Click applies the same two states when the mode is toggled.
            if (!Settings.Default.AdvancedMode)
            {
                IconAdvancedLock.Image = Resources.Icon40_Lock_Silver;

                IconSettings.Visible = false;
                IconAddDevice.Visible = false;

                for (int a = 0; a < VideoPlayers.Count; a++)
                {
                    VideoPlayers[a].LimitPlaybackTime = true;
                }
            } else
            {
                IconAdvancedLock.Image = Resources.Icon40_Unlock_Silver;

                IconSettings.Visible = true;
                IconAddDevice.Visible = true;

                for (int a = 0; a < VideoPlayers.Count; a++)
                {
                    VideoPlayers[a].LimitPlaybackTime = false;
                }
            }

            // Gives the players their cache, protocol, encoder and multicast settings before any
            // placement happens.
            UpdateVideoModuleSettings();
        }

        private void MainForm_VideoModuleMouseClicked8(object sender, VideoModuleMouseClickEventArgs e)
        {
            SelectCamera(8);
        }

        private void MainForm_VideoModuleMouseClicked7(object sender, VideoModuleMouseClickEventArgs e)
        {
            SelectCamera(7);
        }

        private void MainForm_VideoModuleMouseClicked6(object sender, VideoModuleMouseClickEventArgs e)
        {
            SelectCamera(6);
        }

        private void MainForm_VideoModuleMouseClicked5(object sender, VideoModuleMouseClickEventArgs e)
        {
            SelectCamera(5);
        }

        private void MainForm_VideoModuleMouseClicked4(object sender, VideoModuleMouseClickEventArgs e)
        {
            SelectCamera(4);
        }

        private void MainForm_VideoModuleMouseClicked3(object sender, VideoModuleMouseClickEventArgs e)
        {
            SelectCamera(3);
        }

        private void MainForm_VideoModuleMouseClicked2(object sender, VideoModuleMouseClickEventArgs e)
        {
            SelectCamera(2);
        }

        private void MainForm_VideoModuleMouseClicked1(object sender, VideoModuleMouseClickEventArgs e)
        {
            SelectCamera(1);
        }

        /// <summary>
        /// Handler for index 0. The handlers for 1 to 8 above differ only in the index they pass.
        /// </summary>
        private void MainForm_VideoModuleMouseClicked(object sender, VideoModuleMouseClickEventArgs e)
        {
            SelectCamera(0);
        }

        /// <summary>
        /// Clears the selection on every player and every tile. The tile loop casts each child of
        /// the panel to DeviceTile.
        /// </summary>
        public void DeselectAllCameras()
        {
            foreach (VideoModulePanel vmp in VideoPlayers) vmp.Selected = false;
            foreach (DeviceTile dt in ActiveDeviceListPanel.Controls) dt.Selected = false;
        }

        public void SelectCamera(int Camera)
        {
            if (VideoPlayers[Camera].DeviceAddress != null)
            {
                DeselectAllCameras();
                VideoPlayers[Camera].Selected = true;
                ControllerService.Address = VideoPlayers[Camera].DeviceAddress;
                SelectedCamera = VideoPlayers[Camera].DeviceAddress;
                SelectDeviceTile(VideoPlayers[Camera].DeviceAddress);
            }
        }

        public void InitializeController()
        {
            // Fixed control port, used for whichever camera the controller addresses.
            ControllerService.Port = 9991;
        }

        private void MainForm_MouseClick(object sender, MouseEventArgs e)
        {
        }

        void DeviceDiscover_AlarmRaised(object sender, AlarmRaisedEventArgs e)
        {
        }

        void DeviceDiscover_DeviceRemoved(object sender, RemovedDeviceEventArgs e)
        {
        }

        void DeviceDiscover_DeviceAdded(object sender, AddDeviceEventArgs e)
        {
        }

        /// <summary>
        /// Linear scan of the tile panel by address. Returns true if any tile matches.
        /// </summary>
        private bool CheckTileExists(IPAddress Address)
        {
            bool Found = false;

            foreach (DeviceTile Tile in ActiveDeviceListPanel.Controls)
            {
                if (Tile.DeviceAddress.Equals(Address)) Found = true;
            }
            return Found;
        }

        /// <summary>
        /// Returns the index in the discovery list for an address, or null when discovery no longer
        /// lists it. UpdateDeviceList uses null to mark a discovered tile as unavailable.
        /// </summary>
        private int? GetDeviceListPosition(IPAddress Address)
        {
            for (int a = 0; a < DeviceDiscover.DiscoveredDeviceList.Count; a++)
            {
                if (DeviceDiscover.DiscoveredDeviceList[a].Address.Equals(Address)) return a;
            }
            return null;
        }

        /// <summary>
        /// Highlights the tile for an address. When no tile has that address, nothing happens.
        /// </summary>
        private void SelectDeviceTile(IPAddress Address)
        {
            int? pos = GetDeviceTilePosition(Address);
            if (pos != null) (ActiveDeviceListPanel.Controls[pos.Value] as DeviceTile).Selected = true;
        }

        /// <summary>
        /// Tiles with a null address are skipped, and the first match wins.
        /// </summary>
        private int? GetDeviceTilePosition(IPAddress Address)
        {
            for (int a = 0; a < ActiveDeviceListPanel.Controls.Count; a++)
            {
                if ((ActiveDeviceListPanel.Controls[a] as DeviceTile).DeviceAddress != null)
                {
                    if ((ActiveDeviceListPanel.Controls[a] as DeviceTile).DeviceAddress.Equals(Address)) return a;
                }
            }
            return null;
        }

        /// <summary>
        /// Maps an address to the index of the player showing it, or null. If two players held the
        /// same address, this would always resolve to the lower index.
        /// </summary>
        private int? GetVideoPosition(IPAddress Address)
        {
            for(int a = 0; a < VideoPlayers.Count; a++)
            {
                if (VideoPlayers[a].DeviceAddress != null)
                {
                    if (VideoPlayers[a].DeviceAddress.Equals(Address)) return a;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives the address to the first hidden player whose index is below the current layout's
        /// count, then shows that player. Does nothing when all such players are already visible.
        /// </summary>
        private void ShowVideo(IPAddress Address)
        {
            for (int a = 0; a < VideoPlayers.Count; a++)
            {
                if (a < VideoLayouts[Settings.Default.VideoLayout].NoOfVideos)
                {
                    if (VideoPlayers[a].Visible == false)
                    {
                        VideoPlayers[a].DeviceAddress = Address;
                        VideoPlayers[a].Visible = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first player still parked in the tray, or null once all nine sit in hosts.
        /// </summary>
        private int? GetAvailablePlayer()
        {
            for (int a = 0; a < VideoPlayers.Count; a++)
            {
                if (VideoPlayerTray.Contains(VideoPlayers[a])) return a;
            }
            return null;
        }

        private void RemoveVideo(IPAddress Address)
        {
            if (Address == null) return;
            for (int a = 0; a < VideoPlayers.Count; a++)
            {
                if (VideoPlayers[a].DeviceAddress.Equals(Address))
                {
                    //Remove from deviceaddress...
                    //Remove from video player
                    VideoPlayers[a].DeviceAddress = IPAddress.Parse("0.0.0.0");
                    VideoPlayers[a].Visible = false;
                    return;
                }
            }
        }

        private void RemoveAllVideos()
        {
            int OtherVCount = 0;

            for (int a = 0; a < VideoPlayers.Count; a++)
            {
                //Remove from deviceaddress...
                //Remove from video player
                VideoPlayers[a].DeviceAddress = IPAddress.Parse("0.0.0.0");
                VideoPlayers[a].Visible = false;
            }
            foreach(DeviceTile dt in ActiveDeviceListPanel.Controls)
            {
                if (dt.VideoEnabled)
                {
                    OtherVCount++;
                }

                if (OtherVCount > VideoLayouts[Settings.Default.VideoLayout].NoOfVideos)
                {
                }
            }
        }

        /// <summary>
        /// Reads both positions before moving either control, since the first SetCellPosition would
        /// otherwise change what the second read returns.
        /// </summary>
        private void SwapTablePositions(TableLayoutPanel LayoutPanel, Control Control1, Control Control2)
        {
            TableLayoutPanelCellPosition Control1_Orig = LayoutPanel.GetPositionFromControl(Control1);
            TableLayoutPanelCellPosition Control2_Orig = LayoutPanel.GetPositionFromControl(Control2);

            //Control Visibility Must Be True Before Moving...
            bool Vis1 = Control1.Visible;
            bool Vis2 = Control2.Visible;
            Control1.Visible = true;
            Control2.Visible = true;

            LayoutPanel.SetCellPosition(Control1, Control2_Orig);
            LayoutPanel.SetCellPosition(Control2, Control1_Orig);

            Control1.Visible = Vis1;
            Control2.Visible = Vis2;
        }

        /// <summary>
        /// Walks the visible players in list order. The selected player goes to the enlarged cell
        /// when the layout has one and does not use up a slot, and each other player takes
        /// Locations[Count] in turn. For example, in layout 1 with player 2 selected, players 0 and
        /// 1 take slots 0 and 1 and player 3 takes slot 2. A player is hidden, moved and shown
        /// again only when its cell or span differs, so players already in place do not flicker.
        /// </summary>
        private void ReOrderVideos()
        {
            int Count = 0;
            //Change position of video displays
            //Orders videos so only still on screen get moved...
            foreach (VideoModulePanel v in VideoPlayers)
            {
                if (v.Visible)
                {
                    if (v.Selected && VideoLayouts[Settings.Default.VideoLayout].SelectedPositionEnabled)
                    {
                        if (!Layout_Video.GetCellPosition(v).Equals(VideoLayouts[Settings.Default.VideoLayout].SelectedPosition) ||
                            !Layout_Video.GetColumnSpan(v).Equals(VideoLayouts[Settings.Default.VideoLayout].SelectedSize.Width) ||
                            !Layout_Video.GetRowSpan(v).Equals(VideoLayouts[Settings.Default.VideoLayout].SelectedSize.Height))
                        {
                            v.Visible = false;
                            Layout_Video.SetCellPosition(v, VideoLayouts[Settings.Default.VideoLayout].SelectedPosition);
                            Layout_Video.SetColumnSpan(v, VideoLayouts[Settings.Default.VideoLayout].SelectedSize.Width);
                            Layout_Video.SetRowSpan(v, VideoLayouts[Settings.Default.VideoLayout].SelectedSize.Height);
                            v.Visible = true;
                        }
                    }
                    else
                    {
                        if (!Layout_Video.GetCellPosition(v).Equals(VideoLayouts[Settings.Default.VideoLayout].Locations[Count]) ||
                            !Layout_Video.GetColumnSpan(v).Equals(VideoLayouts[Settings.Default.VideoLayout].Sizes[Count].Width) ||
                            !Layout_Video.GetRowSpan(v).Equals(VideoLayouts[Settings.Default.VideoLayout].Sizes[Count].Height))
                        {
                            v.Visible = false;
                            Layout_Video.SetCellPosition(v, VideoLayouts[Settings.Default.VideoLayout].Locations[Count]);
                            Layout_Video.SetColumnSpan(v, VideoLayouts[Settings.Default.VideoLayout].Sizes[Count].Width);
                            Layout_Video.SetRowSpan(v, VideoLayouts[Settings.Default.VideoLayout].Sizes[Count].Height);
                            v.Visible = true;
                        }
                        Count++;
                    }
                }
            }

        }

        /// <summary>
        /// Shows a message box listing tile names, first from the panel and then from
        /// DeviceTileList, so the two orders can be compared.
        /// </summary>
        private void UpdateVideoLayout()
        {
            string Output = "Panel List:" + System.Environment.NewLine;

            foreach (Control c in ActiveDeviceListPanel.Controls)
            {
                if (c is DeviceTile)
                {
                    Output += (c as DeviceTile).DeviceName + System.Environment.NewLine;
                }
            }

            Output += "Device List:" + System.Environment.NewLine;

            foreach (DeviceTile dt in DeviceTileList)
            {
                Output += dt.DeviceName + System.Environment.NewLine;
            }

            MessageBox.Show(Output);
        }

        /// <summary>
        /// Rewrites DeviceTileList in the panel's order by removing each tile and reinserting it at
        /// its panel index. Remove returns false for a tile not yet in the list, so new tiles are
        /// simply inserted.
        /// </summary>
        private void SyncDeviceListOrder()
        {
            int Count = 0;
            foreach (Control c in ActiveDeviceListPanel.Controls)
            {
                DeviceTile dt = c as DeviceTile;

                DeviceTileList.Remove(c as DeviceTile);
                DeviceTileList.Insert(Count, dt);
                Count++;
            }
        }

        /// <summary>
        /// Parks every player in the tray. Because a control has only one parent, adding it to the
        /// tray also takes it out of whatever host held it.
        /// </summary>
        public void MoveAllVideosToTray()
        {
            foreach (VideoModulePanel p in VideoPlayers)
            {
                if (!VideoPlayerTray.Controls.Contains(p))
                {
                    VideoPlayerTray.Controls.Add(p);
                }
            }
        }

        /// <summary>
        /// Rebuilds Layout_Video for the current layout. First every host moves to the hidden
        /// container tray, which takes it out of the grid. Then the first NoOfVideos hosts are
        /// placed at their cells and spans, plus host 9 when the layout has an enlarged cell.
        /// Players travel with their hosts: switching from 3x3 to 2x2 leaves hosts 4 to 8 in the
        /// container tray and moves hosts 0 to 3 into the 15x15 quarters.
        /// </summary>
        public void UpdateVideoPositions()
        {
            foreach (TableLayoutPanel tlp in VideoPositions)
            {
                VideoContainerTray.Controls.Add(tlp);
            }

            // Hidden while it is rebuilt, so the grid is not drawn half done.
            Layout_Video.Visible = false;

            for (int a = 0; a < VideoLayouts[Settings.Default.VideoLayout].NoOfVideos; a++)
            {
                Layout_Video.Controls.Add(VideoPositions[a]);
                Layout_Video.SetCellPosition(VideoPositions[a], VideoLayouts[Settings.Default.VideoLayout].Locations[a]);
                Layout_Video.SetColumnSpan(VideoPositions[a], VideoLayouts[Settings.Default.VideoLayout].Sizes[a].Width);
                Layout_Video.SetRowSpan(VideoPositions[a], VideoLayouts[Settings.Default.VideoLayout].Sizes[a].Height);
            }
            if (VideoLayouts[Settings.Default.VideoLayout].SelectedPositionEnabled)
            {
                Layout_Video.Controls.Add(VideoPositions[9]);
                Layout_Video.SetCellPosition(VideoPositions[9], VideoLayouts[Settings.Default.VideoLayout].SelectedPosition);
                Layout_Video.SetColumnSpan(VideoPositions[9], VideoLayouts[Settings.Default.VideoLayout].SelectedSize.Width);
                Layout_Video.SetRowSpan(VideoPositions[9], VideoLayouts[Settings.Default.VideoLayout].SelectedSize.Height);
            }
            Layout_Video.Visible = true;
        }

        /// <summary>
        /// Runs on every display timer tick and on maximize. The first pass disables any player
        /// whose address matches no tile. The second pass walks the tiles in panel order. Tile a's
        /// player is found by address, or taken from the tray and given that address. It goes into
        /// host a, or into host 9 when it is selected and the layout has an enlarged cell, and
        /// whatever that host held goes back to the tray. The player's Enabled then follows the
        /// tile's VideoEnabled.
        /// </summary>
        public void PlaceVideosInPositon()
        {
            int? Position = 0;
            int? VideoPosition = 0;

            //Stop players whose address is no longer in the device list
            foreach (VideoModulePanel v in VideoPlayers)
            {
                bool Found = false;

                for (int a = 0; a < ActiveDeviceListPanel.Controls.Count; a++)
                {
                    // Every child of the panel is cast to DeviceTile. Equals against a player's
                    // null address returns false.
                    if ((ActiveDeviceListPanel.Controls[a] as DeviceTile).DeviceAddress.Equals(v.DeviceAddress))
                    {
                        Found = true;
                    }
                }
                // A player whose address has no tile is only disabled. It keeps its host and its
                // address.
                if (!Found && v.DeviceAddress != null)
                {
                    if (v.Enabled)
                    {
                        v.Enabled = false;
                    }
                }
            }

            for (int a = 0; a < ActiveDeviceListPanel.Controls.Count; a++)
            {
                //Device tile in List
                Position = GetVideoPosition((ActiveDeviceListPanel.Controls[a] as DeviceTile).DeviceAddress);

                // Since a is always below the control count inside this loop, this test limits
                // placement to the first nine tiles.
                if ((a < ActiveDeviceListPanel.Controls.Count) && (a < 9)) //Only pack videos that exist in device list
                {
                    if (!Position.HasValue)//Is address not currently on show screen?
                    {
                        // Takes the first player from the tray. It is null when all nine players
                        // are placed, and then this tile shows nothing on this tick.
                        Position = AddVideoToPosition((ActiveDeviceListPanel.Controls[a] as DeviceTile).DeviceAddress, a);
                    }

                    if (Position.HasValue)
                    {
                        if (VideoLayouts[Settings.Default.VideoLayout].SelectedPositionEnabled && VideoPlayers[Position.Value].Selected)
                        {
                            // Host 9 is the enlarged cell. Only layouts with
                            // SelectedPositionEnabled put host 9 into the grid.
                            VideoPosition = 9;
                        }
                        else VideoPosition = a;

                        // Swaps only when the host holds a different player. The previous occupant
                        // goes back to the tray and is disabled.
                        if (!VideoPositions[VideoPosition.Value].Contains(VideoPlayers[Position.Value]))
                        {
                            foreach (VideoModulePanel vp in VideoPositions[VideoPosition.Value].Controls)
                            {
                                RemoveVideoFromPosition(vp);
                            }

                            VideoPositions[VideoPosition.Value].Controls.Add(VideoPlayers[Position.Value]);
                        }

                        // Enabled is written only when it differs, so the setter runs only on a
                        // real change and not on every tick.
                        if ((ActiveDeviceListPanel.Controls[a] as DeviceTile).VideoEnabled)
                        {
                            if (!(VideoPlayers[Position.Value]).Enabled)
                            {
                                (VideoPlayers[Position.Value]).Enabled = true;
                            }
                        }
                        else if(!(ActiveDeviceListPanel.Controls[a] as DeviceTile).VideoEnabled)
                        {
                            if ((VideoPlayers[Position.Value]).Enabled)
                            {
                                (VideoPlayers[Position.Value]).Enabled = false;
                            }
                        }
                    }
                }
                else if (a < 9) AddEmptyVideoToPosition(a);//Add a video from the spare pool
                else//Remove surplus videos
                {
                    // A tile past the ninth loses any player it had, and that player returns to
                    // the tray.
                    if (Position.HasValue)RemoveVideoFromPosition(VideoPlayers[Position.Value]);
                }

            }
        }

        /// <summary>
        /// Moves the first player from the tray into the given host, disabled, as a placeholder.
        /// </summary>
        private void AddEmptyVideoToPosition(int Position)
        {
            foreach (VideoModulePanel vm in VideoPlayers)
            {
                if (VideoPlayerTray.Contains(vm))
                {
                    VideoPositions[Position].Controls.Add(vm);
                    if (vm.Enabled) vm.Enabled = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Takes the first free player from the tray, moves it into host Position and assigns the
        /// address. Returns its index, or null when no player is free.
        /// </summary>
        private int? AddVideoToPosition(IPAddress ip, int Position)
        {
            int? Player = GetAvailablePlayer();
            if (Player.HasValue)
            {
                VideoPositions[Position].Controls.Add(VideoPlayers[Player.Value]);
                VideoPlayers[Player.Value].DeviceAddress = ip;
            }
            return Player;
        }

        /// <summary>
        /// Adding the player to the tray removes it from its current host. The player is then
        /// disabled.
        /// </summary>
        private void RemoveVideoFromPosition(VideoModulePanel vp)
        {
            VideoPlayerTray.Controls.Add(vp);
            vp.Enabled = false;
        }

        private void CleanUpVideoTray()
        {
        }

        /// <summary>
        /// Runs every 500 ms. It adds a tile for each discovered address not yet shown, skipping
        /// 0.0.0.0. It then walks the tiles, deleting flagged ones, and for auto-discovered tiles
        /// it either copies name, battery, alarm and recording state from discovery or marks the
        /// tile unavailable once discovery drops it. Finally it sets SounderFlag from the alarms of
        /// the visible players.
        /// </summary>
        private void UpdateDeviceList()
        {
            bool Alarm = false;

            //Add all discovered devices to panel
            int? Position = new Nullable<int>(0);

            for (int a = 0; a < DeviceDiscover.DiscoveredDeviceList.Count; a++)
            {
                if (!CheckTileExists(DeviceDiscover.DiscoveredDeviceList[a].Address) &&
                    !DeviceDiscover.DiscoveredDeviceList[a].Address.Equals(IPAddress.Parse("0.0.0.0")))
                {
                    // A tile added here starts in the last position of the panel, and so takes the
                    // next free slot in placement.
                    ActiveDeviceListPanel.Controls.Add(new DeviceTile(DeviceDiscover.DiscoveredDeviceList[a].Address, true));
                }
            }

            Position = new Nullable<int>(0);
            // Walks backwards, so that RemoveAt(a) leaves the indexes below a, which are still to
            // be visited, unchanged.
            for (int a = (ActiveDeviceListPanel.Controls.Count - 1); a >= 0; a--)
            {
                if ((ActiveDeviceListPanel.Controls[a] as DeviceTile).RemoveFlag)
                {
                    ActiveDeviceListPanel.Controls.RemoveAt(a);
                }
                else
                {
                    Position = GetDeviceListPosition((ActiveDeviceListPanel.Controls[a] as DeviceTile).DeviceAddress);
                    // Only AutoDiscovered tiles follow discovery. Manually added tiles keep their
                    // state here.
                    if (!Position.HasValue) //If device no longer exists on tile list update status indicator
                    {
                        if ((ActiveDeviceListPanel.Controls[a] as DeviceTile).AutoDiscovered)
                        {
                            if ((ActiveDeviceListPanel.Controls[a] as DeviceTile).Available)
                            {
                                (ActiveDeviceListPanel.Controls[a] as DeviceTile).Available = false;
                            }
                        }
                    }
                    else
                    {
                        if ((ActiveDeviceListPanel.Controls[a] as DeviceTile).AutoDiscovered)
                        {
                            // Refreshes every field on each tick, so discovery is the source of
                            // truth for these tiles.
                            if (!(ActiveDeviceListPanel.Controls[a] as DeviceTile).Available) (ActiveDeviceListPanel.Controls[a] as DeviceTile).Available = true;
                            (ActiveDeviceListPanel.Controls[a] as DeviceTile).DeviceName = DeviceDiscover.DiscoveredDeviceList[Position.Value].Name;
                            (ActiveDeviceListPanel.Controls[a] as DeviceTile).BatteryPercent = DeviceDiscover.DiscoveredDeviceList[Position.Value].BatteryLevel;
                            (ActiveDeviceListPanel.Controls[a] as DeviceTile).BatteryTime = DeviceDiscover.DiscoveredDeviceList[Position.Value].BatteryTimeRemaining;
                            (ActiveDeviceListPanel.Controls[a] as DeviceTile).Trigger1Alarm = DeviceDiscover.DiscoveredDeviceList[Position.Value].Alarm1;
                            (ActiveDeviceListPanel.Controls[a] as DeviceTile).Trigger2Alarm = DeviceDiscover.DiscoveredDeviceList[Position.Value].Alarm2;
                            (ActiveDeviceListPanel.Controls[a] as DeviceTile).MotionAlarm = DeviceDiscover.DiscoveredDeviceList[Position.Value].MotionTrigger;
                            (ActiveDeviceListPanel.Controls[a] as DeviceTile).LightAlarm = DeviceDiscover.DiscoveredDeviceList[Position.Value].LightLevelTrigger;
                            (ActiveDeviceListPanel.Controls[a] as DeviceTile).Recording = DeviceDiscover.DiscoveredDeviceList[Position.Value].RecordStatus;
                        }
                    }
                }
            }

            for (int b = 0; b < VideoPlayers.Count; b++)
            {
                // Only visible players count, so an alarm on a hidden player makes no sound.
                if (VideoPlayers[b].AlarmActive && VideoPlayers[b].Visible) Alarm = true;
                if (GetDeviceTilePosition(VideoPlayers[b].DeviceAddress) == null && VideoPlayers[b].Visible)
                {
                }

            }


            for (int x = 0; x < 10; x++)
            {
                if (x < DeviceDiscover.DiscoveredDeviceList.Count)
                {
                    if (x < VideoPlayers.Count)
                    {
                    }
                }
                else
                {
                }
            }


            for (int c = 0; c < DeviceDiscover.DiscoveredDeviceList.Count; c++)
            {
            }

            // Written on every tick, so the sound stops on the first tick with no visible alarm.
            if (Alarm) SounderFlag = true;
            else SounderFlag = false;
        }

        /// <summary>
        /// Sizes the window to the working area before the update thread starts.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            MaximizeForm();
            // Started once the window exists, since the update thread hands its dialog to it.
            InitializeUpdater();
        }

        /// <summary>
        /// Status flows from discovery to the tiles and then to the players, in that order, so
        /// players show the values fetched on this tick.
        /// </summary>
        private void SystemTimer_Tick(object sender, EventArgs e)
        {
            UpdateDeviceList();

            SyncStatus();
        }

        /// <summary>
        /// Copies each tile's status onto the player showing its address. Tiles with no player are
        /// skipped.
        /// </summary>
        private void SyncStatus()//Update Video Modules to show status
        {
            int? Position = new Nullable<int>(0);
            foreach (DeviceTile tile in ActiveDeviceListPanel.Controls)
            {
                Position = GetVideoPosition(tile.DeviceAddress);
                if (Position.HasValue)
                {
                    VideoPlayers[Position.Value].DeviceName = tile.DeviceName;
                    VideoPlayers[Position.Value].BatteryPercent = tile.BatteryPercent;
                    VideoPlayers[Position.Value].BatteryTime = tile.BatteryTime;
                    VideoPlayers[Position.Value].Trigger1Alarm = tile.Trigger1Alarm;
                    VideoPlayers[Position.Value].Trigger2Alarm = tile.Trigger2Alarm;
                    VideoPlayers[Position.Value].MotionAlarm = tile.MotionAlarm;
                    VideoPlayers[Position.Value].LightAlarm = tile.LightAlarm;
                    VideoPlayers[Position.Value].Recording = tile.Recording;
                    VideoPlayers[Position.Value].Available = tile.Available;
                }
            }
        }

        //PTZ Controls
        private void BTN_Up_MouseDown(object sender, MouseEventArgs e)
        {
            // The speed is read from the bar on each press, from 1 to 100. Each direction flag
            // stays true until MouseUp or MouseLeave clears it. Treating leaving the button as a
            // release keeps the camera from moving on after the pointer slides off the button.
            ControllerService.PTZ_TILT_SPEED = PTZSpeedBar.FillBar.Value;
            ControllerService.PTZ_UP = true;
        }

        private void BTN_Up_MouseLeave(object sender, EventArgs e)
        {
            ControllerService.PTZ_UP = false;
        }

        private void BTN_Up_MouseUp(object sender, MouseEventArgs e)
        {
            ControllerService.PTZ_UP = false;
        }

        private void BTN_Down_MouseDown(object sender, MouseEventArgs e)
        {
            // Down shares the tilt speed with Up.
            ControllerService.PTZ_TILT_SPEED = PTZSpeedBar.FillBar.Value;
            ControllerService.PTZ_DOWN = true;
        }

        private void BTN_Down_MouseLeave(object sender, EventArgs e)
        {
            ControllerService.PTZ_DOWN = false;
        }

        private void BTN_Down_MouseUp(object sender, MouseEventArgs e)
        {
            ControllerService.PTZ_DOWN = false;
        }

        private void BTN_Left_MouseDown(object sender, MouseEventArgs e)
        {
            // Left and Right set the pan speed.
            ControllerService.PTZ_PAN_SPEED = PTZSpeedBar.FillBar.Value;
            ControllerService.PTZ_LEFT = true;
        }

        private void BTN_Left_MouseLeave(object sender, EventArgs e)
        {
            ControllerService.PTZ_LEFT = false;
        }

        private void BTN_Left_MouseUp(object sender, MouseEventArgs e)
        {
            ControllerService.PTZ_LEFT = false;
        }

        private void BTN_Right_MouseDown(object sender, MouseEventArgs e)
        {
            ControllerService.PTZ_PAN_SPEED = PTZSpeedBar.FillBar.Value;
            ControllerService.PTZ_RIGHT = true;
        }

        private void BTN_Right_MouseLeave(object sender, EventArgs e)
        {
            ControllerService.PTZ_RIGHT = false;
        }

        private void BTN_Right_MouseUp(object sender, MouseEventArgs e)
        {
            ControllerService.PTZ_RIGHT = false;
        }

        private void BTN_Tele_MouseDown(object sender, MouseEventArgs e)
        {
            // Tele and Wide set the zoom speed.
            ControllerService.PTZ_ZOOM_SPEED = PTZSpeedBar.FillBar.Value;
            ControllerService.PTZ_TELE = true;
        }

        private void BTN_Tele_MouseLeave(object sender, EventArgs e)
        {
            ControllerService.PTZ_TELE = false;
        }

        private void BTN_Tele_MouseUp(object sender, MouseEventArgs e)
        {
            ControllerService.PTZ_TELE = false;
        }

        private void BTN_Wide_MouseDown(object sender, MouseEventArgs e)
        {
            ControllerService.PTZ_ZOOM_SPEED = PTZSpeedBar.FillBar.Value;
            ControllerService.PTZ_WIDE = true;
        }

        private void BTN_Wide_MouseLeave(object sender, EventArgs e)
        {
            ControllerService.PTZ_WIDE = false;
        }

        private void BTN_Wide_MouseUp(object sender, MouseEventArgs e)
        {
            ControllerService.PTZ_WIDE = false;
        }

        /// <summary>
        /// Toggles advanced mode only while A, D and V are held down on the form. Otherwise the
        /// click does nothing. The new mode is stored in settings, written to disk in FormClosing,
        /// and read again by InitializeVideoPlayers on the next start.
        /// </summary>
        private void AdvancedLock_Click(object sender, EventArgs e)
        {
            if (KeyA && KeyD && KeyV)
            {
                if (!Settings.Default.AdvancedMode)
                {
                    IconAdvancedLock.Image = Resources.Icon40_Unlock_Silver;

                    IconSettings.Visible = true;
                    IconAddDevice.Visible = true;

                    Settings.Default.AdvancedMode = true;

                    for (int a = 0; a < VideoPlayers.Count; a++)
                    {
                        VideoPlayers[a].LimitPlaybackTime = false;
                    }
                } else
                {
                    IconAdvancedLock.Image = Resources.Icon40_Lock_Silver;

                    IconSettings.Visible = false;
                    IconAddDevice.Visible = false;

                    Settings.Default.AdvancedMode = false;

                    for (int a = 0; a < VideoPlayers.Count; a++)
                    {
                        VideoPlayers[a].LimitPlaybackTime = true;
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview on the form routes keys here first, even when a child control has focus.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A) KeyA = true;
            else if (e.KeyCode == Keys.D) KeyD = true;
            else if (e.KeyCode == Keys.V) KeyV = true;
        }

        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A) KeyA = false;
            else if (e.KeyCode == Keys.D) KeyD = false;
            else if (e.KeyCode == Keys.V) KeyV = false;
        }

        /// <summary>
        /// Replaces the saved tile list with the panel's current contents in panel order, so a drag
        /// reorder is kept. Each tile is stored as name, address text, AutoDiscovered and
        /// VideoEnabled. Save then writes all settings, including the layout and advanced mode.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.Setting.Clear();

            foreach (DeviceTile dt in ActiveDeviceListPanel.Controls)
            {
                Settings.Default.Setting.Add(new TileDetails(dt.DeviceName, dt.DeviceAddress.ToString(), dt.AutoDiscovered, dt.VideoEnabled));
            }

            Settings.Default.Save();

        }

        private void LayoutGrid_Click(object sender, EventArgs e)
        {
            ChangeVideoLayout(0);
        }

        private void LayoutThumbs_Click(object sender, EventArgs e)
        {
            ChangeVideoLayout(1);
        }

        private void LayoutLargeThumbs_Click(object sender, EventArgs e)
        {
            ChangeVideoLayout(2);
        }

        private void Layout_Video_Resize(object sender, EventArgs e)
        {
        }

        private void VideoLayoutContainer_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hover swaps in the light variant and leaving restores the normal image. The other three
        /// layout icons follow the same pattern.
        /// </summary>
        private void Layout_3x3_MouseEnter(object sender, EventArgs e)
        {
            Layout_3x3.Image = Resources.Layout1_Light;
        }

        private void Layout_3x3_MouseLeave(object sender, EventArgs e)
        {
            Layout_3x3.Image = Resources.Layout1;
        }

        private void Layout_9Icons_MouseEnter(object sender, EventArgs e)
        {
            Layout_9Icons.Image = Resources.Layout2_Light;
        }

        private void Layout_9Icons_MouseLeave(object sender, EventArgs e)
        {
            Layout_9Icons.Image = Resources.Layout2;
        }

        private void Layout_2x2_MouseEnter(object sender, EventArgs e)
        {
            Layout_2x2.Image = Resources.Layout3_Light;
        }

        private void Layout_2x2_MouseLeave(object sender, EventArgs e)
        {
            Layout_2x2.Image = Resources.Layout3;
        }

        private void Layout_1x1_MouseEnter(object sender, EventArgs e)
        {
            Layout_1x1.Image = Resources.Layout4_Light;
        }

        private void Layout_1x1_MouseLeave(object sender, EventArgs e)
        {
            Layout_1x1.Image = Resources.Layout4;
        }

        private void Layout_1x1_Click(object sender, EventArgs e)
        {
            ChangeVideoLayout(3);
        }

        /// <summary>
        /// Stores the index in settings before the rebuild, since UpdateVideoPositions and all
        /// placement code read the layout from settings.
        /// </summary>
        private void ChangeVideoLayout(int Layout)
        {
            Settings.Default.VideoLayout = Layout;

            UpdateVideoPositions();
        }

        private void ActiveDeviceListPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Each drag starts over no tile, so the first tile it enters is reordered.
            CurrentlyOver = null;
            // Allows every effect. DragOver and DragDrop then expect the data to be a DeviceTile.
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// When the tile already belongs to this panel, DragOver has already set its order and the
        /// drop returns at once. The branches below run only for a tile not yet in this panel, and
        /// place it at the index of the tile under the drop point.
        /// </summary>
        private void ActiveDeviceListPanel_DragDrop(object sender, DragEventArgs e)
        {
            DeviceTile T = (DeviceTile)e.Data.GetData(typeof(DeviceTile));

            FlowLayoutPanel targetPanel = (FlowLayoutPanel)sender;
            FlowLayoutPanel sourcePanel = (FlowLayoutPanel)T.Parent;

            if (ActiveDeviceListPanel.Contains(T)) return;
            if (sourcePanel != targetPanel)
            {
                targetPanel.Controls.Add(T);

                // e.X and e.Y are screen coordinates, so they are converted with PointToClient
                // before the hit test.
                Point p = targetPanel.PointToClient(new Point(e.X, e.Y));
                Control item = targetPanel.GetChildAtPoint(p);
                int index = targetPanel.Controls.GetChildIndex(item, false);

                targetPanel.Controls.SetChildIndex(T, index);

                targetPanel.Invalidate();
                sourcePanel.Invalidate();
            }
            else
            {
                Point p = targetPanel.PointToClient(new Point(e.X, e.Y));
                Control item = targetPanel.GetChildAtPoint(p);
                int index = targetPanel.Controls.GetChildIndex(item, false);

                targetPanel.Controls.SetChildIndex(T, index);
                targetPanel.Invalidate();
            }
        }

        /// <summary>
        /// Reorders the list live as the pointer crosses tiles. The dragged tile takes the child
        /// index of the tile under the pointer, and FlowLayoutPanel lays the tiles out in that
        /// order. For example, dragging the tile at index 4 over the tile at index 1 puts the
        /// dragged tile at index 1 and shifts the old tiles 1 to 3 down by one.
        /// </summary>
        private void ActiveDeviceListPanel_DragOver(object sender, DragEventArgs e)
        {
            FlowLayoutPanel targetPanel = (FlowLayoutPanel)sender;

            Point p = targetPanel.PointToClient(new System.Drawing.Point(e.X, e.Y));
            Control item = targetPanel.GetChildAtPoint(p);

            // Empty space, or the same tile as last time, does nothing.
            if (CurrentlyOver == item || item == null) return;

            CurrentlyOver = item;

            DeviceTile Tile = (DeviceTile)e.Data.GetData(typeof(DeviceTile));
            FlowLayoutPanel sourcePanel = (FlowLayoutPanel)Tile.Parent;

            if (sourcePanel != targetPanel)
            {
                targetPanel.Controls.Add(Tile);

                // A tile from another panel is first moved into this one, and then takes the index
                // of the tile under the pointer.
                int index = targetPanel.Controls.GetChildIndex(item, false);

                targetPanel.Controls.SetChildIndex(Tile, index);

                targetPanel.Invalidate();
                sourcePanel.Invalidate();
            }
            else
            {
                int index = targetPanel.Controls.GetChildIndex(item, false);
                targetPanel.Controls.SetChildIndex(Tile, index);
                targetPanel.Invalidate();
            }
        }

        /// <summary>
        /// Opens the add panel with default values filled in, without the icon changes that
        /// IconAddDevice_Click makes.
        /// </summary>
        private void AddDeviceButton_Click(object sender, EventArgs e)
        {
            Menu_AddCamera_Open = true;

            Add_Address.Text = "192.168.1.195";
            Add_Port.Text = "9991";
            Add_Name.Text = "SYLAFEN IP Camera";
            Add_ErrorLabel.Text = "";
        }

        private void ActiveDeviceListPanel_ControlAdded(object sender, ControlEventArgs e)
        {
        }

        private void ActiveDeviceListPanel_ControlRemoved(object sender, ControlEventArgs e)
        {
        }

        /// <summary>
        /// Runs at the timer's default interval of 100 ms, since the designer sets none. Each tick
        /// repacks the players, then eases each slide-out panel toward its open or closed height.
        /// </summary>
        private void DisplayUpdateTimer_Tick(object sender, EventArgs e)
        {
            PlaceVideosInPositon();

            if (Menu_AddCamera_Open)
            {
                if (AddDevicePanel.Height < (this.Height - AddDevicePanel.Location.Y))
                {
                    // Grows by half the remaining gap each tick, rounding the step up, so it
                    // stops at exactly the free height. For example, with a form 760 high and a
                    // panel at Y 396: 0, 182, 273, 319, 342, 353, 359, 362, 363, 364.
                    AddDevicePanel.Height += (int)Math.Ceiling((((this.Height - AddDevicePanel.Location.Y) - (double)AddDevicePanel.Height) / 2));

                    Add_Address.Invalidate();
                    Add_Port.Invalidate();
                    Add_Name.Invalidate();
                }
            }
            else
            {
                if (AddDevicePanel.Height > 0)
                {
                    // Shrinking halves the height on each tick, rounding the step up, so it
                    // reaches 0: 364, 182, 91, 45, 22, 11, 5, 2, 1, 0.
                    AddDevicePanel.Height -= (int)Math.Ceiling((AddDevicePanel.Height - 0d) / 2);
                }
            }

            if (Menu_Settings_Open)
            {
                if (SettingsMenu.Height < (this.Height - SettingsMenu.Location.Y))
                {
                    // The settings panel eases toward the free height below its top in the same
                    // way as the add panel.
                    SettingsMenu.Height += (int)Math.Ceiling((((this.Height - SettingsMenu.Location.Y) - (double)SettingsMenu.Height) / 2));
                }
            }
            else
            {
                if (SettingsMenu.Height > 0)
                {
                    SettingsMenu.Height -= (int)Math.Ceiling((SettingsMenu.Height - 0d) / 2);
                }
            }
        }

        /// <summary>
        /// Closes the add panel through the flag alone, leaving the icons as they are.
        /// </summary>
        private void Add_BTN_Cancel_Click(object sender, EventArgs e)
        {
            Menu_AddCamera_Open = false;
        }

        private void Add_Address_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the address box's error flag unless IPAddress.TryParse accepts the text.
        /// Add_BTN_Add_Click reads this flag.
        /// </summary>
        private void Add_Address_Validated(object sender, EventArgs e)
        {
            IPAddress inetAddr = new IPAddress(0);
            if (IPAddress.TryParse(Add_Address.Text, out inetAddr))
            {
                Add_Address.WithError = false;
            }
            else Add_Address.WithError = true;
        }

        /// <summary>
        /// The port must convert to an unsigned 16-bit value from 0 to 65535. Empty text,
        /// non-numeric text or 70000 all throw and set the error flag.
        /// </summary>
        private void Add_Port_Validated(object sender, EventArgs e)
        {
            try
            {
                Convert.ToUInt16(Add_Port.Text);
                Add_Port.WithError = false;
            }
            catch
            {
                Add_Port.WithError = true;
            }
        }

        /// <summary>
        /// Relies on the WithError flags set by the Validated handlers. When they are clear, the
        /// address is parsed again to look for a duplicate tile before a new one is added.
        /// </summary>
        private void Add_BTN_Add_Click(object sender, EventArgs e)
        {
            if (!Add_Address.WithError && !Add_Port.WithError && !Add_Name.WithError)
            {
                if (GetDeviceTilePosition(IPAddress.Parse(Add_Address.Text)) == null)
                {
                    // A new tile is not auto-discovered and has video disabled. The name and
                    // address are the only other values it keeps.
                    ActiveDeviceListPanel.Controls.Add(new DeviceTile(Add_Name.Text, IPAddress.Parse(Add_Address.Text), false, false));
                    // Closes the panel through its icon, which also re-enables the settings icon.
                    IconAddDevice_Click(sender, e);
                }
                else
                {
                    Add_ErrorLabel.Text = "Address already in use.";
                }
            }
            else Add_ErrorLabel.Text = "Please check details above.";
        }

        /// <summary>
        /// An empty name is an error. Any non-empty text up to the MaxLength of 15 passes.
        /// </summary>
        private void Add_Name_Validated(object sender, EventArgs e)
        {
            if (Add_Name.Text != "") Add_Name.WithError = false; else Add_Name.WithError = true;
        }

        /// <summary>
        /// The Tag records which image is showing: Silver or White for hover, and Set or Close for
        /// whether the panel is open. Hover switches Silver to White only within the same state, so
        /// hovering never swaps the open and closed icons.
        /// </summary>
        private void IconSettings_MouseEnter(object sender, EventArgs e)
        {
            if (IconSettings.Tag.ToString() == "SilverSet")
            {
                IconSettings.Image = Resources.Icon40_settings_white;
                IconSettings.Tag = "WhiteSet";
            }
            else if (IconSettings.Tag.ToString() == "SilverClose")
            {
                IconSettings.Image = Resources.Icon40_Close_White;
                IconSettings.Tag = "WhiteClose";
            }

        }

        /// <summary>
        /// Undoes the hover swap using the same Tag values.
        /// </summary>
        private void IconSettings_MouseLeave(object sender, EventArgs e)
        {
            if (IconSettings.Tag.ToString() == "WhiteSet")
            {
                IconSettings.Image = Resources.Icon40_settings_silver;
                IconSettings.Tag = "SilverSet";
            }
            else if (IconSettings.Tag.ToString() == "WhiteClose")
            {
                IconSettings.Image = Resources.Icon40_Close_Silver;
                IconSettings.Tag = "SilverClose";
            }
        }

        /// <summary>
        /// Uses the same Tag scheme as the settings icon, with Add in place of Set.
        /// </summary>
        private void IconAddDevice_MouseEnter(object sender, EventArgs e)
        {
            if (IconAddDevice.Tag.ToString() == "SilverAdd")
            {
                IconAddDevice.Image = Resources.Icon40_AddAbove_White;
                IconAddDevice.Tag = "WhiteAdd";
            }
            else if (IconAddDevice.Tag.ToString() == "SilverClose")
            {
                IconAddDevice.Image = Resources.Icon40_Close_White;
                IconAddDevice.Tag = "WhiteClose";
            }
        }

        private void IconAddDevice_MouseLeave(object sender, EventArgs e)
        {
            if (IconAddDevice.Tag.ToString() == "WhiteAdd")
            {
                IconAddDevice.Image = Resources.Icon40_AddAbove_Silver;
                IconAddDevice.Tag = "SilverAdd";
            }
            else if (IconAddDevice.Tag.ToString() == "WhiteClose")
            {
                IconAddDevice.Image = Resources.Icon40_Close_Silver;
                IconAddDevice.Tag = "SilverClose";
            }
        }


        /// <summary>
        /// Toggles the add panel. Opening it disables the settings icon so both panels cannot be
        /// open at once, shows the close image, and refills the fields with default values. Closing
        /// restores both icons. The display timer does the sliding.
        /// </summary>
        private void IconAddDevice_Click(object sender, EventArgs e)
        {
            if (!Menu_AddCamera_Open)//Open/Close
            {
                Menu_AddCamera_Open = true;
                IconSettings.Enabled = false;
                IconAddDevice.Image = Resources.Icon40_Close_Silver;
                IconAddDevice.Tag = "SilverClose";

                Add_Address.Text = "192.168.1.195";
                Add_Port.Text = "9991";
                Add_Name.Text = "SYLAFEN IP Camera";
                Add_ErrorLabel.Text = "";
            }
            else
            {
                Menu_AddCamera_Open = false;
                IconSettings.Enabled = true;
                IconAddDevice.Image = Resources.Icon40_AddAbove_Silver;
                IconAddDevice.Tag = "SilverAdd";
            }
        }

        /// <summary>
        /// Opening the panel loads the current settings into its controls, so edits left unsaved on
        /// an earlier visit are discarded. Closing does not save.
        /// </summary>
        private void IconSettings_Click(object sender, EventArgs e)
        {
            
                if (!Menu_Settings_Open)
                {
                    Menu_Settings_Open = true;
                    IconAddDevice.Enabled = false;
                    IconSettings.Image = Resources.Icon40_Close_Silver;
                    IconSettings.Tag = "SilverClose";

                    // The bar holds the cache minus 300, so its range of 0 to 2700 covers caches
                    // of 300 to 3000. A saved cache of 1000 sets the bar to 700, and
                    // Settings_SaveBTN_Click adds the 300 back.
                    SettingsNetworkCache.FillBar.Minimum = 0;
                    SettingsNetworkCache.FillBar.Maximum = 2700;
                    SettingsNetworkCache.FillBar.DisplayOffset = 300;
                    SettingsNetworkCache.FillBar.DisplaySuffix = "mS";
                    SettingsNetworkCache.FillBar.Value = Settings.Default.NetworkCache - 300;

                    if (Settings.Default.ProtocolTCP)
                    {
                        Settings_TCP.Checked = true;
                        Settings_UDP.Checked = false;
                    }
                    else
                    {
                        Settings_TCP.Checked = false;
                        Settings_UDP.Checked = true;
                    }

                    if (Settings.Default.EncoderMJPEG)
                    {
                        Settings_MJPEG.Checked = true;
                        Settings_H264.Checked = false;
                    }
                    else
                    {
                        Settings_MJPEG.Checked = false;
                        Settings_H264.Checked = true;
                    }

                    if (Settings.Default.ForceMulticast)
                    {
                        Settings_MulticastOn.Checked = true;
                        Settings_MulticastOff.Checked = false;
                    }
                    else
                    {
                        Settings_MulticastOn.Checked = false;
                        Settings_MulticastOff.Checked = true;
                    }
                }
                else
                {
                    Menu_Settings_Open = false;
                    IconAddDevice.Enabled = true;
                    IconSettings.Image = Resources.Icon40_settings_silver;
                    IconSettings.Tag = "SilverSet";
                }

        }

        /// <summary>
        /// The radio buttons have AutoCheck off, so these handlers keep each pair mutually
        /// exclusive by hand.
        /// </summary>
        private void Settings_H264_Click(object sender, EventArgs e)
        {
            Settings_H264.Checked = true;
            Settings_MJPEG.Checked = false;
        }

        private void Settings_MJPEG_Click(object sender, EventArgs e)
        {
            Settings_MJPEG.Checked = true;
            Settings_H264.Checked = false;
        }

        private void Settings_TCP_Click(object sender, EventArgs e)
        {
            Settings_TCP.Checked = true;
            Settings_UDP.Checked = false;
        }

        private void Settings_UDP_Click(object sender, EventArgs e)
        {
            Settings_UDP.Checked = true;
            Settings_TCP.Checked = false;
        }

        private void Settings_MulticastOff_Click(object sender, EventArgs e)
        {
            Settings_MulticastOff.Checked = true;
            Settings_MulticastOn.Checked = false;
        }

        private void Settings_MulticastOn_Click(object sender, EventArgs e)
        {
            Settings_MulticastOn.Checked = true;
            Settings_MulticastOff.Checked = false;
        }

        /// <summary>
        /// Stores the control values and pushes them to every player at once. The settings file
        /// itself is written when the form closes.
        /// </summary>
        private void Settings_SaveBTN_Click(object sender, EventArgs e)
        {
            // Adds back the offset applied on opening, so a bar value of 700 saves 1000.
            Settings.Default.NetworkCache = SettingsNetworkCache.FillBar.Value + 300;
            Settings.Default.ProtocolTCP = Settings_TCP.Checked;
            Settings.Default.EncoderMJPEG = Settings_MJPEG.Checked;
            Settings.Default.ForceMulticast = Settings_MulticastOn.Checked;
            

            UpdateVideoModuleSettings();
        }

        /// <summary>
        /// Copies each stream setting from settings onto every player, then sets
        /// PlayerUpdateRequired on it.
        /// </summary>
        private void UpdateVideoModuleSettings()
        {
                    for (int a = 0; a < VideoPlayers.Count; a++)
                    {
                        VideoPlayers[a].NetworkCacheSize = Settings.Default.NetworkCache;
                        if (Settings.Default.ProtocolTCP) VideoPlayers[a].RTSPoverTCP = true; else VideoPlayers[a].RTSPoverTCP = false;
                        if (Settings.Default.EncoderMJPEG) VideoPlayers[a].MotionJpeg = true; else VideoPlayers[a].MotionJpeg = false;
                        if (Settings.Default.ForceMulticast) VideoPlayers[a].ForceMulticast = true; else VideoPlayers[a].ForceMulticast = false;
                        VideoPlayers[a].PlayerUpdateRequired = true;
                    }
        }

        /// <summary>
        /// Runs when the bar loads: a range of 1 to 100 percent, starting at 50, which the PTZ
        /// handlers pass on as speeds.
        /// </summary>
        private void PTZSpeedBar_Load(object sender, EventArgs e)
        {
            PTZSpeedBar.FillBar.Minimum = 1;
            PTZSpeedBar.FillBar.Maximum = 100;
            PTZSpeedBar.FillBar.Value = 50;
            PTZSpeedBar.FillBar.DisplayPrefix = "";
            PTZSpeedBar.FillBar.DisplaySuffix = "%";
        }

        private void LogoBox_Click(object sender, EventArgs e)
        {
                        
        }

        /// <summary>
        /// Calls the Windows ExitWindowsEx API with fixed arguments and returns its boolean result.
        /// The logout button ignores that result.
        /// </summary>
        public static bool WindowsLogOff()
        {
            return (ExitWindowsEx(4, 0));
        }

        /// <summary>
        /// P/Invoke declaration. SetLastError lets Marshal.GetLastWin32Error read the failure code
        /// after a false return.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        static extern bool ExitWindowsEx(uint uFlags, uint dwReason);

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void BTN_PWR_Logout_Click(object sender, EventArgs e)
        {
            WindowsLogOff();
        }

        private void BTN_PWR_Restart_Click(object sender, EventArgs e)
        {
            // Runs the Windows shutdown tool with /r to restart and /t 0 for no delay.
            System.Diagnostics.Process.Start("shutdown", "/r /t 0");
        }

        private void BTN_PWR_Shutdown_Click(object sender, EventArgs e)
        {
            // The same tool with /s, which powers off with no delay.
            System.Diagnostics.Process.Start("shutdown", "/s /t 0");
        }

        /// <summary>
        /// Fills the screen while staying in the Normal state. It sizes the window to the working
        /// area of its current screen, which leaves out the taskbar, and then centres it. Keeping
        /// the state Normal lets MainForm_Resize catch a later system maximize and turn it into the
        /// same sizing.
        /// </summary>
        private void MaximizeForm()
        {
            this.SuspendLayout();
            this.WindowState = FormWindowState.Normal;
            this.Size = new Size(System.Windows.Forms.Screen.FromControl(this).WorkingArea.Width, System.Windows.Forms.Screen.FromControl(this).WorkingArea.Height);

            this.CenterToScreen();
            // Repacks the players at once instead of waiting for the next display tick.
            PlaceVideosInPositon();
            this.ResumeLayout();

        }

        /// <summary>
        /// Acts only on a change of state, not on every resize. A switch to Maximized is turned
        /// into Normal by MaximizeForm, which fires Resize again and records Normal.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (this.WindowState != LastWindowState)
            {
                LastWindowState = this.WindowState;

                if (this.WindowState == FormWindowState.Maximized)
                {
                    MaximizeForm();
                }

                if (this.WindowState == FormWindowState.Minimized)
                {
                }

                if (this.WindowState == FormWindowState.Normal)
                {
                }

            }

        }

        private void BTN_Hide_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            // Moves focus off the button, onto the lock icon.
            IconAdvancedLock.Focus();
        }

        private void BTN_FullScreen_Click(object sender, EventArgs e)
        {
            MaximizeForm();
            // As with Hide, focus moves to the lock icon afterwards.
            IconAdvancedLock.Focus();
        }

        private void BTN_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where the tiles and settings are saved.
            this.Close();
        }
    }
}
