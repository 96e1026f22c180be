/*
 * Drives the control's drill-down for choosing a span of recordings: a main page of rewind
 * periods, then year-of-months, month-of-days, day-of-hours, a minute ring and a duration ring,
 * ending on a shared progress page for downloading or an error. Every selection narrows
 * SelectedStartDateTime and calls ChangePage, which in turn calls UpdateDisplay to enable only the
 * tiles and ring segments whose time window holds recordings. AvailableRecordings, keyed by start
 * time, is read under a lock on itself, and GetRecordings relies on its callers holding that lock.
 * The final choice sets SelectedStopDateTime, and DownloadSelection queues the matching paths on
 * DownloadingQueue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RecordingSelector
{
    public partial class RecordingSelectorControl : UserControl
    {
        /// <summary>
        /// Holds one ISynchronizeInvoke for posting actions to its thread. Init must run before
        /// Execute, since Sync starts null, and because the field is static a later Init replaces
        /// the target for every caller in the process.
        /// </summary>
        private class UISync
        {
            private static ISynchronizeInvoke Sync;

            public static void Init(ISynchronizeInvoke sync)
            {
                Sync = sync;
            }

            public static void Execute(Action action)
            {
                // BeginInvoke queues the action on the target's thread and returns without waiting
                // for it to run.
                Sync.BeginInvoke(action, null);
            }
        }

        #region "Page Functions"
        /// <summary>
        /// Shows the locator of the given page and hides the others. The minute and duration pages
        /// show their ring in the centre cell; the narrow button grids beside it stay hidden.
        /// </summary>
        private void ChangePage(int Page)
        {
            //Hide Every Page
            Grid_Main_Locator.Visible = false;
            Grid_Month_Locator.Visible = false;
            Grid_Day_Locator.Visible = false;
            Grid_Hour_Locator.Visible = false;
            Grid_Minutes_Locator.Visible = false;
            Grid_Duration_Locator.Visible = false;
            Grid_Progress_Locator.Visible = false;

            //Show The Requested Page
            switch (Page)
            {
                // Each case shows the page's inner grid or ring as well as its locator; a page
                // number that matches no case leaves every locator hidden and only refreshes the
                // display.
                case PAGE_MAIN:
                    Grid_Main.Visible = true;
                    Grid_Main_Locator.Visible = true;
                    break;
                case PAGE_MONTHS:
                    Grid_Month.Visible = true;
                    Grid_Month_Locator.Visible = true;
                    break;
                case PAGE_DAYS:
                    Grid_Day.Visible = true;
                    Grid_Day_Locator.Visible = true;
                    break;
                case PAGE_HOURS:
                    Grid_Hour.Visible = true;
                    Grid_Hour_Locator.Visible = true;
                    break;
                case PAGE_MINUTES:
                    MinuteSelection.Visible = true;
                    Grid_Minutes_Locator.Visible = true;
                    break;
                case PAGE_DURATION:
                    DurationSelector.Visible = true;
                    Grid_Duration_Locator.Visible = true;
                    break;
                // Search, download and error share one progress grid and differ only in the
                // heading and the counter text they reset.
                case PAGE_SEARCH:
                    ProgressLabel.Text = "Searching...";
                    CounterLabel_Update("0 Files Found");
                    Grid_Progress.Visible = true;
                    Grid_Progress_Locator.Visible = true;
                    break;
                case PAGE_DOWNLOAD:
                    ProgressLabel.Text = "Downloading...";
                    CounterLabel_Update("0 Bytes");
                    Grid_Progress.Visible = true;
                    Grid_Progress_Locator.Visible = true;
                    break;
                // The counter is blanked here; DownloadSelection writes its own message over it
                // right after this call.
                case PAGE_ERROR:
                    ProgressLabel.Text = "Error";
                    CounterLabel_Update("");
                    Grid_Progress.Visible = true;
                    Grid_Progress_Locator.Visible = true;
                    break;
            }

            // Runs on every page change so the newly shown tiles reflect the current recordings
            // and SelectedStartDateTime.
            UpdateDisplay();
        }

        /// <summary>
        /// Refreshes the titles, enables only the tiles whose time holds recordings and fills the
        /// rings. Safe to call from any thread; Invoke blocks the caller until the update has run.
        /// </summary>
        private void UpdateDisplay()
        {
            // Invoke waits for the queued call to finish; the return stops the body from also
            // running on the calling thread.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { UpdateDisplay(); });
                return;
            }

            // Shown is read once so every tile below works from the same time. HourStart drops
            // minutes and seconds, so 14:37:20 gives 14:00:00, the base of the minute ring.
            DateTime Shown = SelectedStartDateTime;
            DateTime HourStart = new DateTime(Shown.Year, Shown.Month, Shown.Day, Shown.Hour, 0, 0);
            // One Now for all rewind tiles, so each period is measured back from the same instant.
            DateTime Now = DateTime.Now;

            //Titles
            Title_Months.Text = Shown.ToString("yyyy");
            // Each page's title names the enclosing unit: the year over the months, the month over
            // the days, the date over the hours and the hour over the minutes.
            Title_Day.Text = Shown.ToString("MMMM");
            Title_Hour.Text = Shown.ToString("dd/MM/yy");
            Title_Minutes.Text = Shown.ToString("HH:00");

            // DownloadSelection takes this same lock, and GetRecordings enumerates the collection
            // without locking, so every call below must stay inside this block.
            lock (AvailableRecordings)
            {
                //Rewind Periods, The Longer Ones Are Barred When Playback Time Is Limited
                foreach (KeyValuePair<int, System.Windows.Forms.Control> Tile in RewindPeriodTiles)
                    Tile.Value.Enabled = (!LimitPlaybackTime || Tile.Key <= MaximumPlaybackSeconds) && GetRecordings(Now.AddSeconds(-Tile.Key), Now).Count > 0;
                // The Other tile, which leads to browsing by month, is disabled whenever playback
                // time is limited, whatever recordings exist.
                Period_Other.Enabled = !LimitPlaybackTime;

                //Months Of The Shown Year
                foreach (KeyValuePair<int, System.Windows.Forms.Control> Tile in MonthTiles)
                    Tile.Value.Enabled = GetRecordings(new DateTime(Shown.Year, Tile.Key, 1), new DateTime(Shown.Year, Tile.Key, 1).AddMonths(1)).Count > 0;

                //Days Of The Shown Month, Days Past The Month's End Are Hidden
                foreach (KeyValuePair<int, System.Windows.Forms.Control> Tile in DayTiles)
                {
                    // Tile.Key is the day number: in a 30-day month the tile keyed 31 is hidden.
                    // Hidden tiles keep whatever Enabled value they last had.
                    Tile.Value.Visible = Tile.Key <= DateTime.DaysInMonth(Shown.Year, Shown.Month);
                    // The same test guards the DateTime constructor below, which throws for a day
                    // past the month's end, such as 31 in a 30-day month.
                    if (Tile.Key <= DateTime.DaysInMonth(Shown.Year, Shown.Month))
                        Tile.Value.Enabled = GetRecordings(new DateTime(Shown.Year, Shown.Month, Tile.Key), new DateTime(Shown.Year, Shown.Month, Tile.Key).AddDays(1)).Count > 0;
                }

                //Hours Of The Shown Day
                foreach (KeyValuePair<int, System.Windows.Forms.Control> Tile in HourTiles)
                    Tile.Value.Enabled = GetRecordings(Shown.Date.AddHours(Tile.Key), Shown.Date.AddHours(Tile.Key + 1)).Count > 0;

                //Five Minute Steps Of The Shown Hour
                foreach (KeyValuePair<int, System.Windows.Forms.Control> Tile in MinuteTiles)
                    Tile.Value.Enabled = GetRecordings(HourStart.AddMinutes(Tile.Key), HourStart.AddMinutes(Tile.Key + 5)).Count > 0;

                //Durations From The Selected Start
                foreach (KeyValuePair<int, System.Windows.Forms.Control> Tile in DurationTiles)
                    Tile.Value.Enabled = GetRecordings(SelectedStartDateTime, SelectedStartDateTime.AddMinutes(Tile.Key)).Count > 0;

                //Rings, One Segment Per Minute From The Shown Hour (Start) Or The Selected Start (Duration)
                for (int i = 0; i < RingLayoutPanel.NumberOfValues; i++)
                {
                    // All 60 segments of both rings are cleared first, so marks from a previously
                    // shown hour or start never linger.
                    MinuteSelection.RecordTable[i] = false;
                    MinuteSelection.MotionTable[i] = false;
                    DurationSelector.RecordTable[i] = false;
                    DurationSelector.MotionTable[i] = false;
                }
                // Each entry's key is the recording's start time and its value its path; only the
                // start time decides which segment is marked.
                foreach (KeyValuePair<DateTime, string> Recording in AvailableRecordings)
                {
                    // The motion flag comes from the Motion group of FileNameRegex applied to the
                    // file name alone; a name that fails to match gives empty text and counts as
                    // no motion.
                    bool Motion = Regex.Match(Path.GetFileName(Recording.Value), FileNameRegex).Groups["Motion"].ToString() == "m";
                    // Math.Floor rather than a plain cast keeps times before HourStart negative: a
                    // start 30 seconds earlier gives -0.5, floored to -1 and skipped, where
                    // truncation would give 0 and mark the first segment. A start at 14:37:50 with
                    // HourStart 14:00 gives 37.
                    int StartMinute = (int)Math.Floor((Recording.Key - HourStart).TotalMinutes);
                    // The duration ring counts from the selected start, which need not be on the
                    // hour: with a start of 14:35, a recording at 14:52:10 lands in segment 17.
                    int DurationMinute = (int)Math.Floor((Recording.Key - SelectedStartDateTime).TotalMinutes);
                    // Only offsets 0 to 59 fall on a ring; recordings outside the shown hour, or
                    // outside the 60 minutes after the start, leave no mark.
                    if (StartMinute >= 0 && StartMinute < RingLayoutPanel.NumberOfValues)
                    {
                        MinuteSelection.RecordTable[StartMinute] = true;
                        if (Motion) MinuteSelection.MotionTable[StartMinute] = true;
                    }
                    if (DurationMinute >= 0 && DurationMinute < RingLayoutPanel.NumberOfValues)
                    {
                        DurationSelector.RecordTable[DurationMinute] = true;
                        if (Motion) DurationSelector.MotionTable[DurationMinute] = true;
                    }
                }
            }
            // The rings take the control's colour. Transparent, Mono paints each one into its
            // transparent labels and buttons before the ring itself, and those paints use up the
            // invalidation that the bands are drawn on.
            MinuteSelection.BackColor = DurationSelector.BackColor = BackColor;
            // The minute ring counts from the hour and the duration ring from the selected start,
            // matching the offsets used to fill their tables.
            MinuteSelection.SelectedDateTime = HourStart;
            DurationSelector.SelectedDateTime = SelectedStartDateTime;
            // Each ring's UpdateDisplay sets its labels and invalidates it, and that invalidation
            // makes its next paint redraw both bands in full.
            MinuteSelection.UpdateDisplay();
            DurationSelector.UpdateDisplay();
        }

        /// <summary>
        /// Sets the text with no invoke check, so it must be called on the control's thread.
        /// </summary>
        private void CounterLabel_Update(string Text)
        {
            CounterLabel.Text = Text;
        }

        /// <summary>
        /// FTP paths of the recordings starting from From up to, not including, To.
        /// </summary>
        private List<string> GetRecordings(DateTime From, DateTime To)
        {
            // No lock is taken here; both callers hold the lock on AvailableRecordings, and any
            // new caller must do the same.
            List<string> Recordings = new List<string>();
            foreach (KeyValuePair<DateTime, string> Recording in AvailableRecordings)
            {
                // The window is half-open: from 14:00 to 14:05 takes a start of 14:04:59 but
                // leaves 14:05:00 to the next five-minute tile. Results follow the collection's
                // enumeration order.
                if (Recording.Key >= From && Recording.Key < To) Recordings.Add(Recording.Value);
            }
            return Recordings;
        }

        /// <summary>
        /// Queues the recordings of the selected span for the download thread, or shows the error
        /// page when the span holds none.
        /// </summary>
        private void DownloadSelection()
        {
            List<string> Recordings;
            // The matching paths are copied out under the lock, so the page change and queueing
            // below run without holding it.
            lock (AvailableRecordings)
            {
                Recordings = GetRecordings(SelectedStartDateTime, SelectedStopDateTime);
            }

            if (Recordings.Count > 0)
            {
                // The download page, which resets the counter to "0 Bytes", is shown before any
                // path is queued.
                ChangePage(PAGE_DOWNLOAD);
                // Paths are queued in the order GetRecordings returned them.
                foreach (string Recording in Recordings) DownloadingQueue.Enqueue(Recording);
            }
            else
            {
                // An empty span ends here, including a rewind period whose recordings fell out of
                // the window between UpdateDisplay enabling its tile and the click.
                ChangePage(PAGE_ERROR);
                CounterLabel_Update("No Recordings");
            }
        }

        /// <summary>
        /// The span ends now and starts Seconds earlier, so 90 covers the last minute and a half;
        /// it goes straight to downloading with no further pages.
        /// </summary>
        private void SelectPeriod(int Seconds)
        {
            SelectedStopDateTime = DateTime.Now;
            SelectedStartDateTime = SelectedStopDateTime.AddSeconds(-Seconds);
            DownloadSelection();
        }

        /// <summary>
        /// Keeps the year and moves to midnight on day 1, a day every month has, so the constructor
        /// cannot throw; the days page then shows that month.
        /// </summary>
        private void SelectMonth(int Month)
        {
            SelectedStartDateTime = new DateTime(SelectedStartDateTime.Year, Month, 1);
            ChangePage(PAGE_DAYS);
        }

        /// <summary>
        /// Keeps year and month and resets the time to midnight; Day must exist in the shown month
        /// or the constructor throws.
        /// </summary>
        private void SelectDay(int Day)
        {
            SelectedStartDateTime = new DateTime(SelectedStartDateTime.Year, SelectedStartDateTime.Month, Day);
            ChangePage(PAGE_HOURS);
        }

        /// <summary>
        /// Midnight of the shown day plus Hour, so 7 gives 07:00:00 whatever time was shown before.
        /// </summary>
        private void SelectHour(int Hour)
        {
            SelectedStartDateTime = SelectedStartDateTime.Date.AddHours(Hour);
            ChangePage(PAGE_MINUTES);
        }

        /// <summary>
        /// Keeps the hour, replaces the minutes and zeroes the seconds; Minute must be 0 to 59 or
        /// the constructor throws.
        /// </summary>
        private void SelectMinute(int Minute)
        {
            SelectedStartDateTime = new DateTime(SelectedStartDateTime.Year, SelectedStartDateTime.Month, SelectedStartDateTime.Day, SelectedStartDateTime.Hour, Minute, 0);
            ChangePage(PAGE_DURATION);
        }

        /// <summary>
        /// The stop time is the start plus Minutes: a 14:35 start with 20 gives 14:55, and
        /// GetRecordings then takes starts up to but not including it.
        /// </summary>
        private void SelectDuration(int Minutes)
        {
            SelectedStopDateTime = SelectedStartDateTime.AddMinutes(Minutes);
            DownloadSelection();
        }

        /// <summary>
        /// Moves the shown time without changing page, as the back and forward arrows need; only
        /// the titles, tiles and rings refresh.
        /// </summary>
        private void StepShownTime(DateTime Shown)
        {
            SelectedStartDateTime = Shown;
            UpdateDisplay();
        }
        #endregion

        #region "Download Events"
        public event EventHandler<MediaDownloadStartEventArgs> MediaDownloadStarted;
        /// <summary>
        /// Builds the event data and raises the event only when at least one handler is attached.
        /// </summary>
        private void MediaDownloadStart(string DownloadFilePath, int FilesRemaining)
        {
            MediaDownloadStartEventArgs e = new MediaDownloadStartEventArgs();
            e.DownloadFilePath = DownloadFilePath;
            e.FilesRemaining = FilesRemaining;
            if (MediaDownloadStarted != null)
                OnMediaDownloadStarted(e);
        }
        /// <summary>
        /// CrossInvoke checks the Target of the event delegate, which for several handlers is the
        /// target of the last one; if that is a control needing invoke, the whole list runs on its
        /// thread while the raising thread waits, otherwise handlers run on the raising thread.
        /// </summary>
        protected void OnMediaDownloadStarted(MediaDownloadStartEventArgs e)
        {
            MediaDownloadStarted.CrossInvoke(this, e);
        }

        public event EventHandler<MediaDownloadCompleteEventArgs> MediaDownloadCompleted;
        /// <summary>
        /// Same pattern as MediaDownloadStart, carrying the completed file and the remaining count.
        /// </summary>
        private void MediaDownloadComplete(string DownloadFilePath, int FilesRemaining)
        {
            MediaDownloadCompleteEventArgs e = new MediaDownloadCompleteEventArgs();
            e.DownloadFilePath = DownloadFilePath;
            e.FilesRemaining = FilesRemaining;
            if (MediaDownloadCompleted != null)
                OnMediaDownloadCompleted(e);
        }
        protected void OnMediaDownloadCompleted(MediaDownloadCompleteEventArgs e)
        {
            MediaDownloadCompleted.CrossInvoke(this, e);
        }

        public event EventHandler<MediaDownloadFailEventArgs> MediaDownloadFailed;
        /// <summary>
        /// Same pattern again, for a download that failed.
        /// </summary>
        private void MediaDownloadFail(string DownloadFilePath, int FilesRemaining)
        {
            MediaDownloadFailEventArgs e = new MediaDownloadFailEventArgs();
            e.DownloadFilePath = DownloadFilePath;
            e.FilesRemaining = FilesRemaining;
            if (MediaDownloadFailed != null)
                OnMediaDownloadFailed(e);
        }
        protected void OnMediaDownloadFailed(MediaDownloadFailEventArgs e)
        {
            MediaDownloadFailed.CrossInvoke(this, e);
        }
        #endregion

        #region "Tile Handlers"
        /// <summary>
        /// The rewind tiles pass their period in seconds: 30, 60 and 90, then 120, 300 and 600 for
        /// two, five and ten minutes.
        /// </summary>
        private void Period_30Sec_Click(object sender, EventArgs e)
        {
            SelectPeriod(30);
        }

        private void Period_60Sec_Click(object sender, EventArgs e)
        {
            SelectPeriod(60);
        }

        private void Period_90Sec_Click(object sender, EventArgs e)
        {
            SelectPeriod(90);
        }

        private void Period_2Min_Click(object sender, EventArgs e)
        {
            SelectPeriod(120);
        }

        private void Period_5Min_Click(object sender, EventArgs e)
        {
            SelectPeriod(300);
        }

        private void Period_10Min_Click(object sender, EventArgs e)
        {
            SelectPeriod(600);
        }

        /// <summary>
        /// Other opens the month page for the year currently shown.
        /// </summary>
        private void Period_Other_Click(object sender, EventArgs e)
        {
            ChangePage(PAGE_MONTHS);
        }

        /// <summary>
        /// The main page has no level above it, so its title hides the dialog instead of changing
        /// page.
        /// </summary>
        private void Title_Main_Click(object sender, EventArgs e)
        {
            HideDialog();
        }

        /// <summary>
        /// Month handlers pass 1-based numbers, January being 1, as the DateTime constructor in
        /// SelectMonth expects.
        /// </summary>
        private void Jan_Click(object sender, EventArgs e)
        {
            SelectMonth(1);
        }

        private void Feb_Click(object sender, EventArgs e)
        {
            SelectMonth(2);
        }

        private void Mar_Click(object sender, EventArgs e)
        {
            SelectMonth(3);
        }

        private void Apr_Click(object sender, EventArgs e)
        {
            SelectMonth(4);
        }

        private void May_Click(object sender, EventArgs e)
        {
            SelectMonth(5);
        }

        private void Jun_Click(object sender, EventArgs e)
        {
            SelectMonth(6);
        }

        private void Jul_Click(object sender, EventArgs e)
        {
            SelectMonth(7);
        }

        private void Aug_Click(object sender, EventArgs e)
        {
            SelectMonth(8);
        }

        private void Sep_Click(object sender, EventArgs e)
        {
            SelectMonth(9);
        }

        private void Oct_Click(object sender, EventArgs e)
        {
            SelectMonth(10);
        }

        private void Nov_Click(object sender, EventArgs e)
        {
            SelectMonth(11);
        }

        private void Dec_Click(object sender, EventArgs e)
        {
            SelectMonth(12);
        }

        /// <summary>
        /// Year arrows step the shown time and stay on the month page.
        /// </summary>
        private void Back_Year_Click(object sender, EventArgs e)
        {
            StepShownTime(SelectedStartDateTime.AddYears(-1));
        }

        private void Forward_Year_Click(object sender, EventArgs e)
        {
            StepShownTime(SelectedStartDateTime.AddYears(1));
        }

        /// <summary>
        /// Each page title steps one level up: months to main, days to months, hours to days,
        /// minutes to hours, duration to minutes.
        /// </summary>
        private void Title_Months_Click(object sender, EventArgs e)
        {
            ChangePage(PAGE_MAIN);
        }

        /// <summary>
        /// Day handlers pass the day of the month straight to SelectDay, which throws for a day
        /// past the month's end; UpdateDisplay hides day tiles keyed past it.
        /// </summary>
        private void Day1_Click(object sender, EventArgs e)
        {
            SelectDay(1);
        }

        private void Day2_Click(object sender, EventArgs e)
        {
            SelectDay(2);
        }

        private void Day3_Click(object sender, EventArgs e)
        {
            SelectDay(3);
        }

        private void Day4_Click(object sender, EventArgs e)
        {
            SelectDay(4);
        }

        private void Day5_Click(object sender, EventArgs e)
        {
            SelectDay(5);
        }

        private void Day6_Click(object sender, EventArgs e)
        {
            SelectDay(6);
        }

        private void Day7_Click(object sender, EventArgs e)
        {
            SelectDay(7);
        }

        private void Day8_Click(object sender, EventArgs e)
        {
            SelectDay(8);
        }

        private void Day9_Click(object sender, EventArgs e)
        {
            SelectDay(9);
        }

        private void Day10_Click(object sender, EventArgs e)
        {
            SelectDay(10);
        }

        private void Day11_Click(object sender, EventArgs e)
        {
            SelectDay(11);
        }

        private void Day12_Click(object sender, EventArgs e)
        {
            SelectDay(12);
        }

        private void Day13_Click(object sender, EventArgs e)
        {
            SelectDay(13);
        }

        private void Day14_Click(object sender, EventArgs e)
        {
            SelectDay(14);
        }

        private void Day15_Click(object sender, EventArgs e)
        {
            SelectDay(15);
        }

        private void Day16_Click(object sender, EventArgs e)
        {
            SelectDay(16);
        }

        private void Day17_Click(object sender, EventArgs e)
        {
            SelectDay(17);
        }

        private void Day18_Click(object sender, EventArgs e)
        {
            SelectDay(18);
        }

        private void Day19_Click(object sender, EventArgs e)
        {
            SelectDay(19);
        }

        private void Day20_Click(object sender, EventArgs e)
        {
            SelectDay(20);
        }

        private void Day21_Click(object sender, EventArgs e)
        {
            SelectDay(21);
        }

        private void Day22_Click(object sender, EventArgs e)
        {
            SelectDay(22);
        }

        private void Day23_Click(object sender, EventArgs e)
        {
            SelectDay(23);
        }

        private void Day24_Click(object sender, EventArgs e)
        {
            SelectDay(24);
        }

        private void Day25_Click(object sender, EventArgs e)
        {
            SelectDay(25);
        }

        private void Day26_Click(object sender, EventArgs e)
        {
            SelectDay(26);
        }

        private void Day27_Click(object sender, EventArgs e)
        {
            SelectDay(27);
        }

        private void Day28_Click(object sender, EventArgs e)
        {
            SelectDay(28);
        }

        private void Day29_Click(object sender, EventArgs e)
        {
            SelectDay(29);
        }

        private void Day30_Click(object sender, EventArgs e)
        {
            SelectDay(30);
        }

        private void Day31_Click(object sender, EventArgs e)
        {
            SelectDay(31);
        }

        /// <summary>
        /// AddMonths clamps the day, so stepping back from the 31st into a 30-day month lands on
        /// the 30th.
        /// </summary>
        private void Back_Month_Click(object sender, EventArgs e)
        {
            StepShownTime(SelectedStartDateTime.AddMonths(-1));
        }

        private void Forward_Month_Click(object sender, EventArgs e)
        {
            StepShownTime(SelectedStartDateTime.AddMonths(1));
        }

        private void Title_Day_Click(object sender, EventArgs e)
        {
            ChangePage(PAGE_MONTHS);
        }

        /// <summary>
        /// Hour handlers pass 0 to 23, added to midnight of the shown day.
        /// </summary>
        private void Hour0_Click(object sender, EventArgs e)
        {
            SelectHour(0);
        }

        private void Hour1_Click(object sender, EventArgs e)
        {
            SelectHour(1);
        }

        private void Hour2_Click(object sender, EventArgs e)
        {
            SelectHour(2);
        }

        private void Hour3_Click(object sender, EventArgs e)
        {
            SelectHour(3);
        }

        private void Hour4_Click(object sender, EventArgs e)
        {
            SelectHour(4);
        }

        private void Hour5_Click(object sender, EventArgs e)
        {
            SelectHour(5);
        }

        private void Hour6_Click(object sender, EventArgs e)
        {
            SelectHour(6);
        }

        private void Hour7_Click(object sender, EventArgs e)
        {
            SelectHour(7);
        }

        private void Hour8_Click(object sender, EventArgs e)
        {
            SelectHour(8);
        }

        private void Hour9_Click(object sender, EventArgs e)
        {
            SelectHour(9);
        }

        private void Hour10_Click(object sender, EventArgs e)
        {
            SelectHour(10);
        }

        private void Hour11_Click(object sender, EventArgs e)
        {
            SelectHour(11);
        }

        private void Hour12_Click(object sender, EventArgs e)
        {
            SelectHour(12);
        }

        private void Hour13_Click(object sender, EventArgs e)
        {
            SelectHour(13);
        }

        private void Hour14_Click(object sender, EventArgs e)
        {
            SelectHour(14);
        }

        private void Hour15_Click(object sender, EventArgs e)
        {
            SelectHour(15);
        }

        private void Hour16_Click(object sender, EventArgs e)
        {
            SelectHour(16);
        }

        private void Hour17_Click(object sender, EventArgs e)
        {
            SelectHour(17);
        }

        private void Hour18_Click(object sender, EventArgs e)
        {
            SelectHour(18);
        }

        private void Hour19_Click(object sender, EventArgs e)
        {
            SelectHour(19);
        }

        private void Hour20_Click(object sender, EventArgs e)
        {
            SelectHour(20);
        }

        private void Hour21_Click(object sender, EventArgs e)
        {
            SelectHour(21);
        }

        private void Hour22_Click(object sender, EventArgs e)
        {
            SelectHour(22);
        }

        private void Hour23_Click(object sender, EventArgs e)
        {
            SelectHour(23);
        }

        private void Back_Day_Click(object sender, EventArgs e)
        {
            StepShownTime(SelectedStartDateTime.AddDays(-1));
        }

        private void Forward_Day_Click(object sender, EventArgs e)
        {
            StepShownTime(SelectedStartDateTime.AddDays(1));
        }

        private void Title_Hour_Click(object sender, EventArgs e)
        {
            ChangePage(PAGE_DAYS);
        }

        /// <summary>
        /// Minute tiles come in five-minute steps, matching UpdateDisplay's MinuteTiles windows of
        /// Key to Key plus 5.
        /// </summary>
        private void Min00_Click(object sender, EventArgs e)
        {
            SelectMinute(0);
        }

        private void Min05_Click(object sender, EventArgs e)
        {
            SelectMinute(5);
        }

        private void Min10_Click(object sender, EventArgs e)
        {
            SelectMinute(10);
        }

        private void Min15_Click(object sender, EventArgs e)
        {
            SelectMinute(15);
        }

        private void Min20_Click(object sender, EventArgs e)
        {
            SelectMinute(20);
        }

        private void Min25_Click(object sender, EventArgs e)
        {
            SelectMinute(25);
        }

        private void Min30_Click(object sender, EventArgs e)
        {
            SelectMinute(30);
        }

        private void Min35_Click(object sender, EventArgs e)
        {
            SelectMinute(35);
        }

        private void Min40_Click(object sender, EventArgs e)
        {
            SelectMinute(40);
        }

        private void Min45_Click(object sender, EventArgs e)
        {
            SelectMinute(45);
        }

        private void Min50_Click(object sender, EventArgs e)
        {
            SelectMinute(50);
        }

        private void Min55_Click(object sender, EventArgs e)
        {
            SelectMinute(55);
        }

        /// <summary>
        /// Stepping an hour back from 00:xx lands on 23:xx of the previous day; the date changes
        /// too, though the minute page's title shows only the hour.
        /// </summary>
        private void Back_Hour_Click(object sender, EventArgs e)
        {
            StepShownTime(SelectedStartDateTime.AddHours(-1));
        }

        private void Forward_Hour_Click(object sender, EventArgs e)
        {
            StepShownTime(SelectedStartDateTime.AddHours(1));
        }

        private void Title_Minutes_Click(object sender, EventArgs e)
        {
            ChangePage(PAGE_HOURS);
        }

        /// <summary>
        /// Duration tiles pass minutes counted from the selected start.
        /// </summary>
        private void Duration_5_Click(object sender, EventArgs e)
        {
            SelectDuration(5);
        }

        private void Duration_10_Click(object sender, EventArgs e)
        {
            SelectDuration(10);
        }

        private void Duration_15_Click(object sender, EventArgs e)
        {
            SelectDuration(15);
        }

        private void Duration_20_Click(object sender, EventArgs e)
        {
            SelectDuration(20);
        }

        private void Duration_30_Click(object sender, EventArgs e)
        {
            SelectDuration(30);
        }

        private void Duration_60_Click(object sender, EventArgs e)
        {
            SelectDuration(60);
        }

        /// <summary>
        /// Continuous is a fixed span of 360 minutes, six hours from the start.
        /// </summary>
        private void Duration_Continuous_Click(object sender, EventArgs e)
        {
            SelectDuration(360);
        }

        private void Title_Duration_Click(object sender, EventArgs e)
        {
            ChangePage(PAGE_MINUTES);
        }

        /// <summary>
        /// Single mode ring, so Value is the chosen minute of the shown hour.
        /// </summary>
        private void MinuteSelection_SelectionCompleted(object sender, RingLayoutPanel.SelectionCompleteEventArgs e)
        {
            SelectMinute(e.Value);
        }

        /// <summary>
        /// Same target as the minute page's title: back to the hours.
        /// </summary>
        private void MinuteSelection_GoBackClicked(object sender, RingLayoutPanel.GoBackClickEventArgs e)
        {
            ChangePage(PAGE_HOURS);
        }

        /// <summary>
        /// Span mode ring, so Value is the number of minutes from the selected start.
        /// </summary>
        private void DurationSelector_SelectionCompleted(object sender, RingLayoutPanel.SelectionCompleteEventArgs e)
        {
            SelectDuration(e.Value);
        }

        private void DurationSelector_GoBackClicked(object sender, RingLayoutPanel.GoBackClickEventArgs e)
        {
            // Same target as the duration page's title: back to the minute page.
            ChangePage(PAGE_MINUTES);
        }
        #endregion
    }
}
