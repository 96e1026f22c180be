namespace VE_Camera_Viewer
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.LayoutController = new System.Windows.Forms.TableLayoutPanel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.BTN_Tele = new MetroFramework.Controls.MetroButton();
            this.BTN_Wide = new MetroFramework.Controls.MetroButton();
            this.BTN_Left = new MetroFramework.Controls.MetroButton();
            this.BTN_Right = new MetroFramework.Controls.MetroButton();
            this.BTN_Down = new MetroFramework.Controls.MetroButton();
            this.BTN_Up = new MetroFramework.Controls.MetroButton();
            this.PTZSpeedBar = new MetroNumberBar();
            this.OptionsMenu = new System.Windows.Forms.TableLayoutPanel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.IconAddDevice = new System.Windows.Forms.PictureBox();
            this.IconSettings = new System.Windows.Forms.PictureBox();
            this.IconAdvancedLock = new System.Windows.Forms.PictureBox();
            this.Layout_1x1 = new System.Windows.Forms.PictureBox();
            this.Layout_2x2 = new System.Windows.Forms.PictureBox();
            this.Layout_3x3 = new System.Windows.Forms.PictureBox();
            this.Layout_9Icons = new System.Windows.Forms.PictureBox();
            this.LayoutLabel = new MetroFramework.Controls.MetroLabel();
            this.Layout_Video = new System.Windows.Forms.TableLayoutPanel();
            this.SystemTimer = new System.Windows.Forms.Timer(this.components);
            this.ActiveDeviceListPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.VideoLayoutContainer = new System.Windows.Forms.TableLayoutPanel();
            this.DeviceListHeading = new System.Windows.Forms.TableLayoutPanel();
            this.LabelDeviceList = new MetroFramework.Controls.MetroLabel();
            this.VideoPlayerTray = new System.Windows.Forms.TableLayoutPanel();
            this.VideoContainerTray = new System.Windows.Forms.TableLayoutPanel();
            this.DisplayUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.AddDevicePanel = new System.Windows.Forms.TableLayoutPanel();
            this.Add_ErrorLabel = new MetroFramework.Controls.MetroLabel();
            this.Add_BTN_Add = new MetroFramework.Controls.MetroButton();
            this.Add_Name = new MetroFramework.Controls.MetroTextBox();
            this.Add_Port = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.Add_Address = new MetroFramework.Controls.MetroTextBox();
            this.SettingsMenu = new System.Windows.Forms.TableLayoutPanel();
            this.Settings_MulticastOn = new MetroFramework.Controls.MetroRadioButton();
            this.Settings_MulticastOff = new MetroFramework.Controls.MetroRadioButton();
            this.Settings_UDP = new MetroFramework.Controls.MetroRadioButton();
            this.Settings_TCP = new MetroFramework.Controls.MetroRadioButton();
            this.Settings_MJPEG = new MetroFramework.Controls.MetroRadioButton();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.Settings_SaveBTN = new MetroFramework.Controls.MetroButton();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.Settings_H264 = new MetroFramework.Controls.MetroRadioButton();
            this.SettingsNetworkCache = new MetroNumberBar();
            this.LogoBox = new System.Windows.Forms.PictureBox();
            this.PowerMenu = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_Hide = new MetroFramework.Controls.MetroButton();
            this.BTN_FullScreen = new MetroFramework.Controls.MetroButton();
            this.BTN_Close = new MetroFramework.Controls.MetroButton();
            this.BTN_PWR_Logout = new MetroFramework.Controls.MetroButton();
            this.BTN_PWR_Restart = new MetroFramework.Controls.MetroButton();
            this.BTN_PWR_Shutdown = new MetroFramework.Controls.MetroButton();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.LayoutController.SuspendLayout();
            this.OptionsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconAddDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconAdvancedLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout_1x1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout_2x2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout_3x3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout_9Icons)).BeginInit();
            this.VideoLayoutContainer.SuspendLayout();
            this.DeviceListHeading.SuspendLayout();
            this.AddDevicePanel.SuspendLayout();
            this.SettingsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            this.PowerMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // LayoutController
            // 
            this.LayoutController.ColumnCount = 3;
            this.LayoutController.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.LayoutController.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.LayoutController.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.LayoutController.Controls.Add(this.metroLabel9, 0, 4);
            this.LayoutController.Controls.Add(this.BTN_Tele, 1, 1);
            this.LayoutController.Controls.Add(this.BTN_Wide, 1, 2);
            this.LayoutController.Controls.Add(this.BTN_Left, 0, 1);
            this.LayoutController.Controls.Add(this.BTN_Right, 2, 1);
            this.LayoutController.Controls.Add(this.BTN_Down, 1, 3);
            this.LayoutController.Controls.Add(this.BTN_Up, 1, 0);
            this.LayoutController.Controls.Add(this.PTZSpeedBar, 0, 5);
            this.LayoutController.Location = new System.Drawing.Point(13, 52);
            this.LayoutController.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.LayoutController.Name = "LayoutController";
            this.LayoutController.RowCount = 6;
            this.LayoutController.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33889F));
            this.LayoutController.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66278F));
            this.LayoutController.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66278F));
            this.LayoutController.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33555F));
            this.LayoutController.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.LayoutController.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.LayoutController.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.LayoutController.Size = new System.Drawing.Size(200, 238);
            this.LayoutController.TabIndex = 3;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.LayoutController.SetColumnSpan(this.metroLabel9, 3);
            this.metroLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel9.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel9.Location = new System.Drawing.Point(3, 198);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(194, 18);
            this.metroLabel9.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel9.TabIndex = 7;
            this.metroLabel9.Text = "Control Speed";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel9.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // BTN_Tele
            // 
            this.BTN_Tele.BackgroundImage = global::VE_Camera_Viewer.Properties.Resources.appbar_add;
            this.BTN_Tele.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Tele.DisplayFocus = true;
            this.BTN_Tele.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_Tele.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.BTN_Tele.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.BTN_Tele.Location = new System.Drawing.Point(69, 69);
            this.BTN_Tele.Name = "BTN_Tele";
            this.BTN_Tele.Size = new System.Drawing.Size(60, 27);
            this.BTN_Tele.Style = MetroFramework.MetroColorStyle.Blue;
            this.BTN_Tele.TabIndex = 5;
            this.BTN_Tele.TabStop = false;
            this.BTN_Tele.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_Tele.UseCustomBackColor = true;
            this.BTN_Tele.UseSelectable = true;
            this.BTN_Tele.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BTN_Tele_MouseDown);
            this.BTN_Tele.MouseLeave += new System.EventHandler(this.BTN_Tele_MouseLeave);
            this.BTN_Tele.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BTN_Tele_MouseUp);
            // 
            // BTN_Wide
            // 
            this.BTN_Wide.BackgroundImage = global::VE_Camera_Viewer.Properties.Resources.appbar_minus;
            this.BTN_Wide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Wide.DisplayFocus = true;
            this.BTN_Wide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_Wide.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.BTN_Wide.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.BTN_Wide.Location = new System.Drawing.Point(69, 102);
            this.BTN_Wide.Name = "BTN_Wide";
            this.BTN_Wide.Size = new System.Drawing.Size(60, 27);
            this.BTN_Wide.Style = MetroFramework.MetroColorStyle.Blue;
            this.BTN_Wide.TabIndex = 4;
            this.BTN_Wide.TabStop = false;
            this.BTN_Wide.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_Wide.UseCustomBackColor = true;
            this.BTN_Wide.UseSelectable = true;
            this.BTN_Wide.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BTN_Wide_MouseDown);
            this.BTN_Wide.MouseLeave += new System.EventHandler(this.BTN_Wide_MouseLeave);
            this.BTN_Wide.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BTN_Wide_MouseUp);
            // 
            // BTN_Left
            // 
            this.BTN_Left.BackgroundImage = global::VE_Camera_Viewer.Properties.Resources.appbar_chevron_left;
            this.BTN_Left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Left.DisplayFocus = true;
            this.BTN_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_Left.Location = new System.Drawing.Point(3, 69);
            this.BTN_Left.Name = "BTN_Left";
            this.LayoutController.SetRowSpan(this.BTN_Left, 2);
            this.BTN_Left.Size = new System.Drawing.Size(60, 60);
            this.BTN_Left.Style = MetroFramework.MetroColorStyle.Blue;
            this.BTN_Left.TabIndex = 3;
            this.BTN_Left.TabStop = false;
            this.BTN_Left.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_Left.UseSelectable = true;
            this.BTN_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BTN_Left_MouseDown);
            this.BTN_Left.MouseLeave += new System.EventHandler(this.BTN_Left_MouseLeave);
            this.BTN_Left.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BTN_Left_MouseUp);
            // 
            // BTN_Right
            // 
            this.BTN_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.BTN_Right.BackgroundImage = global::VE_Camera_Viewer.Properties.Resources.appbar_chevron_right;
            this.BTN_Right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Right.DisplayFocus = true;
            this.BTN_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_Right.Location = new System.Drawing.Point(135, 69);
            this.BTN_Right.Name = "BTN_Right";
            this.LayoutController.SetRowSpan(this.BTN_Right, 2);
            this.BTN_Right.Size = new System.Drawing.Size(62, 60);
            this.BTN_Right.TabIndex = 2;
            this.BTN_Right.TabStop = false;
            this.BTN_Right.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_Right.UseSelectable = true;
            this.BTN_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BTN_Right_MouseDown);
            this.BTN_Right.MouseLeave += new System.EventHandler(this.BTN_Right_MouseLeave);
            this.BTN_Right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BTN_Right_MouseUp);
            // 
            // BTN_Down
            // 
            this.BTN_Down.BackgroundImage = global::VE_Camera_Viewer.Properties.Resources.appbar_chevron_down;
            this.BTN_Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Down.DisplayFocus = true;
            this.BTN_Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_Down.Location = new System.Drawing.Point(69, 135);
            this.BTN_Down.Name = "BTN_Down";
            this.BTN_Down.Size = new System.Drawing.Size(60, 60);
            this.BTN_Down.Style = MetroFramework.MetroColorStyle.Blue;
            this.BTN_Down.TabIndex = 1;
            this.BTN_Down.TabStop = false;
            this.BTN_Down.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_Down.UseSelectable = true;
            this.BTN_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BTN_Down_MouseDown);
            this.BTN_Down.MouseLeave += new System.EventHandler(this.BTN_Down_MouseLeave);
            this.BTN_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BTN_Down_MouseUp);
            // 
            // BTN_Up
            // 
            this.BTN_Up.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.BTN_Up.BackgroundImage = global::VE_Camera_Viewer.Properties.Resources.appbar_chevron_up;
            this.BTN_Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Up.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_Up.Location = new System.Drawing.Point(69, 3);
            this.BTN_Up.Name = "BTN_Up";
            this.BTN_Up.Size = new System.Drawing.Size(60, 60);
            this.BTN_Up.Style = MetroFramework.MetroColorStyle.Blue;
            this.BTN_Up.TabIndex = 0;
            this.BTN_Up.TabStop = false;
            this.BTN_Up.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_Up.UseMnemonic = false;
            this.BTN_Up.UseSelectable = true;
            this.BTN_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BTN_Up_MouseDown);
            this.BTN_Up.MouseLeave += new System.EventHandler(this.BTN_Up_MouseLeave);
            this.BTN_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BTN_Up_MouseUp);
            // 
            // PTZSpeedBar
            // 
            this.PTZSpeedBar.BackColor = System.Drawing.Color.Transparent;
            this.PTZSpeedBar.ChangeDebounceCounter = 0;
            this.LayoutController.SetColumnSpan(this.PTZSpeedBar, 3);
            this.PTZSpeedBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PTZSpeedBar.Location = new System.Drawing.Point(3, 216);
            this.PTZSpeedBar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.PTZSpeedBar.Name = "PTZSpeedBar";
            this.PTZSpeedBar.OffLowMidHigh = false;
            this.PTZSpeedBar.Size = new System.Drawing.Size(194, 16);
            this.PTZSpeedBar.TabIndex = 6;
            this.PTZSpeedBar.Load += new System.EventHandler(this.PTZSpeedBar_Load);
            // 
            // OptionsMenu
            // 
            this.OptionsMenu.ColumnCount = 5;
            this.OptionsMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.OptionsMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.OptionsMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.OptionsMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.OptionsMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.OptionsMenu.Controls.Add(this.metroLabel8, 0, 3);
            this.OptionsMenu.Controls.Add(this.IconAddDevice, 2, 4);
            this.OptionsMenu.Controls.Add(this.IconSettings, 1, 4);
            this.OptionsMenu.Controls.Add(this.IconAdvancedLock, 0, 4);
            this.OptionsMenu.Controls.Add(this.Layout_1x1, 3, 1);
            this.OptionsMenu.Controls.Add(this.Layout_2x2, 2, 1);
            this.OptionsMenu.Controls.Add(this.Layout_3x3, 0, 1);
            this.OptionsMenu.Controls.Add(this.Layout_9Icons, 1, 1);
            this.OptionsMenu.Controls.Add(this.LayoutLabel, 0, 0);
            this.OptionsMenu.Location = new System.Drawing.Point(13, 290);
            this.OptionsMenu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.OptionsMenu.Name = "OptionsMenu";
            this.OptionsMenu.RowCount = 6;
            this.OptionsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.OptionsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.OptionsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.OptionsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.OptionsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.OptionsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.OptionsMenu.Size = new System.Drawing.Size(200, 106);
            this.OptionsMenu.TabIndex = 5;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.OptionsMenu.SetColumnSpan(this.metroLabel8, 4);
            this.metroLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel8.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel8.Location = new System.Drawing.Point(3, 53);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(194, 18);
            this.metroLabel8.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel8.TabIndex = 9;
            this.metroLabel8.Text = "Advanced Options";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel8.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // IconAddDevice
            // 
            this.IconAddDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IconAddDevice.Image = global::VE_Camera_Viewer.Properties.Resources.Icon40_AddAbove_Silver;
            this.IconAddDevice.Location = new System.Drawing.Point(110, 71);
            this.IconAddDevice.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.IconAddDevice.Name = "IconAddDevice";
            this.IconAddDevice.Size = new System.Drawing.Size(30, 30);
            this.IconAddDevice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.IconAddDevice.TabIndex = 8;
            this.IconAddDevice.TabStop = false;
            this.IconAddDevice.Tag = "SilverAdd";
            this.IconAddDevice.Click += new System.EventHandler(this.IconAddDevice_Click);
            this.IconAddDevice.MouseEnter += new System.EventHandler(this.IconAddDevice_MouseEnter);
            this.IconAddDevice.MouseLeave += new System.EventHandler(this.IconAddDevice_MouseLeave);
            // 
            // IconSettings
            // 
            this.IconSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IconSettings.Image = global::VE_Camera_Viewer.Properties.Resources.Icon40_settings_silver;
            this.IconSettings.Location = new System.Drawing.Point(60, 71);
            this.IconSettings.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.IconSettings.Name = "IconSettings";
            this.IconSettings.Size = new System.Drawing.Size(30, 30);
            this.IconSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.IconSettings.TabIndex = 7;
            this.IconSettings.TabStop = false;
            this.IconSettings.Tag = "SilverSet";
            this.IconSettings.Click += new System.EventHandler(this.IconSettings_Click);
            this.IconSettings.MouseEnter += new System.EventHandler(this.IconSettings_MouseEnter);
            this.IconSettings.MouseLeave += new System.EventHandler(this.IconSettings_MouseLeave);
            // 
            // IconAdvancedLock
            // 
            this.IconAdvancedLock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IconAdvancedLock.Image = global::VE_Camera_Viewer.Properties.Resources.Icon40_Lock_Silver;
            this.IconAdvancedLock.Location = new System.Drawing.Point(10, 71);
            this.IconAdvancedLock.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.IconAdvancedLock.Name = "IconAdvancedLock";
            this.IconAdvancedLock.Size = new System.Drawing.Size(30, 30);
            this.IconAdvancedLock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.IconAdvancedLock.TabIndex = 1;
            this.IconAdvancedLock.TabStop = false;
            this.IconAdvancedLock.Click += new System.EventHandler(this.AdvancedLock_Click);
            // 
            // Layout_1x1
            // 
            this.Layout_1x1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Layout_1x1.Image = global::VE_Camera_Viewer.Properties.Resources.Layout4;
            this.Layout_1x1.Location = new System.Drawing.Point(151, 19);
            this.Layout_1x1.Margin = new System.Windows.Forms.Padding(1);
            this.Layout_1x1.Name = "Layout_1x1";
            this.Layout_1x1.Size = new System.Drawing.Size(48, 28);
            this.Layout_1x1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Layout_1x1.TabIndex = 5;
            this.Layout_1x1.TabStop = false;
            this.Layout_1x1.Click += new System.EventHandler(this.Layout_1x1_Click);
            this.Layout_1x1.MouseEnter += new System.EventHandler(this.Layout_1x1_MouseEnter);
            this.Layout_1x1.MouseLeave += new System.EventHandler(this.Layout_1x1_MouseLeave);
            // 
            // Layout_2x2
            // 
            this.Layout_2x2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Layout_2x2.Image = global::VE_Camera_Viewer.Properties.Resources.Layout3;
            this.Layout_2x2.Location = new System.Drawing.Point(101, 19);
            this.Layout_2x2.Margin = new System.Windows.Forms.Padding(1);
            this.Layout_2x2.Name = "Layout_2x2";
            this.Layout_2x2.Size = new System.Drawing.Size(48, 28);
            this.Layout_2x2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Layout_2x2.TabIndex = 4;
            this.Layout_2x2.TabStop = false;
            this.Layout_2x2.Click += new System.EventHandler(this.LayoutLargeThumbs_Click);
            this.Layout_2x2.MouseEnter += new System.EventHandler(this.Layout_2x2_MouseEnter);
            this.Layout_2x2.MouseLeave += new System.EventHandler(this.Layout_2x2_MouseLeave);
            // 
            // Layout_3x3
            // 
            this.Layout_3x3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Layout_3x3.Image = global::VE_Camera_Viewer.Properties.Resources.Layout1;
            this.Layout_3x3.Location = new System.Drawing.Point(1, 19);
            this.Layout_3x3.Margin = new System.Windows.Forms.Padding(1);
            this.Layout_3x3.Name = "Layout_3x3";
            this.Layout_3x3.Size = new System.Drawing.Size(48, 28);
            this.Layout_3x3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Layout_3x3.TabIndex = 2;
            this.Layout_3x3.TabStop = false;
            this.Layout_3x3.Click += new System.EventHandler(this.LayoutGrid_Click);
            this.Layout_3x3.MouseEnter += new System.EventHandler(this.Layout_3x3_MouseEnter);
            this.Layout_3x3.MouseLeave += new System.EventHandler(this.Layout_3x3_MouseLeave);
            // 
            // Layout_9Icons
            // 
            this.Layout_9Icons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Layout_9Icons.Image = global::VE_Camera_Viewer.Properties.Resources.Layout2;
            this.Layout_9Icons.Location = new System.Drawing.Point(51, 19);
            this.Layout_9Icons.Margin = new System.Windows.Forms.Padding(1);
            this.Layout_9Icons.Name = "Layout_9Icons";
            this.Layout_9Icons.Size = new System.Drawing.Size(48, 28);
            this.Layout_9Icons.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Layout_9Icons.TabIndex = 3;
            this.Layout_9Icons.TabStop = false;
            this.Layout_9Icons.Click += new System.EventHandler(this.LayoutThumbs_Click);
            this.Layout_9Icons.MouseEnter += new System.EventHandler(this.Layout_9Icons_MouseEnter);
            this.Layout_9Icons.MouseLeave += new System.EventHandler(this.Layout_9Icons_MouseLeave);
            // 
            // LayoutLabel
            // 
            this.LayoutLabel.AutoSize = true;
            this.OptionsMenu.SetColumnSpan(this.LayoutLabel, 4);
            this.LayoutLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.LayoutLabel.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LayoutLabel.Location = new System.Drawing.Point(3, 0);
            this.LayoutLabel.Name = "LayoutLabel";
            this.LayoutLabel.Size = new System.Drawing.Size(194, 18);
            this.LayoutLabel.Style = MetroFramework.MetroColorStyle.Teal;
            this.LayoutLabel.TabIndex = 6;
            this.LayoutLabel.Text = "Layout Options";
            this.LayoutLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // Layout_Video
            // 
            this.Layout_Video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.Layout_Video.ColumnCount = 31;
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Layout_Video.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Layout_Video.Location = new System.Drawing.Point(0, 0);
            this.Layout_Video.Margin = new System.Windows.Forms.Padding(0);
            this.Layout_Video.Name = "Layout_Video";
            this.Layout_Video.RowCount = 31;
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333335F));
            this.Layout_Video.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Layout_Video.Size = new System.Drawing.Size(1047, 714);
            this.Layout_Video.TabIndex = 7;
            this.Layout_Video.Resize += new System.EventHandler(this.Layout_Video_Resize);
            // 
            // SystemTimer
            // 
            this.SystemTimer.Enabled = true;
            this.SystemTimer.Interval = 500;
            this.SystemTimer.Tick += new System.EventHandler(this.SystemTimer_Tick);
            // 
            // ActiveDeviceListPanel
            // 
            this.ActiveDeviceListPanel.AllowDrop = true;
            this.ActiveDeviceListPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ActiveDeviceListPanel.AutoScroll = true;
            this.ActiveDeviceListPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.ActiveDeviceListPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.ActiveDeviceListPanel.Location = new System.Drawing.Point(13, 414);
            this.ActiveDeviceListPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ActiveDeviceListPanel.Name = "ActiveDeviceListPanel";
            this.ActiveDeviceListPanel.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ActiveDeviceListPanel.Size = new System.Drawing.Size(200, 307);
            this.ActiveDeviceListPanel.TabIndex = 9;
            this.ActiveDeviceListPanel.WrapContents = false;
            this.ActiveDeviceListPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.ActiveDeviceListPanel_ControlAdded);
            this.ActiveDeviceListPanel.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.ActiveDeviceListPanel_ControlRemoved);
            this.ActiveDeviceListPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.ActiveDeviceListPanel_DragDrop);
            this.ActiveDeviceListPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.ActiveDeviceListPanel_DragEnter);
            this.ActiveDeviceListPanel.DragOver += new System.Windows.Forms.DragEventHandler(this.ActiveDeviceListPanel_DragOver);
            // 
            // VideoLayoutContainer
            // 
            this.VideoLayoutContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VideoLayoutContainer.ColumnCount = 1;
            this.VideoLayoutContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.VideoLayoutContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.VideoLayoutContainer.Controls.Add(this.Layout_Video, 0, 0);
            this.VideoLayoutContainer.Location = new System.Drawing.Point(220, 33);
            this.VideoLayoutContainer.Name = "VideoLayoutContainer";
            this.VideoLayoutContainer.RowCount = 1;
            this.VideoLayoutContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.VideoLayoutContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 714F));
            this.VideoLayoutContainer.Size = new System.Drawing.Size(1047, 714);
            this.VideoLayoutContainer.TabIndex = 10;
            this.VideoLayoutContainer.Resize += new System.EventHandler(this.VideoLayoutContainer_Resize);
            // 
            // DeviceListHeading
            // 
            this.DeviceListHeading.ColumnCount = 1;
            this.DeviceListHeading.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.DeviceListHeading.Controls.Add(this.LabelDeviceList, 0, 0);
            this.DeviceListHeading.Location = new System.Drawing.Point(13, 396);
            this.DeviceListHeading.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.DeviceListHeading.Name = "DeviceListHeading";
            this.DeviceListHeading.RowCount = 1;
            this.DeviceListHeading.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.DeviceListHeading.Size = new System.Drawing.Size(200, 18);
            this.DeviceListHeading.TabIndex = 11;
            // 
            // LabelDeviceList
            // 
            this.LabelDeviceList.AutoSize = true;
            this.LabelDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDeviceList.FontSize = MetroFramework.MetroLabelSize.Small;
            this.LabelDeviceList.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.LabelDeviceList.Location = new System.Drawing.Point(3, 0);
            this.LabelDeviceList.Name = "LabelDeviceList";
            this.LabelDeviceList.Size = new System.Drawing.Size(194, 18);
            this.LabelDeviceList.Style = MetroFramework.MetroColorStyle.Silver;
            this.LabelDeviceList.TabIndex = 0;
            this.LabelDeviceList.Text = "Camera List";
            this.LabelDeviceList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDeviceList.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // VideoPlayerTray
            // 
            this.VideoPlayerTray.ColumnCount = 10;
            this.VideoPlayerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoPlayerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoPlayerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoPlayerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoPlayerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoPlayerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoPlayerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoPlayerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoPlayerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoPlayerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoPlayerTray.Location = new System.Drawing.Point(220, 63);
            this.VideoPlayerTray.Name = "VideoPlayerTray";
            this.VideoPlayerTray.RowCount = 1;
            this.VideoPlayerTray.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.VideoPlayerTray.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.VideoPlayerTray.Size = new System.Drawing.Size(1047, 104);
            this.VideoPlayerTray.TabIndex = 0;
            this.VideoPlayerTray.Visible = false;
            // 
            // VideoContainerTray
            // 
            this.VideoContainerTray.ColumnCount = 10;
            this.VideoContainerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoContainerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoContainerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoContainerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoContainerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoContainerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoContainerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoContainerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoContainerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoContainerTray.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.VideoContainerTray.Location = new System.Drawing.Point(220, 165);
            this.VideoContainerTray.Name = "VideoContainerTray";
            this.VideoContainerTray.RowCount = 1;
            this.VideoContainerTray.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.VideoContainerTray.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.VideoContainerTray.Size = new System.Drawing.Size(1047, 104);
            this.VideoContainerTray.TabIndex = 12;
            this.VideoContainerTray.Visible = false;
            // 
            // DisplayUpdateTimer
            // 
            this.DisplayUpdateTimer.Enabled = true;
            this.DisplayUpdateTimer.Tick += new System.EventHandler(this.DisplayUpdateTimer_Tick);
            // 
            // AddDevicePanel
            // 
            this.AddDevicePanel.ColumnCount = 1;
            this.AddDevicePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AddDevicePanel.Controls.Add(this.Add_ErrorLabel, 0, 8);
            this.AddDevicePanel.Controls.Add(this.Add_BTN_Add, 0, 6);
            this.AddDevicePanel.Controls.Add(this.Add_Name, 0, 5);
            this.AddDevicePanel.Controls.Add(this.Add_Port, 0, 3);
            this.AddDevicePanel.Controls.Add(this.metroLabel3, 0, 2);
            this.AddDevicePanel.Controls.Add(this.metroLabel1, 0, 4);
            this.AddDevicePanel.Controls.Add(this.metroLabel2, 0, 0);
            this.AddDevicePanel.Controls.Add(this.Add_Address, 0, 1);
            this.AddDevicePanel.Location = new System.Drawing.Point(13, 396);
            this.AddDevicePanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AddDevicePanel.Name = "AddDevicePanel";
            this.AddDevicePanel.RowCount = 10;
            this.AddDevicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.AddDevicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.AddDevicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.AddDevicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.AddDevicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.AddDevicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.AddDevicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.AddDevicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.AddDevicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.AddDevicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AddDevicePanel.Size = new System.Drawing.Size(200, 0);
            this.AddDevicePanel.TabIndex = 13;
            // 
            // Add_ErrorLabel
            // 
            this.Add_ErrorLabel.AutoSize = true;
            this.Add_ErrorLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AddDevicePanel.SetColumnSpan(this.Add_ErrorLabel, 3);
            this.Add_ErrorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_ErrorLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.Add_ErrorLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(17)))), ((int)(((byte)(65)))));
            this.Add_ErrorLabel.Location = new System.Drawing.Point(3, 188);
            this.Add_ErrorLabel.Name = "Add_ErrorLabel";
            this.Add_ErrorLabel.Size = new System.Drawing.Size(194, 22);
            this.Add_ErrorLabel.Style = MetroFramework.MetroColorStyle.Teal;
            this.Add_ErrorLabel.TabIndex = 16;
            this.Add_ErrorLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.Add_ErrorLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Add_ErrorLabel.UseCustomForeColor = true;
            // 
            // Add_BTN_Add
            // 
            this.Add_BTN_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Add_BTN_Add.DisplayFocus = true;
            this.Add_BTN_Add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_BTN_Add.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.Add_BTN_Add.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Add_BTN_Add.Location = new System.Drawing.Point(33, 135);
            this.Add_BTN_Add.Margin = new System.Windows.Forms.Padding(33, 3, 33, 3);
            this.Add_BTN_Add.Name = "Add_BTN_Add";
            this.Add_BTN_Add.Size = new System.Drawing.Size(134, 22);
            this.Add_BTN_Add.Style = MetroFramework.MetroColorStyle.Silver;
            this.Add_BTN_Add.TabIndex = 14;
            this.Add_BTN_Add.Text = "Add Camera";
            this.Add_BTN_Add.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Add_BTN_Add.UseCustomBackColor = true;
            this.Add_BTN_Add.UseSelectable = true;
            this.Add_BTN_Add.Click += new System.EventHandler(this.Add_BTN_Add_Click);
            // 
            // Add_Name
            // 
            // 
            // 
            // 
            this.Add_Name.CustomButton.Image = null;
            this.Add_Name.CustomButton.Location = new System.Drawing.Point(174, 2);
            this.Add_Name.CustomButton.Name = "";
            this.Add_Name.CustomButton.Size = new System.Drawing.Size(17, 17);
            this.Add_Name.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.Add_Name.CustomButton.TabIndex = 1;
            this.Add_Name.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.Add_Name.CustomButton.UseSelectable = true;
            this.Add_Name.CustomButton.Visible = false;
            this.Add_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_Name.Lines = new string[0];
            this.Add_Name.Location = new System.Drawing.Point(3, 110);
            this.Add_Name.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Add_Name.MaxLength = 15;
            this.Add_Name.Name = "Add_Name";
            this.Add_Name.PasswordChar = '\0';
            this.Add_Name.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Add_Name.SelectedText = "";
            this.Add_Name.SelectionLength = 0;
            this.Add_Name.SelectionStart = 0;
            this.Add_Name.ShortcutsEnabled = true;
            this.Add_Name.Size = new System.Drawing.Size(194, 22);
            this.Add_Name.Style = MetroFramework.MetroColorStyle.Teal;
            this.Add_Name.TabIndex = 13;
            this.Add_Name.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Add_Name.UseSelectable = true;
            this.Add_Name.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.Add_Name.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.Add_Name.Validated += new System.EventHandler(this.Add_Name_Validated);
            // 
            // Add_Port
            // 
            // 
            // 
            // 
            this.Add_Port.CustomButton.Image = null;
            this.Add_Port.CustomButton.Location = new System.Drawing.Point(174, 2);
            this.Add_Port.CustomButton.Name = "";
            this.Add_Port.CustomButton.Size = new System.Drawing.Size(17, 17);
            this.Add_Port.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.Add_Port.CustomButton.TabIndex = 1;
            this.Add_Port.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.Add_Port.CustomButton.UseSelectable = true;
            this.Add_Port.CustomButton.Visible = false;
            this.Add_Port.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_Port.Lines = new string[0];
            this.Add_Port.Location = new System.Drawing.Point(3, 66);
            this.Add_Port.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Add_Port.MaxLength = 5;
            this.Add_Port.Name = "Add_Port";
            this.Add_Port.PasswordChar = '\0';
            this.Add_Port.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Add_Port.SelectedText = "";
            this.Add_Port.SelectionLength = 0;
            this.Add_Port.SelectionStart = 0;
            this.Add_Port.ShortcutsEnabled = true;
            this.Add_Port.Size = new System.Drawing.Size(194, 22);
            this.Add_Port.Style = MetroFramework.MetroColorStyle.Teal;
            this.Add_Port.TabIndex = 12;
            this.Add_Port.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Add_Port.UseSelectable = true;
            this.Add_Port.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.Add_Port.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.Add_Port.Validated += new System.EventHandler(this.Add_Port_Validated);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AddDevicePanel.SetColumnSpan(this.metroLabel3, 3);
            this.metroLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(3, 44);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(194, 22);
            this.metroLabel3.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel3.TabIndex = 10;
            this.metroLabel3.Text = "Control Port:";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.metroLabel3.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AddDevicePanel.SetColumnSpan(this.metroLabel1, 3);
            this.metroLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(3, 88);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(194, 22);
            this.metroLabel1.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel1.TabIndex = 9;
            this.metroLabel1.Text = "Camera Name:";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.metroLabel1.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AddDevicePanel.SetColumnSpan(this.metroLabel2, 3);
            this.metroLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(3, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(194, 22);
            this.metroLabel2.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel2.TabIndex = 8;
            this.metroLabel2.Text = "Camera Address:";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.metroLabel2.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // Add_Address
            // 
            // 
            // 
            // 
            this.Add_Address.CustomButton.Image = null;
            this.Add_Address.CustomButton.Location = new System.Drawing.Point(174, 2);
            this.Add_Address.CustomButton.Name = "";
            this.Add_Address.CustomButton.Size = new System.Drawing.Size(17, 17);
            this.Add_Address.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.Add_Address.CustomButton.TabIndex = 1;
            this.Add_Address.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.Add_Address.CustomButton.UseSelectable = true;
            this.Add_Address.CustomButton.Visible = false;
            this.Add_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_Address.Lines = new string[0];
            this.Add_Address.Location = new System.Drawing.Point(3, 22);
            this.Add_Address.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Add_Address.MaxLength = 32767;
            this.Add_Address.Name = "Add_Address";
            this.Add_Address.PasswordChar = '\0';
            this.Add_Address.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Add_Address.SelectedText = "";
            this.Add_Address.SelectionLength = 0;
            this.Add_Address.SelectionStart = 0;
            this.Add_Address.ShortcutsEnabled = true;
            this.Add_Address.Size = new System.Drawing.Size(194, 22);
            this.Add_Address.Style = MetroFramework.MetroColorStyle.Teal;
            this.Add_Address.TabIndex = 11;
            this.Add_Address.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Add_Address.UseSelectable = true;
            this.Add_Address.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.Add_Address.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.Add_Address.TextChanged += new System.EventHandler(this.Add_Address_TextChanged);
            this.Add_Address.Validated += new System.EventHandler(this.Add_Address_Validated);
            // 
            // SettingsMenu
            // 
            this.SettingsMenu.ColumnCount = 2;
            this.SettingsMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.SettingsMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.SettingsMenu.Controls.Add(this.Settings_MulticastOn, 1, 7);
            this.SettingsMenu.Controls.Add(this.Settings_MulticastOff, 0, 7);
            this.SettingsMenu.Controls.Add(this.Settings_UDP, 1, 5);
            this.SettingsMenu.Controls.Add(this.Settings_TCP, 0, 5);
            this.SettingsMenu.Controls.Add(this.Settings_MJPEG, 1, 3);
            this.SettingsMenu.Controls.Add(this.metroLabel4, 0, 6);
            this.SettingsMenu.Controls.Add(this.Settings_SaveBTN, 0, 8);
            this.SettingsMenu.Controls.Add(this.metroLabel5, 0, 2);
            this.SettingsMenu.Controls.Add(this.metroLabel6, 0, 4);
            this.SettingsMenu.Controls.Add(this.metroLabel7, 0, 0);
            this.SettingsMenu.Controls.Add(this.Settings_H264, 0, 3);
            this.SettingsMenu.Controls.Add(this.SettingsNetworkCache, 0, 1);
            this.SettingsMenu.Location = new System.Drawing.Point(13, 396);
            this.SettingsMenu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.SettingsMenu.Name = "SettingsMenu";
            this.SettingsMenu.RowCount = 12;
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.SettingsMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SettingsMenu.Size = new System.Drawing.Size(200, 0);
            this.SettingsMenu.TabIndex = 15;
            // 
            // Settings_MulticastOn
            // 
            this.Settings_MulticastOn.AutoCheck = false;
            this.Settings_MulticastOn.AutoSize = true;
            this.Settings_MulticastOn.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Settings_MulticastOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_MulticastOn.Location = new System.Drawing.Point(105, 157);
            this.Settings_MulticastOn.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.Settings_MulticastOn.Name = "Settings_MulticastOn";
            this.Settings_MulticastOn.Size = new System.Drawing.Size(92, 16);
            this.Settings_MulticastOn.Style = MetroFramework.MetroColorStyle.Silver;
            this.Settings_MulticastOn.TabIndex = 22;
            this.Settings_MulticastOn.Text = "On";
            this.Settings_MulticastOn.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Settings_MulticastOn.UseSelectable = true;
            this.Settings_MulticastOn.Click += new System.EventHandler(this.Settings_MulticastOn_Click);
            // 
            // Settings_MulticastOff
            // 
            this.Settings_MulticastOff.AutoCheck = false;
            this.Settings_MulticastOff.AutoSize = true;
            this.Settings_MulticastOff.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Settings_MulticastOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_MulticastOff.Location = new System.Drawing.Point(5, 157);
            this.Settings_MulticastOff.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.Settings_MulticastOff.Name = "Settings_MulticastOff";
            this.Settings_MulticastOff.Size = new System.Drawing.Size(92, 16);
            this.Settings_MulticastOff.Style = MetroFramework.MetroColorStyle.Silver;
            this.Settings_MulticastOff.TabIndex = 21;
            this.Settings_MulticastOff.Text = "Off";
            this.Settings_MulticastOff.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Settings_MulticastOff.UseSelectable = true;
            this.Settings_MulticastOff.Click += new System.EventHandler(this.Settings_MulticastOff_Click);
            // 
            // Settings_UDP
            // 
            this.Settings_UDP.AutoCheck = false;
            this.Settings_UDP.AutoSize = true;
            this.Settings_UDP.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Settings_UDP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_UDP.Location = new System.Drawing.Point(105, 113);
            this.Settings_UDP.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.Settings_UDP.Name = "Settings_UDP";
            this.Settings_UDP.Size = new System.Drawing.Size(92, 16);
            this.Settings_UDP.Style = MetroFramework.MetroColorStyle.Silver;
            this.Settings_UDP.TabIndex = 20;
            this.Settings_UDP.Text = "UDP";
            this.Settings_UDP.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Settings_UDP.UseSelectable = true;
            this.Settings_UDP.Click += new System.EventHandler(this.Settings_UDP_Click);
            // 
            // Settings_TCP
            // 
            this.Settings_TCP.AutoCheck = false;
            this.Settings_TCP.AutoSize = true;
            this.Settings_TCP.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Settings_TCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_TCP.Location = new System.Drawing.Point(5, 113);
            this.Settings_TCP.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.Settings_TCP.Name = "Settings_TCP";
            this.Settings_TCP.Size = new System.Drawing.Size(92, 16);
            this.Settings_TCP.Style = MetroFramework.MetroColorStyle.Silver;
            this.Settings_TCP.TabIndex = 19;
            this.Settings_TCP.Text = "TCP";
            this.Settings_TCP.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Settings_TCP.UseSelectable = true;
            this.Settings_TCP.Click += new System.EventHandler(this.Settings_TCP_Click);
            // 
            // Settings_MJPEG
            // 
            this.Settings_MJPEG.AutoCheck = false;
            this.Settings_MJPEG.AutoSize = true;
            this.Settings_MJPEG.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Settings_MJPEG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_MJPEG.Location = new System.Drawing.Point(105, 69);
            this.Settings_MJPEG.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.Settings_MJPEG.Name = "Settings_MJPEG";
            this.Settings_MJPEG.Size = new System.Drawing.Size(92, 16);
            this.Settings_MJPEG.Style = MetroFramework.MetroColorStyle.Silver;
            this.Settings_MJPEG.TabIndex = 18;
            this.Settings_MJPEG.Text = "Motion JPEG";
            this.Settings_MJPEG.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Settings_MJPEG.UseSelectable = true;
            this.Settings_MJPEG.Click += new System.EventHandler(this.Settings_MJPEG_Click);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.SettingsMenu.SetColumnSpan(this.metroLabel4, 2);
            this.metroLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(3, 132);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(194, 22);
            this.metroLabel4.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel4.TabIndex = 16;
            this.metroLabel4.Text = "Force Multicast:";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel4.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // Settings_SaveBTN
            // 
            this.Settings_SaveBTN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SettingsMenu.SetColumnSpan(this.Settings_SaveBTN, 2);
            this.Settings_SaveBTN.DisplayFocus = true;
            this.Settings_SaveBTN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_SaveBTN.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.Settings_SaveBTN.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Settings_SaveBTN.Location = new System.Drawing.Point(33, 179);
            this.Settings_SaveBTN.Margin = new System.Windows.Forms.Padding(33, 3, 33, 3);
            this.Settings_SaveBTN.Name = "Settings_SaveBTN";
            this.Settings_SaveBTN.Size = new System.Drawing.Size(134, 22);
            this.Settings_SaveBTN.Style = MetroFramework.MetroColorStyle.Silver;
            this.Settings_SaveBTN.TabIndex = 14;
            this.Settings_SaveBTN.Text = "Save Settings";
            this.Settings_SaveBTN.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Settings_SaveBTN.UseCustomBackColor = true;
            this.Settings_SaveBTN.UseSelectable = true;
            this.Settings_SaveBTN.Click += new System.EventHandler(this.Settings_SaveBTN_Click);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.SettingsMenu.SetColumnSpan(this.metroLabel5, 2);
            this.metroLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel5.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel5.Location = new System.Drawing.Point(3, 44);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(194, 22);
            this.metroLabel5.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel5.TabIndex = 10;
            this.metroLabel5.Text = "Encoder Type:";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel5.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.SettingsMenu.SetColumnSpan(this.metroLabel6, 2);
            this.metroLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel6.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel6.Location = new System.Drawing.Point(3, 88);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(194, 22);
            this.metroLabel6.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel6.TabIndex = 9;
            this.metroLabel6.Text = "Internet Protocol:";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel6.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.SettingsMenu.SetColumnSpan(this.metroLabel7, 2);
            this.metroLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel7.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel7.Location = new System.Drawing.Point(3, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(194, 22);
            this.metroLabel7.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel7.TabIndex = 8;
            this.metroLabel7.Text = "Network Cache Size:";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel7.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // Settings_H264
            // 
            this.Settings_H264.AutoCheck = false;
            this.Settings_H264.AutoSize = true;
            this.Settings_H264.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Settings_H264.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings_H264.Location = new System.Drawing.Point(5, 69);
            this.Settings_H264.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.Settings_H264.Name = "Settings_H264";
            this.Settings_H264.Size = new System.Drawing.Size(92, 16);
            this.Settings_H264.Style = MetroFramework.MetroColorStyle.Silver;
            this.Settings_H264.TabIndex = 17;
            this.Settings_H264.Text = "H.264";
            this.Settings_H264.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Settings_H264.UseSelectable = true;
            this.Settings_H264.Click += new System.EventHandler(this.Settings_H264_Click);
            // 
            // SettingsNetworkCache
            // 
            this.SettingsNetworkCache.BackColor = System.Drawing.Color.Transparent;
            this.SettingsNetworkCache.ChangeDebounceCounter = 0;
            this.SettingsMenu.SetColumnSpan(this.SettingsNetworkCache, 2);
            this.SettingsNetworkCache.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SettingsNetworkCache.Location = new System.Drawing.Point(3, 23);
            this.SettingsNetworkCache.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.SettingsNetworkCache.Name = "SettingsNetworkCache";
            this.SettingsNetworkCache.OffLowMidHigh = false;
            this.SettingsNetworkCache.Size = new System.Drawing.Size(194, 20);
            this.SettingsNetworkCache.TabIndex = 23;
            // 
            // LogoBox
            // 
            this.LogoBox.Image = global::VE_Camera_Viewer.Properties.Resources.Logo;
            this.LogoBox.Location = new System.Drawing.Point(13, 7);
            this.LogoBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.LogoBox.Name = "LogoBox";
            this.LogoBox.Size = new System.Drawing.Size(200, 45);
            this.LogoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LogoBox.TabIndex = 14;
            this.LogoBox.TabStop = false;
            this.LogoBox.Click += new System.EventHandler(this.LogoBox_Click);
            // 
            // PowerMenu
            // 
            this.PowerMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PowerMenu.ColumnCount = 6;
            this.PowerMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.PowerMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.PowerMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.PowerMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PowerMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PowerMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.PowerMenu.Controls.Add(this.BTN_Hide, 3, 0);
            this.PowerMenu.Controls.Add(this.BTN_FullScreen, 4, 0);
            this.PowerMenu.Controls.Add(this.BTN_Close, 5, 0);
            this.PowerMenu.Controls.Add(this.BTN_PWR_Logout, 0, 0);
            this.PowerMenu.Controls.Add(this.BTN_PWR_Restart, 0, 0);
            this.PowerMenu.Controls.Add(this.BTN_PWR_Shutdown, 2, 0);
            this.PowerMenu.Location = new System.Drawing.Point(13, 724);
            this.PowerMenu.Name = "PowerMenu";
            this.PowerMenu.RowCount = 1;
            this.PowerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PowerMenu.Size = new System.Drawing.Size(200, 23);
            this.PowerMenu.TabIndex = 16;
            // 
            // BTN_Hide
            // 
            this.BTN_Hide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Hide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_Hide.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.BTN_Hide.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.BTN_Hide.Location = new System.Drawing.Point(2, 2);
            this.BTN_Hide.Margin = new System.Windows.Forms.Padding(2);
            this.BTN_Hide.Name = "BTN_Hide";
            this.BTN_Hide.Size = new System.Drawing.Size(96, 19);
            this.BTN_Hide.Style = MetroFramework.MetroColorStyle.Silver;
            this.BTN_Hide.TabIndex = 10;
            this.BTN_Hide.TabStop = false;
            this.BTN_Hide.Text = "Hide";
            this.BTN_Hide.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_Hide.UseCustomBackColor = true;
            this.BTN_Hide.UseSelectable = true;
            this.BTN_Hide.Click += new System.EventHandler(this.BTN_Hide_Click);
            // 
            // BTN_FullScreen
            // 
            this.BTN_FullScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_FullScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_FullScreen.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.BTN_FullScreen.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.BTN_FullScreen.Location = new System.Drawing.Point(102, 2);
            this.BTN_FullScreen.Margin = new System.Windows.Forms.Padding(2);
            this.BTN_FullScreen.Name = "BTN_FullScreen";
            this.BTN_FullScreen.Size = new System.Drawing.Size(96, 19);
            this.BTN_FullScreen.Style = MetroFramework.MetroColorStyle.Silver;
            this.BTN_FullScreen.TabIndex = 9;
            this.BTN_FullScreen.TabStop = false;
            this.BTN_FullScreen.Text = "Full Screen";
            this.BTN_FullScreen.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_FullScreen.UseCustomBackColor = true;
            this.BTN_FullScreen.UseSelectable = true;
            this.BTN_FullScreen.Click += new System.EventHandler(this.BTN_FullScreen_Click);
            // 
            // BTN_Close
            // 
            this.BTN_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_Close.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.BTN_Close.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.BTN_Close.Location = new System.Drawing.Point(202, 2);
            this.BTN_Close.Margin = new System.Windows.Forms.Padding(2);
            this.BTN_Close.Name = "BTN_Close";
            this.BTN_Close.Size = new System.Drawing.Size(1, 19);
            this.BTN_Close.Style = MetroFramework.MetroColorStyle.Silver;
            this.BTN_Close.TabIndex = 8;
            this.BTN_Close.TabStop = false;
            this.BTN_Close.Text = "Exit";
            this.BTN_Close.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_Close.UseCustomBackColor = true;
            this.BTN_Close.UseSelectable = true;
            this.BTN_Close.Click += new System.EventHandler(this.BTN_Close_Click);
            // 
            // BTN_PWR_Logout
            // 
            this.BTN_PWR_Logout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_PWR_Logout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_PWR_Logout.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.BTN_PWR_Logout.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.BTN_PWR_Logout.Location = new System.Drawing.Point(2, 2);
            this.BTN_PWR_Logout.Margin = new System.Windows.Forms.Padding(2);
            this.BTN_PWR_Logout.Name = "BTN_PWR_Logout";
            this.BTN_PWR_Logout.Size = new System.Drawing.Size(1, 19);
            this.BTN_PWR_Logout.Style = MetroFramework.MetroColorStyle.Silver;
            this.BTN_PWR_Logout.TabIndex = 7;
            this.BTN_PWR_Logout.TabStop = false;
            this.BTN_PWR_Logout.Text = "Logout";
            this.BTN_PWR_Logout.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_PWR_Logout.UseCustomBackColor = true;
            this.BTN_PWR_Logout.UseSelectable = true;
            this.BTN_PWR_Logout.Visible = false;
            this.BTN_PWR_Logout.Click += new System.EventHandler(this.BTN_PWR_Logout_Click);
            // 
            // BTN_PWR_Restart
            // 
            this.BTN_PWR_Restart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_PWR_Restart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_PWR_Restart.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.BTN_PWR_Restart.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.BTN_PWR_Restart.Location = new System.Drawing.Point(2, 2);
            this.BTN_PWR_Restart.Margin = new System.Windows.Forms.Padding(2);
            this.BTN_PWR_Restart.Name = "BTN_PWR_Restart";
            this.BTN_PWR_Restart.Size = new System.Drawing.Size(1, 19);
            this.BTN_PWR_Restart.Style = MetroFramework.MetroColorStyle.Silver;
            this.BTN_PWR_Restart.TabIndex = 6;
            this.BTN_PWR_Restart.TabStop = false;
            this.BTN_PWR_Restart.Text = "Restart";
            this.BTN_PWR_Restart.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_PWR_Restart.UseCustomBackColor = true;
            this.BTN_PWR_Restart.UseSelectable = true;
            this.BTN_PWR_Restart.Visible = false;
            this.BTN_PWR_Restart.Click += new System.EventHandler(this.BTN_PWR_Restart_Click);
            // 
            // BTN_PWR_Shutdown
            // 
            this.BTN_PWR_Shutdown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_PWR_Shutdown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_PWR_Shutdown.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.BTN_PWR_Shutdown.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.BTN_PWR_Shutdown.Location = new System.Drawing.Point(2, 2);
            this.BTN_PWR_Shutdown.Margin = new System.Windows.Forms.Padding(2);
            this.BTN_PWR_Shutdown.Name = "BTN_PWR_Shutdown";
            this.BTN_PWR_Shutdown.Size = new System.Drawing.Size(1, 19);
            this.BTN_PWR_Shutdown.Style = MetroFramework.MetroColorStyle.Silver;
            this.BTN_PWR_Shutdown.TabIndex = 5;
            this.BTN_PWR_Shutdown.TabStop = false;
            this.BTN_PWR_Shutdown.Text = "Shutdown";
            this.BTN_PWR_Shutdown.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_PWR_Shutdown.UseCustomBackColor = true;
            this.BTN_PWR_Shutdown.UseSelectable = true;
            this.BTN_PWR_Shutdown.Visible = false;
            this.BTN_PWR_Shutdown.Click += new System.EventHandler(this.BTN_PWR_Shutdown_Click);
            // 
            // VersionLabel
            // 
            this.VersionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.BackColor = System.Drawing.Color.Transparent;
            this.VersionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VersionLabel.ForeColor = System.Drawing.Color.DimGray;
            this.VersionLabel.Location = new System.Drawing.Point(13, 747);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(41, 15);
            this.VersionLabel.TabIndex = 17;
            this.VersionLabel.Text = "Version:";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.PowerMenu);
            this.Controls.Add(this.SettingsMenu);
            this.Controls.Add(this.LogoBox);
            this.Controls.Add(this.AddDevicePanel);
            this.Controls.Add(this.DeviceListHeading);
            this.Controls.Add(this.VideoLayoutContainer);
            this.Controls.Add(this.ActiveDeviceListPanel);
            this.Controls.Add(this.OptionsMenu);
            this.Controls.Add(this.LayoutController);
            this.Controls.Add(this.VideoContainerTray);
            this.Controls.Add(this.VideoPlayerTray);
            this.DisplayHeader = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(10, 30, 10, 10);
            this.Style = MetroFramework.MetroColorStyle.Silver;
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.LayoutController.ResumeLayout(false);
            this.LayoutController.PerformLayout();
            this.OptionsMenu.ResumeLayout(false);
            this.OptionsMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconAddDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconAdvancedLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout_1x1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout_2x2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout_3x3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layout_9Icons)).EndInit();
            this.VideoLayoutContainer.ResumeLayout(false);
            this.DeviceListHeading.ResumeLayout(false);
            this.DeviceListHeading.PerformLayout();
            this.AddDevicePanel.ResumeLayout(false);
            this.AddDevicePanel.PerformLayout();
            this.SettingsMenu.ResumeLayout(false);
            this.SettingsMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            this.PowerMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

