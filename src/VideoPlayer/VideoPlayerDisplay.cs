/*
 * A WinForms control that shows either a network stream or a queue of files, using two players
 * from one media factory that draw into the same panel. The constructor builds the panels, creates
 * the players, and starts one background thread that loops for the life of the process. On each
 * pass the thread opens the next queued file or, if none is queued, connects to MRL. It then polls
 * until playback ends or the settings that chose it change, raising PlayingStream or PlayingDisk
 * once at start and PlayingStop at the end. Properties set from the UI thread are read by that
 * loop, and most take effect only on its next pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Windows.Forms;
using Declarations;
using Declarations.Media;
using Declarations.Players;
using Implementation;
using Contracts = Declarations.Players;
using Contract = Declarations.Media;
using nVLC = Implementation;
using System.IO;




namespace VideoPlayer
{

    public partial class VideoPlayerDisplay : UserControl, INotifyPropertyChanged
    {

        #region "Debug Properties"

        /// <summary>
        /// When true, the player thread writes timestamped stream-start and error lines to the
        /// console.
        /// </summary>
        private bool Debug;

        #endregion

        #region "WinForm"

        /// <summary>
        /// Transparent panel docked over DisplayPanel and brought to the front, so clicks land on
        /// it and are passed on as PlayerMouseClicked.
        /// </summary>
        private Panel ClickPanel = new Panel();

        /// <summary>
        /// Its window handle is the render target given to both players.
        /// </summary>
        private VideoPanel DisplayPanel = new VideoPanel();

        #endregion

        #region "Threading Properties"
        
        private ThreadStart PlayerThreadStart;

        /// <summary>
        /// The only player thread; IsBackground is set, so it does not keep the process alive.
        /// </summary>
        private Thread PlayerThread;

        #endregion

        #region "PlayList Properties"

        /// <summary>
        /// Defaults to true, so ":rtsp-tcp" is in the stream options unless it is turned off.
        /// </summary>
        private bool RTSPoverTCP_Value = true;

        /// <summary>
        /// Gets and sets a value indicating whether : RTSP over TCP is used as transport.
        /// </summary>
        public bool RTSPoverTCP
        {
            get
            {
                return RTSPoverTCP_Value;
            }
            set 
            {
                // Raising only on a real change means that setting the same value again fires no
                // PropertyChanged.
                if (value != RTSPoverTCP_Value)
                {
                    RTSPoverTCP_Value = value;
                    NotifyPropertyChanged("RTSPoverTCP");
                }
            }
        }

        private bool ForceMulticast_Value;

        /// <summary>
        /// Gets and sets a value indicating whether : Force use of a multicast transport address.
        /// </summary>
        public bool ForceMulticast
        {
            get
            {
                return ForceMulticast_Value;
            }
            set
            {
                if (value != ForceMulticast_Value)
                {
                    ForceMulticast_Value = value;
                    NotifyPropertyChanged("ForceMulticast");
                }
            }
        }

        /// <summary>
        /// Sent as ":network-caching=" followed by this number, so the default gives
        /// ":network-caching=1000"; it is read only when a stream connects.
        /// </summary>
        private int NetworkCacheSize_Value = 1000;

        /// <summary>
        /// Gets and sets a value indicating the Network Cache Size (Default = 1000, Max = 60000)
        /// </summary>
        public int NetworkCacheSize
        {
            get
            {
                return NetworkCacheSize_Value;
            }
            set
            {
                if (value != NetworkCacheSize_Value)
                {
                    NetworkCacheSize_Value = value;
                    NotifyPropertyChanged("NetworkCacheSize");
                }
            }
        }

        /// <summary>
        /// Scratch list that UpdateOptionString clears and refills before copying it into
        /// OptionsString.
        /// </summary>
        private List<string> OptionsList = new List<string>();

        /// <summary>
        /// Chooses the suffix appended to MRL when a stream connects: "jpeg" when true, "h264.sdp"
        /// when false.
        /// </summary>
        private bool MotionJpeg_Value;

        /// <summary>
        /// Gets and sets a value indicating whether : MotionJpeg is the source type.
        /// </summary>
        public bool MotionJpeg
        {
            get
            {
                return MotionJpeg_Value;
            }
            set
            {
                if (value != MotionJpeg_Value)
                {
                    MotionJpeg_Value = value;
                    NotifyPropertyChanged("MotionJpeg");
                }
            }
        }

        private bool AudioMute_Value;

        /// <summary>
        /// Gets and sets a value indicating whether : Audio is muted.
        /// </summary>
        public bool AudioMute
        {
            get 
                {
                return AudioMute_Value;
            }
                set
                {
                if(value != AudioMute_Value)
                    {
                        AudioMute_Value = value;
                        NotifyPropertyChanged("AudioMute");
                    }
                }
            }


        /// <summary>
        /// Gets and sets the Media Source URL.
        /// </summary>
        public string MRL { get; set; } = "";

        /// <summary>
        /// Gets and sets whether the stream should play.
        /// </summary>
        public bool Play { get; set; } = true;

        /// <summary>
        /// Gets if there is an active connection.
        /// </summary>
        public bool IsPlayingStream { get; private set; }

        /// <summary>
        /// Gets and sets a Queue of URLs for files.
        /// </summary>
        public Queue<string> PlayList { get; set; } = new Queue<string>();

        /// <summary>
        /// Gets if there is an active connection.
        /// </summary>
        public bool IsPlayingDisk { get; private set; }

        
        /// <summary>
        /// Gets and sets an asaerting bool for behaviour during breaks.
        /// </summary>
        public bool UpdateRequired { get; set; }

        /// <summary>
        /// Removes any playlist items
        /// </summary>
        public void StopPlaylist()
        {
            // With the queue empty, the player thread falls back to MRL on its next pass; stopping
            // the disk player ends its polling loop early.
            PlayList.Clear();
            DiskPlayer.Stop();
        }

        #endregion

        #region "Common Properties"

        /// <summary>
        /// Gets and sets the background colour of the player.
        /// </summary>
        public Color BorderColour
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }

        /// <summary>
        /// Built once from DefaultArgs; it creates both players and every media object.
        /// </summary>
        private IMediaPlayerFactory MediaFactory;

        private Contracts.IVideoPlayer MediaPlayer;

        /// <summary>
        /// Plays queued files, while MediaPlayer plays the MRL stream; both share DisplayPanel.
        /// </summary>
        private Contracts.IDiskPlayer DiskPlayer;

        /// <summary>
        /// Keeps the last file media so that the next pass can dispose it before creating another.
        /// </summary>
        private Contract.IMediaFromFile DiskMedia;

        /// <summary>
        /// Keeps the last stream media so that the next connection can dispose it first.
        /// </summary>
        private Contract.IMedia Media;

        /// <summary>
        /// Passed to the factory once, in the constructor; later changes have no effect.
        /// </summary>
        private string[] DefaultArgs = { "-I", "dumy", "--ignore-config", "--no-osd", "--disable-screensaver", "--no-spu" };
        
        /// <summary>
        /// Array form of OptionsList, handed to each stream media when it is created.
        /// </summary>
        private string[] OptionsString;

        #endregion

        #region "Events"

        /// <summary>
        /// Raised with IsPlaying true once per connection, when the polling loop first sees the
        /// stream playing.
        /// </summary>
        public event EventHandler<PlayStreamEventArgs> PlayingStream;

        

        /// <summary>
        /// Raised with IsPlaying true once per file, when the disk polling loop first sees it
        /// playing.
        /// </summary>
        public event EventHandler<PlayDiskEventArgs> PlayingDisk;

        

        /// <summary>
        /// The control subscribes to this itself in the constructor, so AudioMute changes reach the
        /// players.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised with IsStopped true after a stream or file that had been reported as playing has
        /// ended.
        /// </summary>
        public event EventHandler<PlayStopEventArgs> PlayingStop;

        

        public event EventHandler<PlayerMouseClickEventArgs> PlayerMouseClicked;

        #endregion

        #region "Constructors"
        public VideoPlayerDisplay()
        {
            // The designer controls come first; DisplayPanel and its click overlay are added
            // afterwards.
            InitializeComponent();
            InitializeDisplayPanel();

            PropertyChanged += VideoPlayerDisplay_PropertyChanged;

            

            MediaFactory = new MediaPlayerFactory(DefaultArgs, false, false);

            MediaPlayer = MediaFactory.CreatePlayer<Contracts.IVideoPlayer>();

            DiskPlayer = MediaFactory.CreatePlayer<Contracts.IDiskPlayer>();


            // Reading Handle makes the panel's window if it does not exist yet, so the players get
            // a valid target.
            MediaPlayer.WindowHandle = DisplayPanel.Handle;

            DiskPlayer.WindowHandle = DisplayPanel.Handle;
            

            // This control is the ISynchronizeInvoke that UISync queues actions on.
            UISync.Init(this);
            UpdateOptionString();
            // The thread starts last, after every field it reads has been set.
            CreatePlayerThread();
        }

        // Methods

        private void VideoPlayerDisplay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // Only AudioMute acts at once. The transport settings are read when the next stream
            // connects, because UpdateOptionString runs there.
            switch (e.PropertyName)
            {
                case "RTSPoverTCP":
                    break;

                case "ForceMulticast":
                    break;

                case "NetworkCacheSize":
                    break;

                case "MotionJpeg":
                    break;

                case "AudioMute":
                    // Mute is the only setting applied to the running players at once. It runs on
                    // the thread that set AudioMute.
                    MediaPlayer.Mute = AudioMute_Value;
                    DiskPlayer.Mute = AudioMute_Value;
                    break;
            }

        }

        /// <summary>
        /// Handlers run synchronously on the caller's thread, and the control's own handler is
        /// among them.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region "WinForms"
        private void InitializeDisplayPanel()
        {
            Controls.Add(DisplayPanel);
            DisplayPanel.Dock = DockStyle.Fill;
            DisplayPanel.BackColor = Color.Black;
            DisplayPanel.Visible = true;

            DisplayPanel.Controls.Add(ClickPanel);
            ClickPanel.Dock = DockStyle.Fill;
            ClickPanel.BackColor = Color.Transparent;
            ClickPanel.MouseClick += ClickPanel_MouseClick;
            // Keeps the click overlay above anything else in DisplayPanel.
            ClickPanel.BringToFront();
        }

        private void VideoPlayer_Load(object sender, EventArgs e)
        {

            
        }

        private void CreatePlayerThread()
        {
            PlayerThreadStart = RunVideoPlayerThread;
            PlayerThread = new Thread(PlayerThreadStart);
            PlayerThread.IsBackground = true;
            // Highest priority, so the polling and start-up waits are not delayed behind other
            // work.
            PlayerThread.Priority = ThreadPriority.Highest;
            PlayerThread.Start();
        }

        private void UpdateOptionString()
        {
            OptionsList.Clear();
            // With the defaults (cache 1000, TCP on, multicast off), the list becomes
            // ":network-caching=1000", ":ffmpeg-threads=1", ":rtsp-tcp".
            OptionsList.Add(":network-caching=" + NetworkCacheSize_Value.ToString());
            OptionsList.Add(":ffmpeg-threads=1");
            if (RTSPoverTCP_Value)
            {
                OptionsList.Add(":rtsp-tcp");
            }
            if (ForceMulticast_Value)
            {
                OptionsList.Add(":rtsp-mcast");
            }
            // ToArray builds a new array, so a rebuild does not change the array an earlier media
            // was given.
            OptionsString = OptionsList.ToArray();
        }

        private void RunVideoPlayerThread()
        {

            // The MRL of the last connection; if MRL differs from it later, the stream polling
            // loop ends and the next pass reconnects.
            string ConnectedMRL = "";

            
            // Counts the one-second waits for a player to start.
            int Loop = 0;

            while (true)
            {
                // While files are queued the stream is never opened, so queuing a file also ends a
                // running stream at its next one-second check. With Play false neither is opened.
                if (PlayList.Count > 0 && Play)
                {
                    try
                    {
                        //Create the media, freeing the last file's.

                        if (DiskMedia != null) DiskMedia.Dispose();
                        // Dequeue removes the file before it is opened, so a file whose open or
                        // play throws is skipped and not tried again.
                        DiskMedia = MediaFactory.CreateMedia<Contract.IMediaFromFile>(PlayList.Dequeue());


                        //After the MediaPlayer is created, set its window (on main thread).

                        Invoke((MethodInvoker)delegate ()
                        {
                            // Runs on the UI thread through Invoke, which blocks this thread until
                            // the handle has been set.
                            DiskPlayer.WindowHandle = DisplayPanel.Handle;
                        });

                        //Start the Player on its own thread.

                        DiskPlayer.Open(DiskMedia);

                        DiskMedia.Parse(true);

                        DiskPlayer.Play();

                        Loop = 0;
                        // Waits at most 5 × 1000 ms for the file to start, leaving early once it
                        // plays; a file that never starts falls through to the polling loop, which
                        // ends at once.
                        while (!DiskPlayer.IsPlaying && Loop < 5)
                        {
                            Thread.Sleep(1000);
                            Loop = Loop + 1;
                        }

                    }
                    catch
                    {
                        
                    }

                }
                
                else if (MRL != null && MRL != "" && Play)
                {
                    //Only runs if there is no active playlist.

                    try
                    {


                        // Recorded before the media is made, so the polling loop can detect a
                        // later change of MRL.
                        ConnectedMRL = MRL;


                        // Rebuilt on every connection, so changes to the cache, TCP or multicast
                        // settings take effect here.
                        UpdateOptionString();

                        // The media of the last connection is freed before the next is made.
                        if (Media != null) Media.Dispose();

                        // The suffix is appended with no separator, so MRL must already end where
                        // "jpeg" or "h264.sdp" can follow.
                        if (MotionJpeg_Value)
                        {
                            //Create the media.
                            Media = MediaFactory.CreateMedia<Contract.IMedia>(MRL + "jpeg", OptionsString);
                        }
                        else
                        {

                            //Create the media.
                            Media = MediaFactory.CreateMedia<Contract.IMedia>(MRL + "h264.sdp", OptionsString);
                        }
                        
                        // Cleared before the connection; setting it true later ends the stream
                        // polling loop, so the stream reconnects with current options.
                        UpdateRequired = false;

                        //After the MediaPlayer is created, set its window (on main thread).

                        Invoke((MethodInvoker)delegate ()
                        {
                            MediaPlayer.WindowHandle = DisplayPanel.Handle;
                        });

                        //Start the Player on its own thread.

                        MediaPlayer.Open(Media);

                        Media.Parse(true);

                        MediaPlayer.Play();

                        if (Debug)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkGreen;

                            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy ") + "Stream Started");
                            Console.ResetColor();
                        }


                        Loop = 0;
                        // Streams get up to 10 × 1000 ms to start, twice the wait given to files.
                        while (!MediaPlayer.IsPlaying && Loop < 10)
                        {
                            Thread.Sleep(1000);
                            Loop = Loop + 1;
                        }

                    }

                    catch
                    {
        
                    }
                }

                try
                {
                    // A snapshot taken so that only messages appearing during playback are
                    // printed.
                    string LastError = MediaFactory.LastErrorMsg;

                    
                    // Polls once a second and ends when the stream stops, MRL changes, a file is
                    // queued, Play turns false or UpdateRequired is set.
                    while (MediaPlayer.IsPlaying && ConnectedMRL == MRL && PlayList.Count == 0 && Play && !UpdateRequired)
                    {
                        if (LastError != MediaFactory.LastErrorMsg && Debug)
                        {
                            Console.ForegroundColor = ConsoleColor.Red;

                            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy ") + "VLC Error: " + MediaFactory.LastErrorMsg);
                            Console.ResetColor();
                            
                        }
                        LastError = MediaFactory.LastErrorMsg;
                        

                        // The IsPlayingStream flag limits PlayingStream to one event per
                        // connection, not one per poll.
                        if (!IsPlayingStream)
                        {
                            PlayStream(true);
                        }
                        IsPlayingStream = true;

                        Thread.Sleep(1000);
                    }
                    // Does not check the queue, so a newly queued file waits until the current
                    // file ends; it polls every 100 ms.
                    while (DiskPlayer.IsPlaying && Play)
                    {
                        if (!IsPlayingDisk)
                        {
                            PlayDisk(true);
                        }
                        IsPlayingDisk = true;


                        Thread.Sleep(100);
                    }
                }
                catch
                {
                    if (Debug)
                    {
                        Console.ForegroundColor = ConsoleColor.Red;

                        Console.WriteLine(DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy ") + "Stream Error");
                        Console.ResetColor();
                    }


                }

                try
                {
                    // PlayStop fires only when something was reported as playing, so failed starts
                    // and idle passes raise no stop event.
                    if (IsPlayingDisk || IsPlayingStream)
                    {
                        PlayStop(true);
                    }
                    IsPlayingStream = false;
                    IsPlayingDisk = false;

                    // The stream player is stopped on every pass, including passes that played a
                    // file or nothing.
                    MediaPlayer.Stop();
                    // When more files are queued the disk player is left running, because the next
                    // pass opens the next file on it, unless Play is false.
                    if (PlayList.Count == 0 || !Play)
                    {
                        DiskPlayer.Stop();
                    }
                    

                }
                catch
                {
                    
                }
                // With nothing to play (no files, an empty MRL, or Play false), the thread idles
                // on this 100 ms sleep between passes.
                Thread.Sleep(100);
            }
        }



        #endregion

        #region "Events"
        private void ClickPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // The panel size is passed along with the click, so handlers can relate the click
            // position to the control's area.
            PlayerMouseClick(e, ClickPanel.Size);
        }

        #region "Platy Stream Event"

        /// <summary>
        /// Called only from the player thread; handlers are reached through
        /// DelegateExpansion.CrossInvoke, not called directly.
        /// </summary>
        private void PlayStream(bool IsPlaying)
        {
            PlayStreamEventArgs eventArgs = new PlayStreamEventArgs();
            eventArgs.IsPlaying = IsPlaying;

            if (PlayingStream != null)
            {
                OnPlayingStream(eventArgs);
            }

        }

        protected void OnPlayingStream(PlayStreamEventArgs e)
        {
            DelegateExpansion.CrossInvoke(PlayingStream, this, e);
        }

        #endregion

        #region "Play Disk Event"
        private void PlayDisk(bool IsPlaying)
        {
            PlayDiskEventArgs eventArgs = new PlayDiskEventArgs();
            eventArgs.IsPlaying = IsPlaying;

            if (PlayingDisk != null)
            {
                OnPlayingDisk(eventArgs);
            }

        }

        protected void OnPlayingDisk(PlayDiskEventArgs e)
        {
            DelegateExpansion.CrossInvoke(PlayingDisk, this, e);
        }

        #endregion

        #region "Play Stop Event"
        /// <summary>
        /// Called from the player thread at the end of a pass that had reported playback.
        /// </summary>
        private void PlayStop(bool IsStopped)
        {
            PlayStopEventArgs eventArgs = new PlayStopEventArgs();
            eventArgs.IsStopped = IsStopped;

            if (PlayingStop!= null)
            {
                OnPlayingStop(eventArgs);
            }

        }

        protected void OnPlayingStop(PlayStopEventArgs e)
        {
            DelegateExpansion.CrossInvoke(PlayingStop, this, e);
        }

        #endregion

        #region "Player Clicked Event"
        /// <summary>
        /// Runs on the UI thread, from ClickPanel's MouseClick event.
        /// </summary>
        private void PlayerMouseClick(MouseEventArgs MouseArgs, Size ControlSize)
        {
            PlayerMouseClickEventArgs eventArgs = new PlayerMouseClickEventArgs();
            eventArgs.MouseArgs = MouseArgs;
            eventArgs.ControlSize = ControlSize;

            if (PlayerMouseClicked != null)
            {
                OnPlayerMouseClick(eventArgs);
            }
        }

        protected void OnPlayerMouseClick(PlayerMouseClickEventArgs e)
        {
            DelegateExpansion.CrossInvoke(PlayerMouseClicked, this, e);
        }

        #endregion

        #endregion
    }
}
