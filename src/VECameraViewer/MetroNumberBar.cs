/*
 * A number control: the minus and plus icons step FillBar's value by one within its range, and a
 * click on the bar jumps to the value under the pointer. All three paths go through SetValue,
 * which raises ValueChanged only when the value actually changes.
 */
using System;
using System.Windows.Forms;

namespace VE_Camera_Viewer
{
    /// <summary>
    /// A CustomProgressBar between a minus and a plus button. The owner sets the bounds, value and
    /// display text through FillBar.
    /// </summary>
    public class MetroNumberBar : UserControl
    {
        //Control Events
        public event ValueChangedEventHandler ValueChanged;

        //Properties
        // Set by the designer; nothing in the program reads them.
        public int ChangeDebounceCounter
        {
            get;
            set;
        } = 0;

        public bool OffLowMidHigh
        {
            get;
            set;
        } = false;

        //Designer controls
        private System.ComponentModel.IContainer components = null;
        public CustomProgressBar FillBar;
        private System.Windows.Forms.PictureBox MinusIcon;
        private System.Windows.Forms.PictureBox PlusIcon;

        public MetroNumberBar()
        {
            InitializeComponent();
        }

        private void MinusIcon_Click(object sender, EventArgs e)
        {
            // The guard keeps a click at either end from stepping past the range.
            if (FillBar.Value > FillBar.Minimum)
                SetValue(FillBar.Value - 1);
        }

        private void PlusIcon_Click(object sender, EventArgs e)
        {
            if (FillBar.Value < FillBar.Maximum)
                SetValue(FillBar.Value + 1);
        }

        /// <summary>
        /// The range is cast to double before multiplying, so nothing truncates early. With Minimum
        /// 0, Maximum 10 and a 154 px bar, a click at X 100 gives 0 + round(6.49) = 6.
        /// </summary>
        private void FillBar_MouseClick(object sender, MouseEventArgs e)
        {
            // The left edge is Minimum and the right edge is Maximum.
            SetValue(FillBar.Minimum + (int)Math.Round((double)(FillBar.Maximum - FillBar.Minimum) * e.X / FillBar.Width));
        }

        private void SetValue(int NewValue)
        {
            // Clicking the same spot twice raises no second event.
            if (FillBar.Value == NewValue)
                return;

            FillBar.Value = NewValue;

            // OnValueChanged calls CrossInvoke on the event without its own null check.
            if (ValueChanged != null)
                OnValueChanged(new ValueChangedEventArgs() { Value = NewValue });
        }

        protected void OnValueChanged(ValueChangedEventArgs e)
        {
            ValueChanged.CrossInvoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.FillBar = new CustomProgressBar();
            this.MinusIcon = new System.Windows.Forms.PictureBox();
            this.PlusIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.MinusIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlusIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // FillBar
            // 
            this.FillBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillBar.Name = "FillBar";
            this.FillBar.TabIndex = 1;
            this.FillBar.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.FillBar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FillBar_MouseClick);
            // 
            // MinusIcon
            // 
            this.MinusIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.MinusIcon.Image = global::VE_Camera_Viewer.Properties.Resources.IMG_MINUS;
            this.MinusIcon.Margin = new System.Windows.Forms.Padding(0);
            this.MinusIcon.Name = "MinusIcon";
            this.MinusIcon.Size = new System.Drawing.Size(20, 20);
            this.MinusIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MinusIcon.TabIndex = 0;
            this.MinusIcon.TabStop = false;
            this.MinusIcon.Click += new System.EventHandler(this.MinusIcon_Click);
            // 
            // PlusIcon
            // 
            this.PlusIcon.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlusIcon.Image = global::VE_Camera_Viewer.Properties.Resources.IMG_PLUS;
            this.PlusIcon.Margin = new System.Windows.Forms.Padding(0);
            this.PlusIcon.Name = "PlusIcon";
            this.PlusIcon.Size = new System.Drawing.Size(20, 20);
            this.PlusIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PlusIcon.TabIndex = 2;
            this.PlusIcon.TabStop = false;
            this.PlusIcon.Click += new System.EventHandler(this.PlusIcon_Click);
            // 
            // MetroNumberBar
            // 
            // FillBar is added first so it is docked last and takes the space between the icons.
            this.Controls.Add(this.FillBar);
            this.Controls.Add(this.MinusIcon);
            this.Controls.Add(this.PlusIcon);
            this.Name = "MetroNumberBar";
            this.Size = new System.Drawing.Size(194, 20);
            ((System.ComponentModel.ISupportInitialize)(this.MinusIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlusIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