#endregion

private System.Windows.Forms.TableLayoutPanel LayoutController;
private MetroFramework.Controls.MetroButton BTN_Tele;
private MetroFramework.Controls.MetroButton BTN_Wide;
private MetroFramework.Controls.MetroButton BTN_Left;
private MetroFramework.Controls.MetroButton BTN_Right;
private MetroFramework.Controls.MetroButton BTN_Down;
private MetroFramework.Controls.MetroButton BTN_Up;
private System.Windows.Forms.TableLayoutPanel OptionsMenu;
private System.Windows.Forms.TableLayoutPanel Layout_Video;
private System.Windows.Forms.Timer SystemTimer;
private System.Windows.Forms.PictureBox IconAdvancedLock;
private System.Windows.Forms.FlowLayoutPanel ActiveDeviceListPanel;
private System.Windows.Forms.PictureBox Layout_9Icons;
private System.Windows.Forms.PictureBox Layout_3x3;
private System.Windows.Forms.PictureBox Layout_2x2;
private System.Windows.Forms.TableLayoutPanel VideoLayoutContainer;
private System.Windows.Forms.PictureBox Layout_1x1;
private MetroFramework.Controls.MetroLabel LayoutLabel;
private System.Windows.Forms.TableLayoutPanel DeviceListHeading;
private System.Windows.Forms.TableLayoutPanel VideoPlayerTray;
private System.Windows.Forms.TableLayoutPanel VideoContainerTray;
private System.Windows.Forms.Timer DisplayUpdateTimer;
private System.Windows.Forms.TableLayoutPanel AddDevicePanel;
private MetroFramework.Controls.MetroTextBox Add_Name;
private MetroFramework.Controls.MetroTextBox Add_Port;
private MetroFramework.Controls.MetroLabel metroLabel3;
private MetroFramework.Controls.MetroLabel metroLabel1;
private MetroFramework.Controls.MetroLabel metroLabel2;
private MetroFramework.Controls.MetroTextBox Add_Address;
private MetroFramework.Controls.MetroButton Add_BTN_Add;
private MetroFramework.Controls.MetroLabel Add_ErrorLabel;
private System.Windows.Forms.PictureBox LogoBox;
private System.Windows.Forms.PictureBox IconSettings;
private System.Windows.Forms.PictureBox IconAddDevice;
private MetroFramework.Controls.MetroLabel LabelDeviceList;
private System.Windows.Forms.TableLayoutPanel SettingsMenu;
private MetroFramework.Controls.MetroButton Settings_SaveBTN;
private MetroFramework.Controls.MetroLabel metroLabel5;
private MetroFramework.Controls.MetroLabel metroLabel6;
private MetroFramework.Controls.MetroLabel metroLabel7;
private MetroFramework.Controls.MetroRadioButton Settings_MulticastOn;
private MetroFramework.Controls.MetroRadioButton Settings_MulticastOff;
private MetroFramework.Controls.MetroRadioButton Settings_UDP;
private MetroFramework.Controls.MetroRadioButton Settings_TCP;
private MetroFramework.Controls.MetroRadioButton Settings_MJPEG;
private MetroFramework.Controls.MetroLabel metroLabel4;
private MetroFramework.Controls.MetroRadioButton Settings_H264;
    private MetroNumberBar SettingsNetworkCache;
    private MetroNumberBar PTZSpeedBar;
    private MetroFramework.Controls.MetroLabel metroLabel8;
    private MetroFramework.Controls.MetroLabel metroLabel9;
    private System.Windows.Forms.TableLayoutPanel PowerMenu;
    private MetroFramework.Controls.MetroButton BTN_PWR_Logout;
    private MetroFramework.Controls.MetroButton BTN_PWR_Restart;
    private MetroFramework.Controls.MetroButton BTN_PWR_Shutdown;
    private MetroFramework.Controls.MetroButton BTN_Hide;
    private MetroFramework.Controls.MetroButton BTN_FullScreen;
    private MetroFramework.Controls.MetroButton BTN_Close;
    private System.Windows.Forms.Label VersionLabel;
    }
}
