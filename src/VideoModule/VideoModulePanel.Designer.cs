using System.Drawing;
using System.Windows.Forms;

namespace VideoModule
{
    public partial class VideoModulePanel
    {
        private System.ComponentModel.IContainer components = null;

        private VideoPlayer.VideoPlayerDisplay Player;
        private RecordingSelector.RecordingSelectorControl Selector;
        private Panel StatusBar;
        private PictureBox ModeIcon;
        private MetroFramework.Controls.MetroLabel NameLabel;
        private PictureBox Alarm1Icon;
        private PictureBox Alarm2Icon;
        private PictureBox MotionIcon;
        private PictureBox LightIcon;
        private PictureBox RecordIcon;
        private PictureBox BatteryIcon;
        private CustomProgressBar BatteryBar;
        private PictureBox PlayButton;
        private PictureBox CloseButton;
        private PictureBox RefreshButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.Player = new VideoPlayer.VideoPlayerDisplay();
            this.Selector = new RecordingSelector.RecordingSelectorControl();
            this.StatusBar = new System.Windows.Forms.Panel();
            this.ModeIcon = NewIcon(Properties.Resources.LiveModeIcon, DockStyle.Left);
            this.NameLabel = new MetroFramework.Controls.MetroLabel();
            this.Alarm1Icon = NewIcon(Properties.Resources.IMG_ALARM1, DockStyle.Right);
            this.Alarm2Icon = NewIcon(Properties.Resources.IMG_ALARM2, DockStyle.Right);
            this.MotionIcon = NewIcon(Properties.Resources.IMG_MOTION, DockStyle.Right);
            this.LightIcon = NewIcon(Properties.Resources.IMG_LIGHT, DockStyle.Right);
            this.RecordIcon = NewIcon(Properties.Resources.menutray_control_playrec, DockStyle.Right);
            this.BatteryIcon = NewIcon(Properties.Resources.IMG_BATT_CHG, DockStyle.Right);
            this.BatteryBar = new VideoModule.CustomProgressBar();
            this.PlayButton = NewIcon(Properties.Resources.menutray_control_play, DockStyle.Right);
            this.CloseButton = NewIcon(Properties.Resources.menutray_close, DockStyle.Right);
            this.RefreshButton = NewIcon(Properties.Resources.menutray_refresh, DockStyle.Right);
            this.StatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // Player
            // 
            this.Player.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Player.Name = "Player";
            // 
            // Selector (over the player, hidden until the play button asks for it)
            // 
            this.Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Selector.Name = "Selector";
            this.Selector.Visible = false;
            // 
            // NameLabel
            // 
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.NameLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.NameLabel.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NameLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.NameLabel.UseCustomBackColor = true;
            this.NameLabel.UseCustomForeColor = true;
            // 
            // BatteryBar
            // 
            this.BatteryBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.BatteryBar.HideProgressText = false;
            this.BatteryBar.Name = "BatteryBar";
            this.BatteryBar.PrintValue = false;
            this.BatteryBar.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BatteryBar.Width = 60;
            // 
            // Buttons
            // 
            this.PlayButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            this.CloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            this.RefreshButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // StatusBar (docked in reverse order of adding, so the last added sits rightmost)
            // 
            this.StatusBar.BackColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.StatusBar.Controls.Add(this.NameLabel);
            this.StatusBar.Controls.Add(this.ModeIcon);
            this.StatusBar.Controls.Add(this.Alarm1Icon);
            this.StatusBar.Controls.Add(this.Alarm2Icon);
            this.StatusBar.Controls.Add(this.MotionIcon);
            this.StatusBar.Controls.Add(this.LightIcon);
            this.StatusBar.Controls.Add(this.RecordIcon);
            this.StatusBar.Controls.Add(this.BatteryIcon);
            this.StatusBar.Controls.Add(this.BatteryBar);
            this.StatusBar.Controls.Add(this.PlayButton);
            this.StatusBar.Controls.Add(this.CloseButton);
            this.StatusBar.Controls.Add(this.RefreshButton);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Height = 22;
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Padding = new System.Windows.Forms.Padding(1);
            // 
            // VideoModulePanel
            // 
            this.BackColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.Controls.Add(this.Selector);
            this.Controls.Add(this.Player);
            this.Controls.Add(this.StatusBar);
            this.Name = "VideoModulePanel";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(369, 300);
            this.StatusBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// A 20 px status bar icon, docked to one side.
        /// </summary>
        private static PictureBox NewIcon(Image image, DockStyle dock)
        {
            PictureBox icon = new PictureBox();
            icon.Dock = dock;
            icon.Image = image;
            icon.Margin = new Padding(0);
            icon.Size = new Size(20, 20);
            icon.SizeMode = PictureBoxSizeMode.Zoom;
            icon.TabStop = false;
            return icon;
        }
    }
}
