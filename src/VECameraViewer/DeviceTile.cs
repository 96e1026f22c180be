/*
 * Shows one camera device as a clickable Windows Forms tile with its name, address, battery state
 * and alarm colouring, and for devices added by hand (AutoDiscovered false) polls the device once
 * a second through a Controller on port 9992. Each poll queues one framed, checksummed request;
 * reply bytes are reassembled in ResponsePacket, checked, split into a command and a payload, and
 * a "stat" payload updates the alarm, battery and recording fields. A 25 ms timer turns that state
 * into tile colours, and a mouse timer tracks hover by polling the cursor, collapsing the tile a
 * few ticks after the cursor leaves. Mouse handlers are attached to every child control so a drag
 * can start anywhere on the tile, and the public events are raised through the CrossInvoke
 * extension so handlers on a Control run on its UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

using CameraControl;

namespace VE_Camera_Viewer
{
    public class DeviceTile : UserControl
    {
        //Control Events
        public event EventHandler<EventArgs> TileClicked;
        public event EventHandler<EventArgs> ListPositionChanged;

        //Properties
        private string _DeviceName = "";
        /// <summary>
        /// The setter writes DeviceNameLabel, so it can only be used after InitializeComponent has
        /// created the label.
        /// </summary>
        public string DeviceName
        {
            get
            {
                return _DeviceName;
            }

            set
            {
                _DeviceName = value;
                DeviceNameLabel.Text = _DeviceName;
            }
        }

        private IPAddress _DeviceAddress = new IPAddress(0);
        public IPAddress DeviceAddress
        {
            get
            {
                return _DeviceAddress;
            }

            set
            {
                _DeviceAddress = value;
                AddressLabel.Text = _DeviceAddress.ToString();
            }
        }

        /// <summary>
        /// Only read by UpdateTileColours, where it gives the blue colour only when no hover,
        /// unavailable, alarm or low-battery state applies.
        /// </summary>
        public bool Selected
        {
            get;
            set;
        } = false;

        /// <summary>
        /// When false the tile polls the device itself in RequestStatusTimer_Tick, and the delete
        /// icon may appear on hover even while the device is available.
        /// </summary>
        public bool AutoDiscovered
        {
            get;
            set;
        } = true;

        private bool _VideoEnabled = false;
        /// <summary>
        /// The setter only swaps the eye icon; ShowVideoIcon_Click flips this value.
        /// </summary>
        public bool VideoEnabled
        {
            get
            {
                return _VideoEnabled;
            }

            set
            {
                _VideoEnabled = value;
                if (_VideoEnabled)
                    ShowVideoIcon.Image = VE_Camera_Viewer.Properties.Resources.appbar_eye;
                else
                    ShowVideoIcon.Image = VE_Camera_Viewer.Properties.Resources.appbar_eye_hide;
            }
        }

        private int _BatteryPercent = 0;
        public int BatteryPercent
        {
            get
            {
                return _BatteryPercent;
            }

            set
            {
                _BatteryPercent = value;
                UpdateBattery();
            }
        }

        /// <summary>
        /// 9999 is the value UpdateBattery treats as "DC Input", and UpdateTileColours skips the
        /// low-battery colour while it holds; it is also the starting value.
        /// </summary>
        private int _BatteryTime = 9999;
        public int BatteryTime
        {
            get
            {
                return _BatteryTime;
            }

            set
            {
                _BatteryTime = value;
                UpdateBattery();
            }
        }

        /// <summary>
        /// The four alarm flags are set by ProcessStatusString, cleared by UpdateAvailability when
        /// Available is set false, and any one of them turns the tile red.
        /// </summary>
        public bool Trigger1Alarm
        {
            get;
            set;
        }

        public bool Trigger2Alarm
        {
            get;
            set;
        }

        public bool MotionAlarm
        {
            get;
            set;
        }

        public bool LightAlarm
        {
            get;
            set;
        }

        public bool Recording
        {
            get;
            set;
        }

        private bool _Available = false;
        /// <summary>
        /// Only this setter runs UpdateAvailability; ProcessStatusString and
        /// RequestStatusTimer_Tick write _Available directly and leave the alarm flags as they are.
        /// </summary>
        public bool Available
        {
            get
            {
                return _Available;
            }

            set
            {
                _Available = value;
                UpdateAvailability();
            }
        }

        public int? AllocatedPlayerID
        {
            get;
            set;
        } = null;

        /// <summary>
        /// Set just before DeleteIcon_Click takes the tile out of its parent's control collection.
        /// </summary>
        public bool RemoveFlag
        {
            get;
            set;
        } = false;

        public int ListPosition
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Set only by MouseEventTimer_Tick from the cursor position, not from
        /// MouseEnter/MouseLeave events.
        /// </summary>
        public bool MouseOver
        {
            get;
            private set;
        }

        //Variables
        private int IconState = 0;


        //Drag and Drop functionality
        public bool AllowDrag
        {
            get;
            set;
        } = true;

        private bool IsDragging = false;
        /// <summary>
        /// Compared against the squared distance in DeviceTile_MouseMove, so a drag starts after
        /// roughly 3.2 pixels of movement, not 10.
        /// </summary>
        private int _DDradius = 10;
        private int _mX = 0;
        private int _mY = 0;

        //Device status requests
        private Controller DeviceEnquiryService = new Controller();
        /// <summary>
        /// Staging queue: RequestDeviceStatus fills it and empties it in the same call, moving each
        /// finished command into the Controller's TransmitQueue.
        /// </summary>
        private Queue<byte[]> Commands = new Queue<byte[]>();
        /// <summary>
        /// Reassembly state for one incoming reply; because ResponsePacket is a field and not a
        /// property, assignments such as ResponsePacket.HeaderIn = true change the stored value in
        /// place.
        /// </summary>
        struct CommandResponsePacket
        {
            public List<byte> Data;
            public bool HeaderIn;
        }
        private CommandResponsePacket ResponsePacket = new CommandResponsePacket()
        {
            HeaderIn = false,
            Data = new List<byte>()
        };

        /// <summary>
        /// Kept so UpdateTileColours can compare before assigning, which stops BackColor and
        /// ForeColor from being set again on every 25 ms tick.
        /// </summary>
        private Color RequiredBackColour = Color.Black;
        private Color RequiredForeColour = Color.Black;

        //Designer controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel MainLayout;
        private MetroFramework.Controls.MetroLabel BatteryStatusLabel;
        private MetroFramework.Controls.MetroLabel DeviceNameLabel;
        private System.Windows.Forms.Timer ImageChangeTimer;
        private MetroFramework.Controls.MetroLabel AddressLabel;
        private System.Windows.Forms.Timer MouseEventTimer;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.PictureBox ShowVideoIcon;
        private System.Windows.Forms.PictureBox DeleteIcon;
        private System.Windows.Forms.Timer RequestStatusTimer;

        /// <summary>
        /// InitializeComponent must run before the property setters because they write into the
        /// labels, and SetupEvents must run after it so the child controls exist when mouse
        /// handlers are attached.
        /// </summary>
        public DeviceTile(IPAddress Address, bool Auto)
        {
            InitializeComponent();
            DeviceAddress = Address;
            AutoDiscovered = Auto;
            this.Visible = true;
            SetupEvents();
        }

        /// <summary>
        /// Attaches the handlers to the tile and then, recursively, to every nested child, so
        /// presses and moves over the labels and icons also feed the drag logic.
        /// </summary>
        private void SetupEvents()
        {
            InitializeDeviceInquiryService();

            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DeviceTile_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DeviceTile_MouseUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DeviceTile_MouseMove);

            if (this.HasChildren)
            {
                AddOnMouseDownHandlerRecursive(this.Controls);
                AddOnMouseUpHandlerRecursive(this.Controls);
                AddOnMouseMoveHandlerRecursive(this.Controls);
            }
        }

        /// <summary>
        /// Adds a request only when the Controller is inactive and has nothing waiting to send, so
        /// at most one request is outstanding however often the timer fires.
        /// </summary>
        private void RequestDeviceStatus()
        {
            if (!DeviceEnquiryService.Active && DeviceEnquiryService.TransmitQueue.Count == 0)
            {
                //Assign IP address
                DeviceEnquiryService.Address = DeviceAddress;

                //Build Commands
                Commands.Enqueue(Encoding.ASCII.GetBytes("\x02rstat;C\x03"));

                //Process Commands
                while (Commands.Count > 0)
                {
                    byte[] NewCommand;
                    byte Checksum = 0;

                    NewCommand = Commands.Dequeue();

                    // The checksum is the byte sum from index 1 up to, but not including, the last
                    // two bytes, wrapping at 256; for example 0x61 + 0x62 + 0x63 = 0x126 wraps to
                    // 0x26, and OR 0x80 gives 0xA6.
                    for (int i = 1; i < NewCommand.Length - 2; i++)
                        Checksum += NewCommand[i];

                    Checksum = ((byte)(Checksum | 0x80));

                    // Overwrites the second-to-last byte, the 'C' in the literal, with the
                    // checksum; GetBytes returns a new array on each call, so the literal itself
                    // is not changed.
                    NewCommand[NewCommand.Length - 2] = Checksum;

                    DeviceEnquiryService.TransmitQueue.Enqueue(NewCommand);
                }
            }
        }

        /// <summary>
        /// Public and also called from SetupEvents; each call adds another DataReceived
        /// subscription, so a second call would make every received byte be processed twice.
        /// </summary>
        public void InitializeDeviceInquiryService()
        {
            DeviceEnquiryService.Port = 9992;
            DeviceEnquiryService.Active = false;
            DeviceEnquiryService.AlwaysKeepAlive = false;
            DeviceEnquiryService.KeepAliveUntilResponse = true;
            DeviceEnquiryService.DataReceived += DeviceEnquiryService_DataReceived;
        }

        /// <summary>
        /// Drains the whole receive buffer each time, feeding bytes one at a time to the reassembly
        /// logic, so a reply split across several events is still rebuilt.
        /// </summary>
        private void DeviceEnquiryService_DataReceived(object sender, DataReceivedEventArgs e)
        {
            while (DeviceEnquiryService.ReceiveBuffer.Count > 0)
                DeviceEnquiryService_ProcessByteIn(DeviceEnquiryService.ReceiveBuffer.Dequeue());
        }

        /// <summary>
        /// Byte-level state machine: 0x02 starts a packet, later bytes are collected while HeaderIn
        /// is true, and 0x03 triggers validation.
        /// </summary>
        private void DeviceEnquiryService_ProcessByteIn(byte ByteIn)
        {
            // A 0x02 always restarts the packet, even in the middle of one, which throws away any
            // partial data.
            if (ByteIn == 0x02)
            {
                ResponsePacket.HeaderIn = true;
                ResponsePacket.Data.Clear();
            }

            //Stop if packet too large
            if (ResponsePacket.HeaderIn)
            {
                ResponsePacket.Data.Add(ByteIn);
                // Past 50 bytes the packet is abandoned; the bytes stay in Data but are ignored
                // until the next 0x02 clears them.
                if (ResponsePacket.Data.Count > 50)
                    ResponsePacket.HeaderIn = false;
            }

            //Process if packet fully received
            if (ByteIn == 0x03)
            {
                // Nine bytes is the smallest frame holding STX, one skipped byte, a four-character
                // command, and the three trailing bytes, which leaves an empty payload.
                if (ResponsePacket.Data.Count >= 9 && ResponsePacket.HeaderIn)
                {
                    byte CalculatedChecksum = 0;

                    for (int i = 1; i < ResponsePacket.Data.Count - 2; i++)
                    {
                        CalculatedChecksum += ResponsePacket.Data[i];
                    }

                    CalculatedChecksum = (byte)(CalculatedChecksum | 0x80);

                    //Process packet only if checksum passed
                    if (ResponsePacket.Data[ResponsePacket.Data.Count - 2] == CalculatedChecksum)
                    {
                        string StringIn = Encoding.ASCII.GetString(ResponsePacket.Data.ToArray());
                        // Index 0 is STX, index 1 is skipped, indices 2 to 5 are the command, and
                        // the payload runs from index 6 up to three bytes before the end; for a
                        // 21-byte packet the payload is Substring(6, 12), leaving the byte before
                        // the checksum, the checksum and ETX.
                        DeviceEnquiryService_ProcessPacketIn(StringIn.Substring(2, 4), StringIn.Substring(6, ResponsePacket.Data.Count - 9));
                    }

                    ResponsePacket.HeaderIn = false;
                }
            }
        }

        private void DeviceEnquiryService_ProcessPacketIn(string Command, string Data)
        {
            switch (Command)
            {
                case "stat":
                    ProcessStatusString(Data);
                    break;

                default:
                    break;
            }
        }

        private int ResponseTimeout = 0;
        /// <summary>
        /// Payload layout by position: chars 0 to 3 are the trigger 1, trigger 2, motion and light
        /// alarm flags ('1' means set), 4 to 6 the battery percent, 7 to 10 the battery minutes, 11
        /// the recording flag; for example "001008501201" gives motion alarm, 85 %, 120 minutes and
        /// recording.
        /// </summary>
        private void ProcessStatusString(string Data)
        {
            if (Data == null || Data.Length < 12)
                return;

            int BatteryPercentIn;
            int BatteryTimeIn;
            if (!int.TryParse(Data.Substring(4, 3), out BatteryPercentIn) || !int.TryParse(Data.Substring(7, 4), out BatteryTimeIn))
                return;

            // Reset only after both numbers parse, so malformed status strings do not keep the
            // device marked available.
            ResponseTimeout = 6;
            // The backing field is written directly, so UpdateAvailability is not run from this
            // path.
            _Available = true;

            if (Data[0] == '1')
                Trigger1Alarm = true;
            else
                Trigger1Alarm = false;

            if (Data[1] == '1')
                Trigger2Alarm = true;
            else
                Trigger2Alarm = false;

            if (Data[2] == '1')
                MotionAlarm = true;
            else
                MotionAlarm = false;

            if (Data[3] == '1')
                LightAlarm = true;
            else
                LightAlarm = false;

            // The backing fields are written directly so UpdateBattery runs once instead of once
            // for each property setter.
            _BatteryPercent = BatteryPercentIn;
            _BatteryTime = BatteryTimeIn;
            UpdateBattery();

            if (Data[11] == '1')
                Recording = true;
            else
                Recording = false;
        }

        /// <summary>
        /// Runs for the tile and every child; the distance uses the coordinates of whichever
        /// control raised the event.
        /// </summary>
        private void DeviceTile_MouseMove(object sender, MouseEventArgs e)
        {
            if (!IsDragging)
            {
                if (e.Button == MouseButtons.Left && _DDradius > 0 && AllowDrag)
                {
                    // Calculate the distance from the initial mouse down event
                    // to the current position in the dragging operation.
                    int dX = _mX - e.X;
                    int dY = _mY - e.Y;

                    // For example a move of 3 px across and 1 px down gives 9 + 1 = 10, which does
                    // not start a drag, while 3 and 2 gives 13, which does.
                    if ((dX * dX) + (dY * dY) > _DDradius)
                    {
                        IsDragging = true;
                        // DoDragDrop blocks until the drop finishes, so IsDragging stays true for
                        // the whole operation and UpdateTileColours shows the hover colour during
                        // it.
                        this.DoDragDrop(this, DragDropEffects.Move);
                        IsDragging = false;
                    }
                }
            }
        }

        private void DeviceTile_MouseUp(object sender, MouseEventArgs e)
        {
            IsDragging = false;
        }

        /// <summary>
        /// Records the press point that later moves are measured from, and takes focus.
        /// </summary>
        private void DeviceTile_MouseDown(object sender, MouseEventArgs e)
        {
            this.Focus();

            _mX = e.X;
            _mY = e.Y;
            IsDragging = false;
        }

        /// <summary>
        /// Depth-first walk that subscribes every control at every nesting level; the MouseUp and
        /// MouseMove versions below walk the same way.
        /// </summary>
        private void AddOnMouseDownHandlerRecursive(IEnumerable controls)
        {
            foreach (Control c in controls)
            {
                c.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DeviceTile_MouseDown);
                if (c.HasChildren)
                    AddOnMouseDownHandlerRecursive(c.Controls);
            }
        }

        private void AddOnMouseUpHandlerRecursive(IEnumerable controls)
        {
            foreach (Control c in controls)
            {
                c.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DeviceTile_MouseUp);
                if (c.HasChildren)
                    AddOnMouseUpHandlerRecursive(c.Controls);
            }
        }

        private void AddOnMouseMoveHandlerRecursive(IEnumerable controls)
        {
            foreach (Control c in controls)
            {
                c.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DeviceTile_MouseMove);
                if (c.HasChildren)
                    AddOnMouseMoveHandlerRecursive(c.Controls);
            }
        }

        public DeviceTile(string Name, IPAddress Address, bool Auto, bool VideoEnable)
        {
            InitializeComponent();

            DeviceName = Name;
            DeviceAddress = Address;
            AutoDiscovered = Auto;
            VideoEnabled = VideoEnable;
            this.Visible = true;
            SetupEvents();
        }

        private void DeviceTile_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flips VideoEnabled, whose setter swaps the eye icon.
        /// </summary>
        private void ShowVideoIcon_Click(object sender, EventArgs e)
        {
            if (VideoEnabled)
                VideoEnabled = false;
            else
                VideoEnabled = true;
        }

        /// <summary>
        /// Only the unavailable case acts, clearing all four alarms so an offline tile shows grey
        /// instead of red.
        /// </summary>
        private void UpdateAvailability()
        {
            if (!_Available)
            {
                Trigger1Alarm = false;
                Trigger2Alarm = false;
                MotionAlarm = false;
                LightAlarm = false;
            }
        }
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            UpdateTileColours();
        }

        /// <summary>
        /// Colour priority, first match wins: hover or drag, then unavailable (dark grey), then any
        /// alarm (red), then battery at 10 % or less while not on DC (orange), then selected
        /// (blue), then the default grey.
        /// </summary>
        private void UpdateTileColours()
        {
            //Determine the display colours
            if (MouseOver || IsDragging)
                RequiredBackColour = Color.FromArgb(238, 238, 238);
            else if (!_Available)
                RequiredBackColour = Color.FromArgb(68, 68, 68);
            else if (!(!Trigger1Alarm && !Trigger2Alarm && !MotionAlarm) || LightAlarm)
                RequiredBackColour = Color.FromArgb(207, 0, 15);
            else if (_BatteryPercent <= 10 && _BatteryTime != 9999)
                RequiredBackColour = Color.FromArgb(243, 119, 53);
            else if (Selected)
                RequiredBackColour = Color.FromArgb(0, 174, 219);
            else
                RequiredBackColour = Color.FromArgb(170, 170, 170);

            //Determine font color
            if (MouseOver || IsDragging)
                RequiredForeColour = Color.FromArgb(238, 238, 238);
            else
                RequiredForeColour = Color.FromArgb(170, 170, 170);

            //Show/Hide Delete Icon
            if (MouseOver && (!AutoDiscovered || !_Available))
            {
                // Visibility is changed only when it differs, which avoids repeated property
                // writes on the 25 ms timer.
                if (!DeleteIcon.Visible)
                    DeleteIcon.Visible = true;
            }
            else
            {
                if (DeleteIcon.Visible)
                    DeleteIcon.Visible = false;
            }

            //Apply updates
            if (this.BackColor != RequiredBackColour)
                this.BackColor = RequiredBackColour;

            if (DeviceNameLabel.ForeColor != RequiredForeColour)
                DeviceNameLabel.ForeColor = RequiredForeColour;
        }

        private int CloseDelay = 0;
        /// <summary>
        /// Polls the cursor on the timer's default 100 ms interval; leaving the tile counts
        /// CloseDelay down from 2, so the third tick outside collapses it, and CloseTile is called
        /// again on every later tick outside.
        /// </summary>
        private void MouseEventTimer_Tick(object sender, EventArgs e)
        {
            if (this.ClientRectangle.Contains(this.PointToClient(Control.MousePosition)))
            {
                MouseOver = true;
                CloseDelay = 2;
            }
            else
            {
                MouseOver = false;

                if (CloseDelay > 0)
                    CloseDelay--;
                else
                {
                    CloseTile();
                }
            }
        }

        /// <summary>
        /// 50 pixels fits all three layout rows (20 + 14 + 14) plus the one-pixel top and bottom
        /// padding.
        /// </summary>
        private void OpenTile()
        {
            this.Height = 50;
        }

        /// <summary>
        /// 21 pixels leaves only the name row visible, matching the designer's starting size.
        /// </summary>
        private void CloseTile()
        {
            this.Height = 21;
        }

        /// <summary>
        /// Sets RemoveFlag before removing the tile from its parent, so code still holding a
        /// reference can tell it was deleted.
        /// </summary>
        private void DeleteIcon_Click(object sender, EventArgs e)
        {
            RemoveFlag = true;
            this.Parent.Controls.Remove(this);
        }

        /// <summary>
        /// For example 45 % with 90 minutes shows "Battery Level: 45% (90mins)", while a time of
        /// 9999 shows "DC Input" whatever the percent is.
        /// </summary>
        protected void UpdateBattery()
        {
            if (_BatteryTime != 9999)
                BatteryStatusLabel.Text = "Battery Level: " + _BatteryPercent.ToString() + "% (" + _BatteryTime.ToString() + "mins)";
            else
                BatteryStatusLabel.Text = "DC Input";
        }

        private void DeviceName_MouseEnter(object sender, EventArgs e)
        {
        }
        private void DeviceName_MouseLeave(object sender, EventArgs e)
        {
        }
        private void BatteryStatusLabel_MouseEnter(object sender, EventArgs e)
        {
        }
        private void BatteryStatusLabel_MouseLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Cycles IconState through 0, 1, 2, 3, 4 and back to 0, one step per second.
        /// </summary>
        private void ImageChangeTimer_Tick(object sender, EventArgs e)
        {
            if (IconState < 4)
                IconState++;
            else
                IconState = 0;

            UpdateIcon();
        }
        private void UpdateIcon()
        {
            
        }
        private void DeviceNameLabel_MouseUp(object sender, MouseEventArgs e)
        {
        }
        private void ShowVideoIcon_MouseUp(object sender, MouseEventArgs e)
        {
        }
        private void DeleteIcon_MouseUp(object sender, MouseEventArgs e)
        {
        }
        private void DeviceNameLabel_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void ShowVideoIcon_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void DeleteIcon_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void BatteryIcon_Click(object sender, EventArgs e)
        {
            TileClick();
        }
        private void DeviceNameLabel_Click(object sender, EventArgs e)
        {
            TileClick();
        }
        private void BatteryStatusLabel_Click(object sender, EventArgs e)
        {
            TileClick();
        }
        private void DeviceTile_Click(object sender, EventArgs e)
        {
            TileClick();
        }
        private void DeleteIcon_MouseEnter(object sender, EventArgs e)
        {
            DeleteIcon.Image = global::VE_Camera_Viewer.Properties.Resources.appbar_delete_open;
        }
        private void DeleteIcon_MouseLeave(object sender, EventArgs e)
        {
            DeleteIcon.Image = global::VE_Camera_Viewer.Properties.Resources.appbar_delete;
        }
        private void TileMouseDown(MouseEventArgs e)
        {
        }
        private void TileMouseUp(MouseEventArgs e)
        {
        }
        /// <summary>
        /// Raises TileClicked only when it has subscribers, then expands the tile to its full
        /// height.
        /// </summary>
        private void TileClick()
        {
            if (TileClicked != null)
                OnTileClicked(new EventArgs());

            OpenTile();
        }
        /// <summary>
        /// Callers must check TileClicked for null first, because calling the extension method on a
        /// null delegate throws.
        /// </summary>
        protected void OnTileClicked(EventArgs e)
        {
            TileClicked.CrossInvoke(this, e);
        }
        /// <summary>
        /// Follows the same pattern as TileClick: raise the event if anyone listens, then expand
        /// the tile.
        /// </summary>
        private void ListPositionChange()
        {
            if (ListPositionChanged != null)
                OnListPositionChanged(new EventArgs());

            OpenTile();
        }
        protected void OnListPositionChanged(EventArgs e)
        {
            ListPositionChanged.CrossInvoke(this, e);
        }

        /// <summary>
        /// Each second, for hand-added devices only, queues a status request and counts
        /// ResponseTimeout down; after a status reply sets it to 6, the seventh tick without a
        /// reply marks the device unavailable.
        /// </summary>
        private void RequestStatusTimer_Tick(object sender, EventArgs e)
        {
            if (!AutoDiscovered)
            {
                RequestDeviceStatus();

                if (ResponseTimeout > 0)
                {
                    ResponseTimeout--;
                }
                else
                {
                    // Written directly, so UpdateAvailability does not run from here and the alarm
                    // flags keep their last values.
                    _Available = false;
                }
            }
            
        }

        /// <summary>
        /// The timers were created with components as their container, so disposing it also stops
        /// them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a five-column, three-row layout: the name spans three columns of the first row
        /// beside the eye and delete icons, and the address and battery labels each span a full row
        /// below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.DeleteIcon = new System.Windows.Forms.PictureBox();
            this.AddressLabel = new MetroFramework.Controls.MetroLabel();
            this.BatteryStatusLabel = new MetroFramework.Controls.MetroLabel();
            this.DeviceNameLabel = new MetroFramework.Controls.MetroLabel();
            this.ShowVideoIcon = new System.Windows.Forms.PictureBox();
            this.ImageChangeTimer = new System.Windows.Forms.Timer(this.components);
            this.MouseEventTimer = new System.Windows.Forms.Timer(this.components);
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.RequestStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.MainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowVideoIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // MainLayout
            // 
            this.MainLayout.BackColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.MainLayout.ColumnCount = 5;
            this.MainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.MainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.MainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.MainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.MainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.MainLayout.Controls.Add(this.DeleteIcon, 4, 0);
            this.MainLayout.Controls.Add(this.AddressLabel, 0, 1);
            this.MainLayout.Controls.Add(this.BatteryStatusLabel, 0, 2);
            this.MainLayout.Controls.Add(this.DeviceNameLabel, 0, 0);
            this.MainLayout.Controls.Add(this.ShowVideoIcon, 3, 0);
            this.MainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayout.Location = new System.Drawing.Point(6, 1);
            this.MainLayout.Margin = new System.Windows.Forms.Padding(1);
            this.MainLayout.Name = "MainLayout";
            this.MainLayout.RowCount = 3;
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.MainLayout.Size = new System.Drawing.Size(187, 19);
            this.MainLayout.TabIndex = 0;
            // 
            // DeleteIcon
            // 
            this.DeleteIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeleteIcon.Image = global::VE_Camera_Viewer.Properties.Resources.appbar_delete;
            this.DeleteIcon.Location = new System.Drawing.Point(158, 0);
            this.DeleteIcon.Margin = new System.Windows.Forms.Padding(0);
            this.DeleteIcon.Name = "DeleteIcon";
            this.DeleteIcon.Size = new System.Drawing.Size(29, 20);
            this.DeleteIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DeleteIcon.TabIndex = 8;
            this.DeleteIcon.TabStop = false;
            this.DeleteIcon.Visible = false;
            this.DeleteIcon.Click += new System.EventHandler(this.DeleteIcon_Click);
            this.DeleteIcon.MouseEnter += new System.EventHandler(this.DeleteIcon_MouseEnter);
            this.DeleteIcon.MouseLeave += new System.EventHandler(this.DeleteIcon_MouseLeave);
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.BackColor = System.Drawing.Color.Transparent;
            this.MainLayout.SetColumnSpan(this.AddressLabel, 5);
            this.AddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddressLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.AddressLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.AddressLabel.ForeColor = System.Drawing.Color.Gray;
            this.AddressLabel.Location = new System.Drawing.Point(3, 20);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(181, 14);
            this.AddressLabel.TabIndex = 5;
            this.AddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddressLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.AddressLabel.UseCustomBackColor = true;
            this.AddressLabel.UseCustomForeColor = true;
            // 
            // BatteryStatusLabel
            // 
            this.BatteryStatusLabel.AutoSize = true;
            this.BatteryStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.MainLayout.SetColumnSpan(this.BatteryStatusLabel, 5);
            this.BatteryStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BatteryStatusLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.BatteryStatusLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.BatteryStatusLabel.ForeColor = System.Drawing.Color.Gray;
            this.BatteryStatusLabel.Location = new System.Drawing.Point(3, 34);
            this.BatteryStatusLabel.Name = "BatteryStatusLabel";
            this.BatteryStatusLabel.Size = new System.Drawing.Size(181, 14);
            this.BatteryStatusLabel.TabIndex = 3;
            this.BatteryStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BatteryStatusLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BatteryStatusLabel.UseCustomBackColor = true;
            this.BatteryStatusLabel.UseCustomForeColor = true;
            this.BatteryStatusLabel.Click += new System.EventHandler(this.BatteryStatusLabel_Click);
            this.BatteryStatusLabel.MouseEnter += new System.EventHandler(this.BatteryStatusLabel_MouseEnter);
            this.BatteryStatusLabel.MouseLeave += new System.EventHandler(this.BatteryStatusLabel_MouseLeave);
            // 
            // DeviceNameLabel
            // 
            this.DeviceNameLabel.AutoSize = true;
            this.DeviceNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.MainLayout.SetColumnSpan(this.DeviceNameLabel, 3);
            this.DeviceNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceNameLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.DeviceNameLabel.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.DeviceNameLabel.Location = new System.Drawing.Point(3, 0);
            this.DeviceNameLabel.Name = "DeviceNameLabel";
            this.DeviceNameLabel.Size = new System.Drawing.Size(126, 20);
            this.DeviceNameLabel.TabIndex = 0;
            this.DeviceNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DeviceNameLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.DeviceNameLabel.UseCustomBackColor = true;
            this.DeviceNameLabel.UseCustomForeColor = true;
            this.DeviceNameLabel.Click += new System.EventHandler(this.DeviceNameLabel_Click);
            this.DeviceNameLabel.MouseEnter += new System.EventHandler(this.DeviceName_MouseEnter);
            this.DeviceNameLabel.MouseLeave += new System.EventHandler(this.DeviceName_MouseLeave);
            // 
            // ShowVideoIcon
            // 
            this.ShowVideoIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShowVideoIcon.Image = global::VE_Camera_Viewer.Properties.Resources.appbar_eye_hide;
            this.ShowVideoIcon.Location = new System.Drawing.Point(132, 0);
            this.ShowVideoIcon.Margin = new System.Windows.Forms.Padding(0);
            this.ShowVideoIcon.Name = "ShowVideoIcon";
            this.ShowVideoIcon.Size = new System.Drawing.Size(26, 20);
            this.ShowVideoIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ShowVideoIcon.TabIndex = 7;
            this.ShowVideoIcon.TabStop = false;
            this.ShowVideoIcon.Click += new System.EventHandler(this.ShowVideoIcon_Click);
            // 
            // ImageChangeTimer
            // 
            this.ImageChangeTimer.Enabled = true;
            this.ImageChangeTimer.Interval = 1000;
            this.ImageChangeTimer.Tick += new System.EventHandler(this.ImageChangeTimer_Tick);
            // 
            // MouseEventTimer
            // 
            this.MouseEventTimer.Enabled = true;
            this.MouseEventTimer.Tick += new System.EventHandler(this.MouseEventTimer_Tick);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Enabled = true;
            this.UpdateTimer.Interval = 25;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // RequestStatusTimer
            // 
            this.RequestStatusTimer.Enabled = true;
            this.RequestStatusTimer.Interval = 1000;
            this.RequestStatusTimer.Tick += new System.EventHandler(this.RequestStatusTimer_Tick);
            // 
            // DeviceTile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.Controls.Add(this.MainLayout);
            this.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.Name = "DeviceTile";
            this.Padding = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.Size = new System.Drawing.Size(194, 21);
            this.Load += new System.EventHandler(this.DeviceTile_Load);
            this.Click += new System.EventHandler(this.DeviceTile_Click);
            this.MainLayout.ResumeLayout(false);
            this.MainLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowVideoIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Extension used by the tile to raise its events on the right thread.
    /// </summary>
    public static class DelegateExpansion
    {
        /// <summary>
        /// If the delegate's Target is a Control that requires invoking, the call is marshalled
        /// through Control.Invoke and waits for it; otherwise it runs DynamicInvoke on the current
        /// thread and returns its result.
        /// </summary>
        public static object CrossInvoke(this Delegate delgt, object sender, EventArgs e)
        {
            if (delgt.Target is Control && ((Control)delgt.Target).InvokeRequired)
            {
                return ((Control)delgt.Target).Invoke(delgt, new[] { sender, e });
            }
            else
                return delgt.DynamicInvoke(sender, e);
        }
    }
}
