/*
 * Paints a two-band minute picker of 60 six-degree segments around a fixed 180 by 160 grid holding
 * a title label, a value label and left, play and right picture buttons. The outer band colours
 * each minute from RecordTable and MotionTable; the inner band shows the selection, either every
 * segment below SelectedValue or, with SingleTime, only the one equal to it. A caller fills the
 * tables, sets SelectedDateTime and calls UpdateDisplay, whose invalidation makes the next paint
 * redraw both bands. Arrows and ring clicks move SelectedValue and redraw nearby selector
 * segments; play and title raise SelectionCompleted and GoBackClicked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using MetroFramework.Controls;
using System.Threading;
using System.Reflection;
using System.Drawing.Drawing2D;

namespace RecordingSelector
{
    public class RingLayoutPanel : TableLayoutPanel
    {
        /// <summary>
        /// Base time for the value label: SelectedValue minutes are added to it.
        /// </summary>
        public DateTime SelectedDateTime { get; set; } = DateTime.Now;
        /// <summary>
        /// True makes SelectedValue a minute offset shown as one time; false makes it a length from
        /// SelectedDateTime shown as a range.
        /// </summary>
        public bool SingleTime { get; set; } = false;
        /// <summary>
        /// Static, so every instance uses 60 segments; 360 / 60 gives the 6 degrees per segment
        /// used in drawing and in OnClick.
        /// </summary>
        public static int NumberOfValues { get; } = 60;
        public String Title { get; set; } = "";
        /// <summary>
        /// Set by every invalidation and cleared once OnPaint has redrawn both bands.
        /// </summary>
        bool RingUpdateRequired = true;
        /// <summary>
        /// Lower bound for DecrementSelection only; OnClick clamps to 1 on its own.
        /// </summary>
        public int MinimumValue { get; set; } = 1;
        public int SelectedValue { get; set; } = 1;
        /// <summary>
        /// The setters accept any array, but drawing indexes 0 to 59, so a replacement must hold at
        /// least NumberOfValues entries.
        /// </summary>
        public bool[] RecordTable { get; set; } = new bool[NumberOfValues];
        public bool[] MotionTable { get; set; } = new bool[NumberOfValues];

        /// <summary>
        /// BackColour fills the track and the gaps; minutes are dark grey without a recording,
        /// lighter with one, crimson with motion, and the selection is white.
        /// </summary>
        Color BackColour = Color.FromArgb(17, 17, 17);
        Color NoRecColour = Color.FromArgb(44, 44, 44);
        Color RecColour = Color.FromArgb(122, 122, 122);
        Color MotionColour = Color.Crimson;
        Color SelectedColour = Color.FromArgb(255, 255, 255);

        MetroLabel MainLabel = new MetroLabel();
        MetroLabel ValueLabel = new MetroLabel();

        PictureBox DownBTN = new PictureBox();
        PictureBox UpBTN = new PictureBox();
        PictureBox PlayBTN = new PictureBox();

        private void Load()
        {
            for (int i = 0; i < NumberOfValues; i++)
            {
                RecordTable[i] = false;
                MotionTable[i] = false;
            }

            InitializeControl();
        }

        /// <summary>
        /// Draws the outer band. Each segment is a 3-degree pie in a 156-pixel box, centred in its
        /// 6-degree slot, starting at 12 o'clock and going clockwise; a 138-pixel pie of the
        /// background colour over the whole slot then hollows it, leaving a band (156 - 138) / 2 =
        /// 9 pixels wide.
        /// </summary>
        private void DrawRing(Graphics RingGraphic)
        {
            float Angle = 3;
            int value = 0;

            Point RingPoint = new Point(12, 2);
            Size RingBGSize = new Size(156, 156);
            Size RingFGSize = new Size(138, 138);
            // Centres the inner circle in the outer box: (156 - 138) / 2 + 12 = 21 and 9 + 2 = 11,
            // so FGTopLeft is (21, 11), the same corner as DrawSelector's disc.
            Point FGTopLeft = new Point((RingBGSize.Width - RingFGSize.Width) / 2 + RingPoint.X, (RingBGSize.Height - RingFGSize.Height) / 2 + RingPoint.Y);

            GraphicsPath BGgp = new GraphicsPath();
            GraphicsPath FGgp = new GraphicsPath();
            BGgp.AddEllipse(new Rectangle(10, 0, 160, 160));
            FGgp.AddEllipse(FGTopLeft.X + 1, FGTopLeft.Y + 1, RingFGSize.Width - 2, RingFGSize.Height - 2);
            Region BGregion = new Region(BGgp);
            // The clip is the 160-pixel disc minus the inner circle, shrunk a pixel on each side,
            // so this drawing stays off the selector band and the child controls in the middle.
            BGregion.Exclude(FGgp);

            // Disposes the Graphics passed in when the block ends, so it cannot be drawn with
            // after the call.
            using (RingGraphic)
            {
                RingGraphic.CompositingMode = CompositingMode.SourceOver;
                RingGraphic.CompositingQuality = CompositingQuality.HighQuality;
                RingGraphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                RingGraphic.SmoothingMode = SmoothingMode.HighQuality;
                RingGraphic.Clip = BGregion;

                using (SolidBrush BGgraybrush = new SolidBrush(BackColour))
                {
                    RingGraphic.FillEllipse(BGgraybrush, new Rectangle(new Point(10, 0), new Size(160, 160)));
                }

                while (value < NumberOfValues)
                {
                    using (SolidBrush RingForegroundBrush = new SolidBrush(RecColour))
                    {
                        // Motion colour wins over the plain recording colour; an unrecorded minute
                        // stays dark whatever MotionTable holds.
                        if (RecordTable[value] == false)
                            RingForegroundBrush.Color = NoRecColour;
                        else
                        {
                            if (MotionTable[value] == false)
                                RingForegroundBrush.Color = RecColour;
                            else
                                RingForegroundBrush.Color = MotionColour;
                        }
                        // Segment 0 starts at 0 * 6 + (6 - 3) / 2 - 90 = -88.5 degrees and sweeps
                        // 3, sitting in the middle of the slot just right of 12 o'clock.
                        RingGraphic.FillPie(RingForegroundBrush, new Rectangle(RingPoint, RingBGSize),
                            (value * 6) + ((6f - Angle) / 2f) - 90f, Angle);
                    }
                    using (SolidBrush FGRingBackgroundBrush = new SolidBrush(BackColour))
                    {
                        // This pie starts 1.5 degrees before the slot and sweeps all 6, so
                        // neighbouring pies meet and clear the whole inner area.
                        RingGraphic.FillPie(FGRingBackgroundBrush, new Rectangle(FGTopLeft, RingFGSize),
                            (value * 6) - ((6f - Angle) / 2f) - 90f, 6);
                    }
                    value++;
                }
            }
            BGregion.Dispose(); BGgp.Dispose(); FGgp.Dispose();
        }

        /// <summary>
        /// Draws the inner selector band, 3 pixels wide between a 134-pixel box at (23, 13) and a
        /// 128-pixel circle. With ModifyOnly it redraws only SelectedValue - 1 to SelectedValue +
        /// 1, clamped to 0 and 60, which covers a one-step change: at 10 it draws 9, 10 and 11.
        /// Otherwise all 60 are drawn. It also refreshes the value label.
        /// </summary>
        private void DrawSelector(Graphics RingGraphic, bool ModifyOnly)
        {
            float Angle = 3;
            int ValueStart = 0;
            int ValueEnd = NumberOfValues;

            Point RingPoint = new Point(23, 13);
            Size RingBGSize = new Size(134, 134);
            Size RingFGSize = new Size(128, 128);
            Point FGTopLeft = new Point((RingBGSize.Width - RingFGSize.Width) / 2 + RingPoint.X, (RingBGSize.Height - RingFGSize.Height) / 2 + RingPoint.Y);

            GraphicsPath BGgp = new GraphicsPath();
            GraphicsPath FGgp = new GraphicsPath();
            BGgp.AddEllipse(new Rectangle(21, 11, 138, 138));
            FGgp.AddEllipse(FGTopLeft.X + 1, FGTopLeft.Y + 1, RingFGSize.Width - 2, RingFGSize.Height - 2);
            Region BGregion = new Region(BGgp);
            BGregion.Exclude(FGgp);

            using (RingGraphic)
            {
                RingGraphic.CompositingMode = CompositingMode.SourceOver;
                RingGraphic.CompositingQuality = CompositingQuality.HighSpeed;
                RingGraphic.InterpolationMode = InterpolationMode.Bicubic;
                RingGraphic.SmoothingMode = SmoothingMode.HighQuality;
                RingGraphic.Clip = BGregion;
                this.SuspendLayout();

                if (ModifyOnly)
                {
                    ValueStart = SelectedValue - 1;
                    if (ValueStart < 0)
                        ValueStart = 0;

                    ValueEnd = SelectedValue + 2;
                    if (ValueEnd > NumberOfValues)
                        ValueEnd = NumberOfValues;
                }

                while (ValueStart < ValueEnd)
                {
                    using (SolidBrush BGRingBackgroundBrush = new SolidBrush(BackColour))
                    {
                        // Each slot is first cleared across its full 6 degrees so a segment
                        // switched off leaves no trace.
                        RingGraphic.FillPie(BGRingBackgroundBrush, new Rectangle(new Point(21, 11), new Size(138, 138)),
                            ValueStart * 6 - ((6f - Angle) / 2f) - 90f, 6);
                    }

                    // Span mode lights every index below SelectedValue, so 5 lights segments 0 to
                    // 4, five minutes; single mode lights only the index equal to it.
                    if ((ValueStart < SelectedValue && !SingleTime) || (ValueStart == SelectedValue && SingleTime))
                    {
                        using (SolidBrush RingForegroundBrush = new SolidBrush(SelectedColour))
                        {
                            RingGraphic.FillPie(RingForegroundBrush, new Rectangle(RingPoint, RingBGSize),
                                (ValueStart * 6) + ((6f - Angle) / 2f) - 90f, Angle);
                        }
                    }
                    else
                    {
                        using (SolidBrush RingBackgroundBrush = new SolidBrush(BackColour))
                        {
                            RingGraphic.FillPie(RingBackgroundBrush, new Rectangle(RingPoint, RingBGSize),
                                (ValueStart * 6) + ((6f - Angle) / 2f) - 90f, Angle);
                        }
                    }
                    using (SolidBrush FGRingBackgroundBrush = new SolidBrush(BackColour))
                    {
                        RingGraphic.FillPie(FGRingBackgroundBrush, new Rectangle(FGTopLeft, RingFGSize),
                            (ValueStart * 6) - ((6f - Angle) / 2f) - 90f, 6);
                    }

                    ValueStart++;
                }
                this.ResumeLayout(false);
            }
            BGregion.Dispose(); BGgp.Dispose(); FGgp.Dispose();
            // Single mode shows start plus value, so 14:00 with 37 gives 14:37; span mode shows a
            // range, so 14:35 with 20 gives 14:35 - 14:55.
            if (SingleTime)
                ValueLabel.Text = SelectedDateTime.AddMinutes(SelectedValue).ToString("HH:mm");
            else
                ValueLabel.Text = SelectedDateTime.ToString("HH:mm") + " - " + SelectedDateTime.AddMinutes(SelectedValue).ToString("HH:mm");
        }

        /// <summary>
        /// Span mode can reach 60, the whole hour; single mode stops at 59, the last index. The
        /// selector redraws at once through CreateGraphics without invalidating, so the outer band
        /// is left alone.
        /// </summary>
        public void IncrementSelection()
        {
            int MaximumValue = NumberOfValues;
            if (SingleTime)
                MaximumValue = NumberOfValues - 1;
            if (SelectedValue < MaximumValue)
            {
                SelectedValue++;
            }

            using (Graphics RingGraphic = this.CreateGraphics())
            {
                DrawSelector(RingGraphic, true);
            }
        }

        /// <summary>
        /// Stops at MinimumValue, 1 by default, then redraws the same three segments.
        /// </summary>
        public void DecrementSelection()
        {
            if (SelectedValue > MinimumValue)
            {
                SelectedValue--;
            }

            using (Graphics RingGraphic = this.CreateGraphics())
            {
                DrawSelector(RingGraphic, true);
            }
        }

        public void UpdateDisplay()
        {
            if (this.InvokeRequired)
            {
                // Standard Windows Forms Invoke
                this.Invoke((MethodInvoker)delegate { UpdateDisplay(); });
            }
            else
            {
                MainLabel.Text = Title;
                if (SingleTime)
                    ValueLabel.Text = SelectedDateTime.AddMinutes(SelectedValue).ToString("HH:mm");
                else
                    ValueLabel.Text = SelectedDateTime.ToString("HH:mm") + " - " + SelectedDateTime.AddMinutes(SelectedValue).ToString("HH:mm");

                // Invalidation flags RingUpdateRequired, so the next paint redraws both bands from
                // the tables.
                this.Invalidate();
            }
        }

        /// <summary>
        /// InitLayout runs once the panel is placed in a container, so Load builds the children
        /// then.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            Load();
        }

        /// <summary>
        /// Turns the mouse position into a segment. The offset from the centre (90, 80) of the
        /// fixed-size panel goes through Atan2, which counts clockwise from 3 o'clock in screen
        /// coordinates; wrapping to 0..360 and adding 90 moves 0 to 12 o'clock. A click straight
        /// right gives 90 degrees, segment 15: value 15 in single mode, 16 in span mode so the
        /// clicked segment is included.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            float x = this.PointToClient(MousePosition).X - this.Size.Width / 2;
            float y = this.PointToClient(MousePosition).Y - this.Size.Height / 2;
            double radianAngle = Math.Atan2(y, x);
            double Angle = radianAngle * (180 / Math.PI);

            if (Angle < 0)
                Angle = 360 + Angle;

            Angle = Angle + 90;
            Angle = Angle % 360;

            int value = (int)(Angle / 6);
            if (!SingleTime)
                value = value + 1;
            // Values are clamped to 1..60 in both modes, so in single mode a click on the top
            // segment gives 1.
            if (value > NumberOfValues)
                value = NumberOfValues;
            if (value < 1)
                value = 1;

            // The selector walks one step at a time, redrawing three segments and sleeping 2 ms
            // per step on the UI thread; moving from 1 to 31 takes 30 steps.
            while (SelectedValue != value)
            {
                if (SelectedValue < value)
                    SelectedValue++;
                if (SelectedValue > value)
                    SelectedValue--;

                using (Graphics RingGraphic = this.CreateGraphics())
                {
                    DrawSelector(RingGraphic, true);
                }
                Thread.Sleep(2);
            }
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            // Every invalidation, whatever its region, marks both bands for a full redraw.
            RingUpdateRequired = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Bands are drawn only when flagged, and the flag is cleared afterwards, so other
            // paints leave them as they are.
            if (RingUpdateRequired)
            {
                // Separate Graphics objects are needed because each draw method disposes the one
                // it is given.
                using (Graphics RingGraphic = this.CreateGraphics())
                {
                    DrawRing(RingGraphic);
                }
                using (Graphics RingGraphic = this.CreateGraphics())
                {
                    DrawSelector(RingGraphic, false);
                }
                RingUpdateRequired = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only from Dispose(): on the finalizer thread the children's fonts may already be
            // finalized, and removing a child lays the panel out again with them.
            if (disposing)
            {
                MainLabel.Dispose();
                ValueLabel.Dispose();
                DownBTN.Dispose();
                UpBTN.Dispose();
                PlayBTN.Dispose();

                foreach (Control child in Controls)
                    child.Dispose();
            }
            try { base.Dispose(disposing); } catch { }
        }

        /// <summary>
        /// Hover handlers swap each picture button to its selected image on enter and back on
        /// leave.
        /// </summary>
        private void PlayBTN_MouseLeave(object sender, EventArgs e)
        {
            PlayBTN.Image = Properties.Resources.play;
        }

        private void PlayBTN_MouseEnter(object sender, EventArgs e)
        {
            PlayBTN.Image = Properties.Resources.play_selected;
        }

        /// <summary>
        /// Play reports the current SelectedValue through SelectionCompleted.
        /// </summary>
        private void PlayBTN_Click(object sender, EventArgs e)
        {
            SelectionComplete();
        }

        private void UpBTN_MouseLeave(object sender, EventArgs e)
        {
            UpBTN.Image = Properties.Resources.right;
        }

        private void UpBTN_MouseEnter(object sender, EventArgs e)
        {
            UpBTN.Image = Properties.Resources.right_selected;
        }

        /// <summary>
        /// The right arrow increments and the left arrow decrements.
        /// </summary>
        private void UpBTN_Click(object sender, EventArgs e)
        {
            IncrementSelection();
        }

        private void DownBTN_MouseLeave(object sender, EventArgs e)
        {
            DownBTN.Image = Properties.Resources.left;
        }

        private void DownBTN_MouseEnter(object sender, EventArgs e)
        {
            DownBTN.Image = Properties.Resources.left_selected;
        }

        private void DownBTN_Click(object sender, EventArgs e)
        {
            DecrementSelection();
        }

        /// <summary>
        /// Clicking the title label asks the owner to go back a page.
        /// </summary>
        private void MainLabel_Click(object sender, EventArgs e)
        {
            GoBackClick();
        }

        /// <summary>
        /// Builds the 5 by 5 grid and its children; the children sit in the middle three cells,
        /// leaving the outer cells for the bands.
        /// </summary>
        private void InitializeControl()
        {
            SuspendLayout();

            // 
            // DownBTN
            // 
            ((System.ComponentModel.ISupportInitialize)(DownBTN)).BeginInit();
            DownBTN.Dock = DockStyle.Fill;
            DownBTN.Image = Properties.Resources.left;
            DownBTN.Margin = new Padding(2);
            DownBTN.SizeMode = PictureBoxSizeMode.Zoom;
            DownBTN.Click += new EventHandler(DownBTN_Click);
            DownBTN.MouseEnter += new EventHandler(DownBTN_MouseEnter);
            DownBTN.MouseLeave += new EventHandler(DownBTN_MouseLeave);

            // 
            // UpBTN
            // 
            ((System.ComponentModel.ISupportInitialize)(UpBTN)).BeginInit();
            UpBTN.Dock = DockStyle.Fill;
            UpBTN.Image = Properties.Resources.right;
            UpBTN.Margin = new Padding(2);
            UpBTN.SizeMode = PictureBoxSizeMode.Zoom;
            UpBTN.Click += new EventHandler(UpBTN_Click);
            UpBTN.MouseEnter += new EventHandler(UpBTN_MouseEnter);
            UpBTN.MouseLeave += new EventHandler(UpBTN_MouseLeave);

            // 
            // PlayBTN
            // 
            ((System.ComponentModel.ISupportInitialize)(PlayBTN)).BeginInit();
            PlayBTN.Dock = DockStyle.Fill;
            PlayBTN.Image = Properties.Resources.play;
            PlayBTN.Margin = new Padding(2);
            PlayBTN.SizeMode = PictureBoxSizeMode.Zoom;
            PlayBTN.Click += new EventHandler(PlayBTN_Click);
            PlayBTN.MouseEnter += new EventHandler(PlayBTN_MouseEnter);
            PlayBTN.MouseLeave += new EventHandler(PlayBTN_MouseLeave);

            // 
            // MainLabel
            // 
            MainLabel.Text = "Time Period";
            MainLabel.Style = MetroFramework.MetroColorStyle.Silver;
            MainLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            MainLabel.AutoSize = true;
            MainLabel.Dock = DockStyle.Fill;
            MainLabel.Margin = new Padding(2, 2, 2, 2);
            MainLabel.TextAlign = ContentAlignment.MiddleCenter;
            MainLabel.UseCustomBackColor = true;
            MainLabel.Click += new EventHandler(MainLabel_Click);

            // 
            // ValueLabel
            // 
            ValueLabel.Text = "";
            ValueLabel.Style = MetroFramework.MetroColorStyle.Silver;
            ValueLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            ValueLabel.AutoSize = true;
            ValueLabel.Dock = DockStyle.Fill;
            ValueLabel.Margin = new Padding(2, 2, 2, 2);
            ValueLabel.TextAlign = ContentAlignment.MiddleCenter;
            ValueLabel.UseCustomBackColor = true;

            // RingLayoutPanel
            this.AutoSize = true;
            this.Dock = DockStyle.Fill;
            // Equal minimum and maximum fix the size at 180 by 160, which the hard-coded ring
            // coordinates and OnClick's centre rely on.
            this.MaximumSize = new Size(180, 160);
            this.MinimumSize = new Size(180, 160);
            this.Margin = new Padding(0, 0, 0, 0);

            ColumnCount = 5;
            RowCount = 5;

            // Each insert goes to the front, reversing the order, but both lists are symmetric:
            // columns 40, 30, 40, 30, 40 add to 180 and rows 40, 25, 30, 25, 40 add to 160.
            ColumnStyles.Insert(0, new ColumnStyle(SizeType.Absolute, 40F));
            ColumnStyles.Insert(0, new ColumnStyle(SizeType.Absolute, 30F));
            ColumnStyles.Insert(0, new ColumnStyle(SizeType.Absolute, 40F));
            ColumnStyles.Insert(0, new ColumnStyle(SizeType.Absolute, 30F));
            ColumnStyles.Insert(0, new ColumnStyle(SizeType.Absolute, 40F));
            RowStyles.Insert(0, new RowStyle(SizeType.Absolute, 40F));
            RowStyles.Insert(0, new RowStyle(SizeType.Absolute, 25F));
            RowStyles.Insert(0, new RowStyle(SizeType.Absolute, 30F));
            RowStyles.Insert(0, new RowStyle(SizeType.Absolute, 25F));
            RowStyles.Insert(0, new RowStyle(SizeType.Absolute, 40F));

            // Title in row 1, left, play and right buttons in row 2, value in row 3, each label
            // spanning columns 1 to 3.
            Controls.Add(MainLabel, 1, 1);
            Controls.Add(ValueLabel, 1, 3);
            Controls.Add(DownBTN, 1, 2);
            Controls.Add(PlayBTN, 2, 2);
            Controls.Add(UpBTN, 3, 2);
            SetColumnSpan(MainLabel, 3);
            SetColumnSpan(ValueLabel, 3);

            ResumeLayout(true);
            // Makes sure the first paint draws both bands.
            RingUpdateRequired = true;
        }

        public event EventHandler<SelectionCompleteEventArgs> SelectionCompleted;
        public delegate void SelectionCompleteEventHandler(object sender, SelectionCompleteEventArgs e);
        public class SelectionCompleteEventArgs : EventArgs
        {
            public int Value { get; set; }
        }
        /// <summary>
        /// Raised only when a handler is attached; CrossInvoke runs it on the last handler's
        /// control thread when that needs invoke.
        /// </summary>
        void SelectionComplete()
        {
            SelectionCompleteEventArgs args = new SelectionCompleteEventArgs();
            args.Value = SelectedValue;
            if (SelectionCompleted != null)
                OnSelectionComplete(args);
        }
        protected void OnSelectionComplete(SelectionCompleteEventArgs e)
        {
            SelectionCompleted.CrossInvoke(this, e);
        }
          
        public event EventHandler<GoBackClickEventArgs> GoBackClicked;
        public delegate void GoBackClickEventHandler(object sender, GoBackClickEventArgs e);
        public class GoBackClickEventArgs : EventArgs
        {
            public bool ToMain { get; set; }
        }
        void GoBackClick()
        {
            GoBackClickEventArgs args = new GoBackClickEventArgs();
            // This panel always reports false for ToMain.
            args.ToMain = false;
            if (GoBackClicked != null)
                OnGoBackClick(args);
        }
        protected void OnGoBackClick(GoBackClickEventArgs e)
        {
            GoBackClicked.CrossInvoke(this, e);
        }
    }
}
