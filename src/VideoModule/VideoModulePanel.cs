/*
 * Shows one camera's video player with a recording selector over it and a status bar below. Each
 * device setter except DeviceAddress, Selected and LimitPlaybackTime stores its value and calls
 * UpdateStatus, which rebuilds the name text, battery icon, battery bar and alarm and recording
 * icons from the backing fields. The player settings pass straight through to the player. The play
 * button opens the selector for the current address, and each downloaded recording is queued on
 * the player, whose PlayingDisk and PlayingStream events switch the mode icon. Clicks on the
 * player are raised again as VideoModuleMouseClicked, with the device address added.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using RecordingSelector;
using VideoPlayer;

namespace VideoModule
{
    /// <summary>
    /// One camera view: the player filling it, the recording selector over it while asked for,
    /// and a status bar below showing what the owner pushes in.
    /// </summary>
    public partial class VideoModulePanel : UserControl
    {
        #region "Events"

        /// <summary>
        /// Carries the mouse data, the size of the clicked area and DeviceAddress as it was at the
        /// moment of the click.
        /// </summary>
        public event EventHandler<VideoModuleMouseClickEventArgs> VideoModuleMouseClicked;

        #endregion

        #region "Device Properties"

        private IPAddress _DeviceAddress = null;

        /// <summary>
        /// Null until set; 0.0.0.0 means no camera and clears the stream.
        /// </summary>
        public IPAddress DeviceAddress
        {
            get { return _DeviceAddress; }
            set
            {
                // The address is stored even when it clears the stream, so the getter and the
                // selector still see 0.0.0.0.
                _DeviceAddress = value;
                // The player appends h264.sdp or jpeg, so the MRL ends with its separator.
                if (_DeviceAddress == null || _DeviceAddress.Equals(IPAddress.Parse("0.0.0.0")))
                    Player.MRL = "";
                else
                    Player.MRL = "rtsp://" + _DeviceAddress.ToString() + "/";
            }
        }

        private string _DeviceName = "";
        public string DeviceName
        {
            get { return _DeviceName; }
            set
            {
                _DeviceName = value;
                UpdateStatus();
            }
        }

        private int _BatteryPercent = 0;
        public int BatteryPercent
        {
            get { return _BatteryPercent; }
            set
            {
                _BatteryPercent = value;
                UpdateStatus();
            }
        }

        /// <summary>
        /// 9999 is read as DC input, as the device tile reads it.
        /// </summary>
        private int _BatteryTime = 9999;
        public int BatteryTime
        {
            get { return _BatteryTime; }
            set
            {
                _BatteryTime = value;
                UpdateStatus();
            }
        }

        private bool _Trigger1Alarm;
        public bool Trigger1Alarm
        {
            get { return _Trigger1Alarm; }
            set
            {
                _Trigger1Alarm = value;
                UpdateStatus();
            }
        }

        private bool _Trigger2Alarm;
        public bool Trigger2Alarm
        {
            get { return _Trigger2Alarm; }
            set
            {
                _Trigger2Alarm = value;
                UpdateStatus();
            }
        }

        private bool _MotionAlarm;
        public bool MotionAlarm
        {
            get { return _MotionAlarm; }
            set
            {
                _MotionAlarm = value;
                UpdateStatus();
            }
        }

        private bool _LightAlarm;
        public bool LightAlarm
        {
            get { return _LightAlarm; }
            set
            {
                _LightAlarm = value;
                UpdateStatus();
            }
        }

        private bool _Recording;
        public bool Recording
        {
            get { return _Recording; }
            set
            {
                _Recording = value;
                UpdateStatus();
            }
        }

        private bool _Available = true;
        public bool Available
        {
            get { return _Available; }
            set
            {
                _Available = value;
                UpdateStatus();
            }
        }

        /// <summary>
        /// True while any of the four alarms is on.
        /// </summary>
        public bool AlarmActive
        {
            get { return _Trigger1Alarm || _Trigger2Alarm || _MotionAlarm || _LightAlarm; }
        }

        private bool _Selected = false;
        public bool Selected
        {
            get { return _Selected; }
            set
            {
                // These colours must match the designer's BackColor so that deselecting restores
                // the original look; Selected does not touch the status bar.
                _Selected = value;
                // The padding leaves a border of the back colour around the view.
                if (_Selected)
                    this.BackColor = Color.FromArgb(0, 174, 219);
                else
                    this.BackColor = Color.FromArgb(17, 17, 17);
            }
        }

        /// <summary>
        /// Passed on to the recording selector when it is opened.
        /// </summary>
        public bool LimitPlaybackTime { get; set; } = false;

        #endregion

        #region "Player Properties"

        /// <summary>
        /// These are pass-throughs with no stored copy, so a read always returns the player's
        /// current value.
        /// </summary>
        public int NetworkCacheSize
        {
            get { return Player.NetworkCacheSize; }
            set { Player.NetworkCacheSize = value; }
        }

        public bool RTSPoverTCP
        {
            get { return Player.RTSPoverTCP; }
            set { Player.RTSPoverTCP = value; }
        }

        public bool MotionJpeg
        {
            get { return Player.MotionJpeg; }
            set { Player.MotionJpeg = value; }
        }

        public bool ForceMulticast
        {
            get { return Player.ForceMulticast; }
            set { Player.ForceMulticast = value; }
        }

        /// <summary>
        /// Makes the player reconnect with the current settings.
        /// </summary>
        public bool PlayerUpdateRequired
        {
            get { return Player.UpdateRequired; }
            set { Player.UpdateRequired = value; }
        }

        #endregion

        #region "Constructors"

        /// <summary>
        /// The handlers are attached after InitializeComponent because Player and Selector are
        /// created there. UpdateStatus then fills the bar from the field defaults: an empty name,
        /// the charging icon with "DC Input" because BatteryTime starts at 9999, and no alarm or
        /// record icons.
        /// </summary>
        public VideoModulePanel()
        {
            InitializeComponent();

            Player.PlayerMouseClicked += Player_PlayerMouseClicked;
            Player.PlayingStream += Player_PlayingStream;
            Player.PlayingDisk += Player_PlayingDisk;
            Selector.MediaDownloadCompleted += Selector_MediaDownloadCompleted;

            UpdateStatus();
        }

        #endregion

        #region "Status Bar"

        /// <summary>
        /// Redraws every status item from the backing fields, so it is correct after any single
        /// change and in any order of setter calls.
        /// </summary>
        private void UpdateStatus()
        {
            // For example, a device named "Door" with Available false shows "Door (Unavailable)".
            if (_Available)
                NameLabel.Text = _DeviceName;
            else
                NameLabel.Text = _DeviceName + " (Unavailable)";

            // 9999 overrides the percentage: the charging icon and "DC Input" are shown whatever
            // BatteryPercent holds, though the bar still receives the percent below.
            if (_BatteryTime == 9999)
            {
                BatteryIcon.Image = Properties.Resources.IMG_BATT_CHG;
                BatteryBar.OverrideString = "DC Input";
            }
            else
            {
                // 75 and above gives BATT3, 50–74 gives BATT2, 25–49 gives BATT1, and anything
                // lower, including negatives, gives BATT0. For example, 60 selects BATT2.
                if (_BatteryPercent >= 75)
                    BatteryIcon.Image = Properties.Resources.IMG_BATT3;
                else if (_BatteryPercent >= 50)
                    BatteryIcon.Image = Properties.Resources.IMG_BATT2;
                else if (_BatteryPercent >= 25)
                    BatteryIcon.Image = Properties.Resources.IMG_BATT1;
                else
                    BatteryIcon.Image = Properties.Resources.IMG_BATT0;
                BatteryBar.OverrideString = "";
            }
            BatteryBar.Value = _BatteryPercent;
            BatteryBar.Invalidate();

            // Docking skips hidden controls, so the remaining right-docked icons close up the gap.
            Alarm1Icon.Visible = _Trigger1Alarm;
            Alarm2Icon.Visible = _Trigger2Alarm;
            MotionIcon.Visible = _MotionAlarm;
            LightIcon.Visible = _LightAlarm;
            RecordIcon.Visible = _Recording;
        }

        #endregion

        #region "Enabled"

        /// <summary>
        /// Enabled is also false whenever an ancestor is disabled, so disabling the parent form
        /// stops the player too.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Player.Play = this.Enabled;
        }

        #endregion

        #region "Buttons"

        /// <summary>
        /// The address and limit are copied at open time. Changes made while the selector is open
        /// reach it only when it is next opened.
        /// </summary>
        private void PlayButton_Click(object sender, EventArgs e)
        {
            Selector.Address = _DeviceAddress;
            Selector.LimitPlaybackTime = LimitPlaybackTime;
            Selector.ShowDialog();
        }

        /// <summary>
        /// The mode icon is reset to live here directly, without waiting for PlayingStream.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Selector.HideDialog();
            Player.StopPlaylist();
            ModeIcon.Image = Properties.Resources.LiveModeIcon;
        }

        /// <summary>
        /// This sets the same flag as PlayerUpdateRequired.
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            Player.UpdateRequired = true;
        }

        #endregion

        #region "Player and Selector Events"

        /// <summary>
        /// If a batch reports FilesRemaining 2, 1 and then 0, the files are queued in that order
        /// and only the last call hides the selector.
        /// </summary>
        private void Selector_MediaDownloadCompleted(object sender, MediaDownloadCompleteEventArgs e)
        {
            // Queued files play before the stream; the player returns to live once they are done.
            Player.PlayList.Enqueue(e.DownloadFilePath);

            // The last file of the batch uncovers the player so the recordings can be seen.
            if (e.FilesRemaining == 0)
                Selector.HideDialog();
        }

        private void Player_PlayingStream(object sender, PlayStreamEventArgs e)
        {
            ModeIcon.Image = Properties.Resources.LiveModeIcon;
        }

        private void Player_PlayingDisk(object sender, PlayDiskEventArgs e)
        {
            ModeIcon.Image = Properties.Resources.PlayModeIcon;
        }

        private void Player_PlayerMouseClicked(object sender, PlayerMouseClickEventArgs e)
        {
            VideoModuleMouseClick(e.MouseArgs, e.ControlSize);
        }

        #endregion

        #region "Video Module Clicked Event"

        private void VideoModuleMouseClick(MouseEventArgs MouseArgs, Size ControlSize)
        {
            VideoModuleMouseClickEventArgs eventArgs = new VideoModuleMouseClickEventArgs();
            eventArgs.MouseArgs = MouseArgs;
            eventArgs.ControlSize = ControlSize;
            eventArgs.DeviceAddress = DeviceAddress;

            // This check is needed because OnVideoModuleMouseClicked hands the event straight to
            // CrossInvoke, which reads the delegate's Target.
            if (VideoModuleMouseClicked != null)
            {
                OnVideoModuleMouseClicked(eventArgs);
            }
        }

        protected void OnVideoModuleMouseClicked(VideoModuleMouseClickEventArgs e)
        {
            // If the handler's target is a control that needs Invoke, this call blocks until the
            // UI thread has run it.
            VideoPlayer.DelegateExpansion.CrossInvoke(VideoModuleMouseClicked, this, e);
        }

        #endregion
    }
}
