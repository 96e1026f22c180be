namespace RecordingSelector
{
    partial class RecordingSelectorControl
    {
        private void InitializeComponent()
        {
            this.Grid_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Period_Other = new MetroFramework.Controls.MetroButton();
            this.Period_10Min = new MetroFramework.Controls.MetroButton();
            this.Period_5Min = new MetroFramework.Controls.MetroButton();
            this.Period_2Min = new MetroFramework.Controls.MetroButton();
            this.Period_90Sec = new MetroFramework.Controls.MetroButton();
            this.Period_60Sec = new MetroFramework.Controls.MetroButton();
            this.Period_30Sec = new MetroFramework.Controls.MetroButton();
            this.Title_Main = new MetroFramework.Controls.MetroButton();
            this.Grid_Minutes = new System.Windows.Forms.TableLayoutPanel();
            this.Min55 = new MetroFramework.Controls.MetroButton();
            this.Min50 = new MetroFramework.Controls.MetroButton();
            this.Min45 = new MetroFramework.Controls.MetroButton();
            this.Min40 = new MetroFramework.Controls.MetroButton();
            this.Min35 = new MetroFramework.Controls.MetroButton();
            this.Min30 = new MetroFramework.Controls.MetroButton();
            this.Min25 = new MetroFramework.Controls.MetroButton();
            this.Min20 = new MetroFramework.Controls.MetroButton();
            this.Min15 = new MetroFramework.Controls.MetroButton();
            this.Min10 = new MetroFramework.Controls.MetroButton();
            this.Min05 = new MetroFramework.Controls.MetroButton();
            this.Min00 = new MetroFramework.Controls.MetroButton();
            this.Forward_Hour = new MetroFramework.Controls.MetroButton();
            this.Back_Hour = new MetroFramework.Controls.MetroButton();
            this.Title_Minutes = new MetroFramework.Controls.MetroButton();
            this.Grid_Hour = new System.Windows.Forms.TableLayoutPanel();
            this.Hour23 = new MetroFramework.Controls.MetroButton();
            this.Hour22 = new MetroFramework.Controls.MetroButton();
            this.Hour21 = new MetroFramework.Controls.MetroButton();
            this.Hour20 = new MetroFramework.Controls.MetroButton();
            this.Hour19 = new MetroFramework.Controls.MetroButton();
            this.Hour18 = new MetroFramework.Controls.MetroButton();
            this.Hour17 = new MetroFramework.Controls.MetroButton();
            this.Hour16 = new MetroFramework.Controls.MetroButton();
            this.Hour15 = new MetroFramework.Controls.MetroButton();
            this.Hour14 = new MetroFramework.Controls.MetroButton();
            this.Hour13 = new MetroFramework.Controls.MetroButton();
            this.Hour12 = new MetroFramework.Controls.MetroButton();
            this.Hour11 = new MetroFramework.Controls.MetroButton();
            this.Hour10 = new MetroFramework.Controls.MetroButton();
            this.Hour9 = new MetroFramework.Controls.MetroButton();
            this.Hour8 = new MetroFramework.Controls.MetroButton();
            this.Hour7 = new MetroFramework.Controls.MetroButton();
            this.Hour6 = new MetroFramework.Controls.MetroButton();
            this.Hour5 = new MetroFramework.Controls.MetroButton();
            this.Hour4 = new MetroFramework.Controls.MetroButton();
            this.Hour3 = new MetroFramework.Controls.MetroButton();
            this.Hour2 = new MetroFramework.Controls.MetroButton();
            this.Hour1 = new MetroFramework.Controls.MetroButton();
            this.Hour0 = new MetroFramework.Controls.MetroButton();
            this.Forward_Day = new MetroFramework.Controls.MetroButton();
            this.Back_Day = new MetroFramework.Controls.MetroButton();
            this.Title_Hour = new MetroFramework.Controls.MetroButton();
            this.Grid_Month = new System.Windows.Forms.TableLayoutPanel();
            this.Jan = new MetroFramework.Controls.MetroButton();
            this.Feb = new MetroFramework.Controls.MetroButton();
            this.Mar = new MetroFramework.Controls.MetroButton();
            this.Apr = new MetroFramework.Controls.MetroButton();
            this.May = new MetroFramework.Controls.MetroButton();
            this.Jun = new MetroFramework.Controls.MetroButton();
            this.Jul = new MetroFramework.Controls.MetroButton();
            this.Aug = new MetroFramework.Controls.MetroButton();
            this.Sep = new MetroFramework.Controls.MetroButton();
            this.Forward_Year = new MetroFramework.Controls.MetroButton();
            this.Back_Year = new MetroFramework.Controls.MetroButton();
            this.Oct = new MetroFramework.Controls.MetroButton();
            this.Nov = new MetroFramework.Controls.MetroButton();
            this.Title_Months = new MetroFramework.Controls.MetroButton();
            this.Dec = new MetroFramework.Controls.MetroButton();
            this.Grid_Day = new System.Windows.Forms.TableLayoutPanel();
            this.Day31 = new MetroFramework.Controls.MetroButton();
            this.Day30 = new MetroFramework.Controls.MetroButton();
            this.Day29 = new MetroFramework.Controls.MetroButton();
            this.Day28 = new MetroFramework.Controls.MetroButton();
            this.Day27 = new MetroFramework.Controls.MetroButton();
            this.Day26 = new MetroFramework.Controls.MetroButton();
            this.Day25 = new MetroFramework.Controls.MetroButton();
            this.Day24 = new MetroFramework.Controls.MetroButton();
            this.Day23 = new MetroFramework.Controls.MetroButton();
            this.Day22 = new MetroFramework.Controls.MetroButton();
            this.Day21 = new MetroFramework.Controls.MetroButton();
            this.Day20 = new MetroFramework.Controls.MetroButton();
            this.Day19 = new MetroFramework.Controls.MetroButton();
            this.Day18 = new MetroFramework.Controls.MetroButton();
            this.Day17 = new MetroFramework.Controls.MetroButton();
            this.Day16 = new MetroFramework.Controls.MetroButton();
            this.Day15 = new MetroFramework.Controls.MetroButton();
            this.Day14 = new MetroFramework.Controls.MetroButton();
            this.Day13 = new MetroFramework.Controls.MetroButton();
            this.Day12 = new MetroFramework.Controls.MetroButton();
            this.Day11 = new MetroFramework.Controls.MetroButton();
            this.Day10 = new MetroFramework.Controls.MetroButton();
            this.Day9 = new MetroFramework.Controls.MetroButton();
            this.Day8 = new MetroFramework.Controls.MetroButton();
            this.Day7 = new MetroFramework.Controls.MetroButton();
            this.Day6 = new MetroFramework.Controls.MetroButton();
            this.Day5 = new MetroFramework.Controls.MetroButton();
            this.Day4 = new MetroFramework.Controls.MetroButton();
            this.Day3 = new MetroFramework.Controls.MetroButton();
            this.Day2 = new MetroFramework.Controls.MetroButton();
            this.Day1 = new MetroFramework.Controls.MetroButton();
            this.Back_Month = new MetroFramework.Controls.MetroButton();
            this.Forward_Month = new MetroFramework.Controls.MetroButton();
            this.Title_Day = new MetroFramework.Controls.MetroButton();
            this.Grid_Duration = new System.Windows.Forms.TableLayoutPanel();
            this.Duration_Continuous = new MetroFramework.Controls.MetroButton();
            this.Duration_60 = new MetroFramework.Controls.MetroButton();
            this.Duration_30 = new MetroFramework.Controls.MetroButton();
            this.Duration_20 = new MetroFramework.Controls.MetroButton();
            this.Duration_15 = new MetroFramework.Controls.MetroButton();
            this.Duration_10 = new MetroFramework.Controls.MetroButton();
            this.Duration_5 = new MetroFramework.Controls.MetroButton();
            this.Title_Duration = new MetroFramework.Controls.MetroButton();
            this.Grid_Progress = new System.Windows.Forms.TableLayoutPanel();
            this.CounterLabel = new MetroFramework.Controls.MetroLabel();
            this.ProgressSpinner = new MetroFramework.Controls.MetroProgressSpinner();
            this.ProgressLabel = new MetroFramework.Controls.MetroLabel();
            this.Grid_Main_Locator = new System.Windows.Forms.TableLayoutPanel();
            this.Grid_Minutes_Locator = new System.Windows.Forms.TableLayoutPanel();
            this.MinuteSelection = new RecordingSelector.RingLayoutPanel();
            this.Grid_Duration_Locator = new System.Windows.Forms.TableLayoutPanel();
            this.DurationSelector = new RecordingSelector.RingLayoutPanel();
            this.Grid_Day_Locator = new System.Windows.Forms.TableLayoutPanel();
            this.Grid_Hour_Locator = new System.Windows.Forms.TableLayoutPanel();
            this.Grid_Progress_Locator = new System.Windows.Forms.TableLayoutPanel();
            this.Grid_Month_Locator = new System.Windows.Forms.TableLayoutPanel();
            this.Grid_Main.SuspendLayout();
            this.Grid_Minutes.SuspendLayout();
            this.Grid_Hour.SuspendLayout();
            this.Grid_Month.SuspendLayout();
            this.Grid_Day.SuspendLayout();
            this.Grid_Duration.SuspendLayout();
            this.Grid_Progress.SuspendLayout();
            this.Grid_Main_Locator.SuspendLayout();
            this.Grid_Minutes_Locator.SuspendLayout();
            this.Grid_Duration_Locator.SuspendLayout();
            this.Grid_Day_Locator.SuspendLayout();
            this.Grid_Hour_Locator.SuspendLayout();
            this.Grid_Progress_Locator.SuspendLayout();
            this.Grid_Month_Locator.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid_Main
            // 
            this.Grid_Main.ColumnCount = 3;
            this.Grid_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.Grid_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Main.Controls.Add(this.Period_Other, 1, 8);
            this.Grid_Main.Controls.Add(this.Period_10Min, 1, 7);
            this.Grid_Main.Controls.Add(this.Period_5Min, 1, 6);
            this.Grid_Main.Controls.Add(this.Period_2Min, 1, 5);
            this.Grid_Main.Controls.Add(this.Period_90Sec, 1, 4);
            this.Grid_Main.Controls.Add(this.Period_60Sec, 1, 3);
            this.Grid_Main.Controls.Add(this.Period_30Sec, 1, 2);
            this.Grid_Main.Controls.Add(this.Title_Main, 1, 1);
            this.Grid_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Main.Location = new System.Drawing.Point(50, 60);
            this.Grid_Main.Margin = new System.Windows.Forms.Padding(0);
            this.Grid_Main.Name = "Grid_Main";
            this.Grid_Main.RowCount = 10;
            this.Grid_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
            this.Grid_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.Grid_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.426F));
            this.Grid_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
            this.Grid_Main.Size = new System.Drawing.Size(180, 160);
            this.Grid_Main.TabIndex = 5;
            this.Grid_Main.Visible = false;
            // 
            // Period_Other
            // 
            this.Period_Other.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Period_Other.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Period_Other.ForeColor = System.Drawing.Color.Crimson;
            this.Period_Other.Location = new System.Drawing.Point(11, 136);
            this.Period_Other.Margin = new System.Windows.Forms.Padding(2);
            this.Period_Other.Name = "Period_Other";
            this.Period_Other.Size = new System.Drawing.Size(158, 14);
            this.Period_Other.Style = MetroFramework.MetroColorStyle.Silver;
            this.Period_Other.TabIndex = 36;
            this.Period_Other.Text = "Other";
            this.Period_Other.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Period_Other.UseSelectable = true;
            this.Period_Other.Click += new System.EventHandler(this.Period_Other_Click);
            // 
            // Period_10Min
            // 
            this.Period_10Min.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Period_10Min.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Period_10Min.ForeColor = System.Drawing.Color.Crimson;
            this.Period_10Min.Location = new System.Drawing.Point(11, 118);
            this.Period_10Min.Margin = new System.Windows.Forms.Padding(2);
            this.Period_10Min.Name = "Period_10Min";
            this.Period_10Min.Size = new System.Drawing.Size(158, 14);
            this.Period_10Min.Style = MetroFramework.MetroColorStyle.Silver;
            this.Period_10Min.TabIndex = 35;
            this.Period_10Min.Text = "Last 10 Minutes";
            this.Period_10Min.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Period_10Min.UseSelectable = true;
            this.Period_10Min.Click += new System.EventHandler(this.Period_10Min_Click);
            // 
            // Period_5Min
            // 
            this.Period_5Min.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Period_5Min.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Period_5Min.ForeColor = System.Drawing.Color.Crimson;
            this.Period_5Min.Location = new System.Drawing.Point(11, 100);
            this.Period_5Min.Margin = new System.Windows.Forms.Padding(2);
            this.Period_5Min.Name = "Period_5Min";
            this.Period_5Min.Size = new System.Drawing.Size(158, 14);
            this.Period_5Min.Style = MetroFramework.MetroColorStyle.Silver;
            this.Period_5Min.TabIndex = 34;
            this.Period_5Min.Text = "Last 5 Minutes";
            this.Period_5Min.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Period_5Min.UseSelectable = true;
            this.Period_5Min.Click += new System.EventHandler(this.Period_5Min_Click);
            // 
            // Period_2Min
            // 
            this.Period_2Min.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Period_2Min.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Period_2Min.ForeColor = System.Drawing.Color.Crimson;
            this.Period_2Min.Location = new System.Drawing.Point(11, 82);
            this.Period_2Min.Margin = new System.Windows.Forms.Padding(2);
            this.Period_2Min.Name = "Period_2Min";
            this.Period_2Min.Size = new System.Drawing.Size(158, 14);
            this.Period_2Min.Style = MetroFramework.MetroColorStyle.Silver;
            this.Period_2Min.TabIndex = 33;
            this.Period_2Min.Text = "Last 2 Minutes";
            this.Period_2Min.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Period_2Min.UseSelectable = true;
            this.Period_2Min.Click += new System.EventHandler(this.Period_2Min_Click);
            // 
            // Period_90Sec
            // 
            this.Period_90Sec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Period_90Sec.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Period_90Sec.ForeColor = System.Drawing.Color.Crimson;
            this.Period_90Sec.Location = new System.Drawing.Point(11, 64);
            this.Period_90Sec.Margin = new System.Windows.Forms.Padding(2);
            this.Period_90Sec.Name = "Period_90Sec";
            this.Period_90Sec.Size = new System.Drawing.Size(158, 14);
            this.Period_90Sec.Style = MetroFramework.MetroColorStyle.Silver;
            this.Period_90Sec.TabIndex = 32;
            this.Period_90Sec.Text = "Last 90 Seconds";
            this.Period_90Sec.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Period_90Sec.UseSelectable = true;
            this.Period_90Sec.Click += new System.EventHandler(this.Period_90Sec_Click);
            // 
            // Period_60Sec
            // 
            this.Period_60Sec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Period_60Sec.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Period_60Sec.ForeColor = System.Drawing.Color.Crimson;
            this.Period_60Sec.Location = new System.Drawing.Point(11, 46);
            this.Period_60Sec.Margin = new System.Windows.Forms.Padding(2);
            this.Period_60Sec.Name = "Period_60Sec";
            this.Period_60Sec.Size = new System.Drawing.Size(158, 14);
            this.Period_60Sec.Style = MetroFramework.MetroColorStyle.Silver;
            this.Period_60Sec.TabIndex = 31;
            this.Period_60Sec.Text = "Last 60 Seconds";
            this.Period_60Sec.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Period_60Sec.UseSelectable = true;
            this.Period_60Sec.Click += new System.EventHandler(this.Period_60Sec_Click);
            // 
            // Period_30Sec
            // 
            this.Period_30Sec.BackColor = System.Drawing.Color.Transparent;
            this.Period_30Sec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Period_30Sec.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Period_30Sec.ForeColor = System.Drawing.Color.Crimson;
            this.Period_30Sec.Location = new System.Drawing.Point(11, 28);
            this.Period_30Sec.Margin = new System.Windows.Forms.Padding(2);
            this.Period_30Sec.Name = "Period_30Sec";
            this.Period_30Sec.Size = new System.Drawing.Size(158, 14);
            this.Period_30Sec.Style = MetroFramework.MetroColorStyle.Silver;
            this.Period_30Sec.TabIndex = 30;
            this.Period_30Sec.Text = "Last 30 Seconds";
            this.Period_30Sec.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Period_30Sec.UseSelectable = true;
            this.Period_30Sec.Click += new System.EventHandler(this.Period_30Sec_Click);
            // 
            // Title_Main
            // 
            this.Title_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Title_Main.Location = new System.Drawing.Point(11, 5);
            this.Title_Main.Margin = new System.Windows.Forms.Padding(2);
            this.Title_Main.Name = "Title_Main";
            this.Title_Main.Size = new System.Drawing.Size(158, 19);
            this.Title_Main.Style = MetroFramework.MetroColorStyle.Silver;
            this.Title_Main.TabIndex = 17;
            this.Title_Main.Text = "Select Period";
            this.Title_Main.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Title_Main.UseSelectable = true;
            this.Title_Main.Click += new System.EventHandler(this.Title_Main_Click);
            // 
            // Grid_Minutes
            // 
            this.Grid_Minutes.ColumnCount = 6;
            this.Grid_Minutes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Minutes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.Grid_Minutes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.Grid_Minutes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.Grid_Minutes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.Grid_Minutes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Minutes.Controls.Add(this.Min55, 4, 4);
            this.Grid_Minutes.Controls.Add(this.Min50, 3, 4);
            this.Grid_Minutes.Controls.Add(this.Min45, 2, 4);
            this.Grid_Minutes.Controls.Add(this.Min40, 1, 4);
            this.Grid_Minutes.Controls.Add(this.Min35, 4, 3);
            this.Grid_Minutes.Controls.Add(this.Min30, 3, 3);
            this.Grid_Minutes.Controls.Add(this.Min25, 2, 3);
            this.Grid_Minutes.Controls.Add(this.Min20, 1, 3);
            this.Grid_Minutes.Controls.Add(this.Min15, 4, 2);
            this.Grid_Minutes.Controls.Add(this.Min10, 3, 2);
            this.Grid_Minutes.Controls.Add(this.Min05, 2, 2);
            this.Grid_Minutes.Controls.Add(this.Min00, 1, 2);
            this.Grid_Minutes.Controls.Add(this.Forward_Hour, 4, 1);
            this.Grid_Minutes.Controls.Add(this.Back_Hour, 1, 1);
            this.Grid_Minutes.Controls.Add(this.Title_Minutes, 2, 1);
            this.Grid_Minutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Minutes.Location = new System.Drawing.Point(0, 60);
            this.Grid_Minutes.Margin = new System.Windows.Forms.Padding(0);
            this.Grid_Minutes.Name = "Grid_Minutes";
            this.Grid_Minutes.RowCount = 6;
            this.Grid_Minutes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.500108F));
            this.Grid_Minutes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.00065F));
            this.Grid_Minutes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.66649F));
            this.Grid_Minutes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.66649F));
            this.Grid_Minutes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.66616F));
            this.Grid_Minutes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.500108F));
            this.Grid_Minutes.Size = new System.Drawing.Size(50, 160);
            this.Grid_Minutes.TabIndex = 3;
            this.Grid_Minutes.Visible = false;
            // 
            // Min55
            // 
            this.Min55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min55.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min55.ForeColor = System.Drawing.Color.Crimson;
            this.Min55.Location = new System.Drawing.Point(37, 114);
            this.Min55.Margin = new System.Windows.Forms.Padding(2);
            this.Min55.Name = "Min55";
            this.Min55.Size = new System.Drawing.Size(7, 38);
            this.Min55.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min55.TabIndex = 41;
            this.Min55.Text = "00:55";
            this.Min55.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min55.UseSelectable = true;
            this.Min55.Click += new System.EventHandler(this.Min55_Click);
            // 
            // Min50
            // 
            this.Min50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min50.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min50.ForeColor = System.Drawing.Color.Crimson;
            this.Min50.Location = new System.Drawing.Point(26, 114);
            this.Min50.Margin = new System.Windows.Forms.Padding(2);
            this.Min50.Name = "Min50";
            this.Min50.Size = new System.Drawing.Size(7, 38);
            this.Min50.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min50.TabIndex = 40;
            this.Min50.Text = "00:50";
            this.Min50.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min50.UseSelectable = true;
            this.Min50.Click += new System.EventHandler(this.Min50_Click);
            // 
            // Min45
            // 
            this.Min45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min45.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min45.ForeColor = System.Drawing.Color.Crimson;
            this.Min45.Location = new System.Drawing.Point(15, 114);
            this.Min45.Margin = new System.Windows.Forms.Padding(2);
            this.Min45.Name = "Min45";
            this.Min45.Size = new System.Drawing.Size(7, 38);
            this.Min45.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min45.TabIndex = 39;
            this.Min45.Text = "00:45";
            this.Min45.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min45.UseSelectable = true;
            this.Min45.Click += new System.EventHandler(this.Min45_Click);
            // 
            // Min40
            // 
            this.Min40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min40.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min40.ForeColor = System.Drawing.Color.Crimson;
            this.Min40.Location = new System.Drawing.Point(4, 114);
            this.Min40.Margin = new System.Windows.Forms.Padding(2);
            this.Min40.Name = "Min40";
            this.Min40.Size = new System.Drawing.Size(7, 38);
            this.Min40.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min40.TabIndex = 38;
            this.Min40.Text = "00:40";
            this.Min40.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min40.UseSelectable = true;
            this.Min40.Click += new System.EventHandler(this.Min40_Click);
            // 
            // Min35
            // 
            this.Min35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min35.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min35.ForeColor = System.Drawing.Color.Crimson;
            this.Min35.Location = new System.Drawing.Point(37, 72);
            this.Min35.Margin = new System.Windows.Forms.Padding(2);
            this.Min35.Name = "Min35";
            this.Min35.Size = new System.Drawing.Size(7, 38);
            this.Min35.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min35.TabIndex = 37;
            this.Min35.Text = "00:35";
            this.Min35.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min35.UseSelectable = true;
            this.Min35.Click += new System.EventHandler(this.Min35_Click);
            // 
            // Min30
            // 
            this.Min30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min30.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min30.ForeColor = System.Drawing.Color.Crimson;
            this.Min30.Location = new System.Drawing.Point(26, 72);
            this.Min30.Margin = new System.Windows.Forms.Padding(2);
            this.Min30.Name = "Min30";
            this.Min30.Size = new System.Drawing.Size(7, 38);
            this.Min30.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min30.TabIndex = 36;
            this.Min30.Text = "00:30";
            this.Min30.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min30.UseSelectable = true;
            this.Min30.Click += new System.EventHandler(this.Min30_Click);
            // 
            // Min25
            // 
            this.Min25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min25.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min25.ForeColor = System.Drawing.Color.Crimson;
            this.Min25.Location = new System.Drawing.Point(15, 72);
            this.Min25.Margin = new System.Windows.Forms.Padding(2);
            this.Min25.Name = "Min25";
            this.Min25.Size = new System.Drawing.Size(7, 38);
            this.Min25.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min25.TabIndex = 35;
            this.Min25.Text = "00:25";
            this.Min25.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min25.UseSelectable = true;
            this.Min25.Click += new System.EventHandler(this.Min25_Click);
            // 
            // Min20
            // 
            this.Min20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min20.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min20.ForeColor = System.Drawing.Color.Crimson;
            this.Min20.Location = new System.Drawing.Point(4, 72);
            this.Min20.Margin = new System.Windows.Forms.Padding(2);
            this.Min20.Name = "Min20";
            this.Min20.Size = new System.Drawing.Size(7, 38);
            this.Min20.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min20.TabIndex = 34;
            this.Min20.Text = "00:20";
            this.Min20.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min20.UseSelectable = true;
            this.Min20.Click += new System.EventHandler(this.Min20_Click);
            // 
            // Min15
            // 
            this.Min15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min15.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min15.ForeColor = System.Drawing.Color.Crimson;
            this.Min15.Location = new System.Drawing.Point(37, 30);
            this.Min15.Margin = new System.Windows.Forms.Padding(2);
            this.Min15.Name = "Min15";
            this.Min15.Size = new System.Drawing.Size(7, 38);
            this.Min15.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min15.TabIndex = 33;
            this.Min15.Text = "00:15";
            this.Min15.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min15.UseSelectable = true;
            this.Min15.Click += new System.EventHandler(this.Min15_Click);
            // 
            // Min10
            // 
            this.Min10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min10.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min10.ForeColor = System.Drawing.Color.Crimson;
            this.Min10.Location = new System.Drawing.Point(26, 30);
            this.Min10.Margin = new System.Windows.Forms.Padding(2);
            this.Min10.Name = "Min10";
            this.Min10.Size = new System.Drawing.Size(7, 38);
            this.Min10.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min10.TabIndex = 32;
            this.Min10.Text = "00:10";
            this.Min10.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min10.UseSelectable = true;
            this.Min10.Click += new System.EventHandler(this.Min10_Click);
            // 
            // Min05
            // 
            this.Min05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min05.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min05.ForeColor = System.Drawing.Color.Crimson;
            this.Min05.Location = new System.Drawing.Point(15, 30);
            this.Min05.Margin = new System.Windows.Forms.Padding(2);
            this.Min05.Name = "Min05";
            this.Min05.Size = new System.Drawing.Size(7, 38);
            this.Min05.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min05.TabIndex = 31;
            this.Min05.Text = "00:05";
            this.Min05.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min05.UseSelectable = true;
            this.Min05.Click += new System.EventHandler(this.Min05_Click);
            // 
            // Min00
            // 
            this.Min00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Min00.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Min00.ForeColor = System.Drawing.Color.Crimson;
            this.Min00.Location = new System.Drawing.Point(4, 30);
            this.Min00.Margin = new System.Windows.Forms.Padding(2);
            this.Min00.Name = "Min00";
            this.Min00.Size = new System.Drawing.Size(7, 38);
            this.Min00.Style = MetroFramework.MetroColorStyle.Silver;
            this.Min00.TabIndex = 30;
            this.Min00.Text = "00:00";
            this.Min00.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Min00.UseSelectable = true;
            this.Min00.Click += new System.EventHandler(this.Min00_Click);
            // 
            // Forward_Hour
            // 
            this.Forward_Hour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Forward_Hour.Location = new System.Drawing.Point(37, 6);
            this.Forward_Hour.Margin = new System.Windows.Forms.Padding(2);
            this.Forward_Hour.Name = "Forward_Hour";
            this.Forward_Hour.Size = new System.Drawing.Size(7, 20);
            this.Forward_Hour.Style = MetroFramework.MetroColorStyle.Silver;
            this.Forward_Hour.TabIndex = 23;
            this.Forward_Hour.Text = ">";
            this.Forward_Hour.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Forward_Hour.UseSelectable = true;
            this.Forward_Hour.Click += new System.EventHandler(this.Forward_Hour_Click);
            // 
            // Back_Hour
            // 
            this.Back_Hour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Back_Hour.Location = new System.Drawing.Point(4, 6);
            this.Back_Hour.Margin = new System.Windows.Forms.Padding(2);
            this.Back_Hour.Name = "Back_Hour";
            this.Back_Hour.Size = new System.Drawing.Size(7, 20);
            this.Back_Hour.Style = MetroFramework.MetroColorStyle.Silver;
            this.Back_Hour.TabIndex = 22;
            this.Back_Hour.Text = "<";
            this.Back_Hour.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Back_Hour.UseSelectable = true;
            this.Back_Hour.Click += new System.EventHandler(this.Back_Hour_Click);
            // 
            // Title_Minutes
            // 
            this.Grid_Minutes.SetColumnSpan(this.Title_Minutes, 2);
            this.Title_Minutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Title_Minutes.Location = new System.Drawing.Point(15, 6);
            this.Title_Minutes.Margin = new System.Windows.Forms.Padding(2);
            this.Title_Minutes.Name = "Title_Minutes";
            this.Title_Minutes.Size = new System.Drawing.Size(18, 20);
            this.Title_Minutes.Style = MetroFramework.MetroColorStyle.Silver;
            this.Title_Minutes.TabIndex = 17;
            this.Title_Minutes.Text = "00:00";
            this.Title_Minutes.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Title_Minutes.UseSelectable = true;
            this.Title_Minutes.Click += new System.EventHandler(this.Title_Minutes_Click);
            // 
            // Grid_Hour
            // 
            this.Grid_Hour.ColumnCount = 6;
            this.Grid_Hour.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Hour.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.Grid_Hour.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.Grid_Hour.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.Grid_Hour.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.Grid_Hour.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Hour.Controls.Add(this.Hour23, 4, 7);
            this.Grid_Hour.Controls.Add(this.Hour22, 3, 7);
            this.Grid_Hour.Controls.Add(this.Hour21, 2, 7);
            this.Grid_Hour.Controls.Add(this.Hour20, 1, 7);
            this.Grid_Hour.Controls.Add(this.Hour19, 4, 6);
            this.Grid_Hour.Controls.Add(this.Hour18, 3, 6);
            this.Grid_Hour.Controls.Add(this.Hour17, 2, 6);
            this.Grid_Hour.Controls.Add(this.Hour16, 1, 6);
            this.Grid_Hour.Controls.Add(this.Hour15, 4, 5);
            this.Grid_Hour.Controls.Add(this.Hour14, 3, 5);
            this.Grid_Hour.Controls.Add(this.Hour13, 2, 5);
            this.Grid_Hour.Controls.Add(this.Hour12, 1, 5);
            this.Grid_Hour.Controls.Add(this.Hour11, 4, 4);
            this.Grid_Hour.Controls.Add(this.Hour10, 3, 4);
            this.Grid_Hour.Controls.Add(this.Hour9, 2, 4);
            this.Grid_Hour.Controls.Add(this.Hour8, 1, 4);
            this.Grid_Hour.Controls.Add(this.Hour7, 4, 3);
            this.Grid_Hour.Controls.Add(this.Hour6, 3, 3);
            this.Grid_Hour.Controls.Add(this.Hour5, 2, 3);
            this.Grid_Hour.Controls.Add(this.Hour4, 1, 3);
            this.Grid_Hour.Controls.Add(this.Hour3, 4, 2);
            this.Grid_Hour.Controls.Add(this.Hour2, 3, 2);
            this.Grid_Hour.Controls.Add(this.Hour1, 2, 2);
            this.Grid_Hour.Controls.Add(this.Hour0, 1, 2);
            this.Grid_Hour.Controls.Add(this.Forward_Day, 4, 1);
            this.Grid_Hour.Controls.Add(this.Back_Day, 1, 1);
            this.Grid_Hour.Controls.Add(this.Title_Hour, 2, 1);
            this.Grid_Hour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Hour.Location = new System.Drawing.Point(50, 60);
            this.Grid_Hour.Margin = new System.Windows.Forms.Padding(0);
            this.Grid_Hour.Name = "Grid_Hour";
            this.Grid_Hour.RowCount = 9;
            this.Grid_Hour.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.500166F));
            this.Grid_Hour.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.001F));
            this.Grid_Hour.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.33356F));
            this.Grid_Hour.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.33356F));
            this.Grid_Hour.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.33356F));
            this.Grid_Hour.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.33356F));
            this.Grid_Hour.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.33356F));
            this.Grid_Hour.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.33089F));
            this.Grid_Hour.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.500166F));
            this.Grid_Hour.Size = new System.Drawing.Size(180, 160);
            this.Grid_Hour.TabIndex = 2;
            this.Grid_Hour.Visible = false;
            // 
            // Hour23
            // 
            this.Hour23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour23.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour23.ForeColor = System.Drawing.Color.Crimson;
            this.Hour23.Location = new System.Drawing.Point(131, 135);
            this.Hour23.Margin = new System.Windows.Forms.Padding(2);
            this.Hour23.Name = "Hour23";
            this.Hour23.Size = new System.Drawing.Size(36, 17);
            this.Hour23.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour23.TabIndex = 53;
            this.Hour23.Text = "23:00";
            this.Hour23.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour23.UseSelectable = true;
            this.Hour23.Click += new System.EventHandler(this.Hour23_Click);
            // 
            // Hour22
            // 
            this.Hour22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour22.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour22.ForeColor = System.Drawing.Color.Crimson;
            this.Hour22.Location = new System.Drawing.Point(91, 135);
            this.Hour22.Margin = new System.Windows.Forms.Padding(2);
            this.Hour22.Name = "Hour22";
            this.Hour22.Size = new System.Drawing.Size(36, 17);
            this.Hour22.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour22.TabIndex = 52;
            this.Hour22.Text = "22:00";
            this.Hour22.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour22.UseSelectable = true;
            this.Hour22.Click += new System.EventHandler(this.Hour22_Click);
            // 
            // Hour21
            // 
            this.Hour21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour21.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour21.ForeColor = System.Drawing.Color.Crimson;
            this.Hour21.Location = new System.Drawing.Point(51, 135);
            this.Hour21.Margin = new System.Windows.Forms.Padding(2);
            this.Hour21.Name = "Hour21";
            this.Hour21.Size = new System.Drawing.Size(36, 17);
            this.Hour21.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour21.TabIndex = 51;
            this.Hour21.Text = "21:00";
            this.Hour21.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour21.UseSelectable = true;
            this.Hour21.Click += new System.EventHandler(this.Hour21_Click);
            // 
            // Hour20
            // 
            this.Hour20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour20.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour20.ForeColor = System.Drawing.Color.Crimson;
            this.Hour20.Location = new System.Drawing.Point(11, 135);
            this.Hour20.Margin = new System.Windows.Forms.Padding(2);
            this.Hour20.Name = "Hour20";
            this.Hour20.Size = new System.Drawing.Size(36, 17);
            this.Hour20.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour20.TabIndex = 50;
            this.Hour20.Text = "20:00";
            this.Hour20.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour20.UseSelectable = true;
            this.Hour20.Click += new System.EventHandler(this.Hour20_Click);
            // 
            // Hour19
            // 
            this.Hour19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour19.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour19.ForeColor = System.Drawing.Color.Crimson;
            this.Hour19.Location = new System.Drawing.Point(131, 114);
            this.Hour19.Margin = new System.Windows.Forms.Padding(2);
            this.Hour19.Name = "Hour19";
            this.Hour19.Size = new System.Drawing.Size(36, 17);
            this.Hour19.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour19.TabIndex = 49;
            this.Hour19.Text = "19:00";
            this.Hour19.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour19.UseSelectable = true;
            this.Hour19.Click += new System.EventHandler(this.Hour19_Click);
            // 
            // Hour18
            // 
            this.Hour18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour18.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour18.ForeColor = System.Drawing.Color.Crimson;
            this.Hour18.Location = new System.Drawing.Point(91, 114);
            this.Hour18.Margin = new System.Windows.Forms.Padding(2);
            this.Hour18.Name = "Hour18";
            this.Hour18.Size = new System.Drawing.Size(36, 17);
            this.Hour18.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour18.TabIndex = 48;
            this.Hour18.Text = "18:00";
            this.Hour18.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour18.UseSelectable = true;
            this.Hour18.Click += new System.EventHandler(this.Hour18_Click);
            // 
            // Hour17
            // 
            this.Hour17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour17.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour17.ForeColor = System.Drawing.Color.Crimson;
            this.Hour17.Location = new System.Drawing.Point(51, 114);
            this.Hour17.Margin = new System.Windows.Forms.Padding(2);
            this.Hour17.Name = "Hour17";
            this.Hour17.Size = new System.Drawing.Size(36, 17);
            this.Hour17.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour17.TabIndex = 47;
            this.Hour17.Text = "17:00";
            this.Hour17.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour17.UseSelectable = true;
            this.Hour17.Click += new System.EventHandler(this.Hour17_Click);
            // 
            // Hour16
            // 
            this.Hour16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour16.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour16.ForeColor = System.Drawing.Color.Crimson;
            this.Hour16.Location = new System.Drawing.Point(11, 114);
            this.Hour16.Margin = new System.Windows.Forms.Padding(2);
            this.Hour16.Name = "Hour16";
            this.Hour16.Size = new System.Drawing.Size(36, 17);
            this.Hour16.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour16.TabIndex = 46;
            this.Hour16.Text = "16:00";
            this.Hour16.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour16.UseSelectable = true;
            this.Hour16.Click += new System.EventHandler(this.Hour16_Click);
            // 
            // Hour15
            // 
            this.Hour15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour15.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour15.ForeColor = System.Drawing.Color.Crimson;
            this.Hour15.Location = new System.Drawing.Point(131, 93);
            this.Hour15.Margin = new System.Windows.Forms.Padding(2);
            this.Hour15.Name = "Hour15";
            this.Hour15.Size = new System.Drawing.Size(36, 17);
            this.Hour15.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour15.TabIndex = 45;
            this.Hour15.Text = "15:00";
            this.Hour15.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour15.UseSelectable = true;
            this.Hour15.Click += new System.EventHandler(this.Hour15_Click);
            // 
            // Hour14
            // 
            this.Hour14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour14.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour14.ForeColor = System.Drawing.Color.Crimson;
            this.Hour14.Location = new System.Drawing.Point(91, 93);
            this.Hour14.Margin = new System.Windows.Forms.Padding(2);
            this.Hour14.Name = "Hour14";
            this.Hour14.Size = new System.Drawing.Size(36, 17);
            this.Hour14.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour14.TabIndex = 44;
            this.Hour14.Text = "14:00";
            this.Hour14.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour14.UseSelectable = true;
            this.Hour14.Click += new System.EventHandler(this.Hour14_Click);
            // 
            // Hour13
            // 
            this.Hour13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour13.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour13.ForeColor = System.Drawing.Color.Crimson;
            this.Hour13.Location = new System.Drawing.Point(51, 93);
            this.Hour13.Margin = new System.Windows.Forms.Padding(2);
            this.Hour13.Name = "Hour13";
            this.Hour13.Size = new System.Drawing.Size(36, 17);
            this.Hour13.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour13.TabIndex = 43;
            this.Hour13.Text = "13:00";
            this.Hour13.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour13.UseSelectable = true;
            this.Hour13.Click += new System.EventHandler(this.Hour13_Click);
            // 
            // Hour12
            // 
            this.Hour12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour12.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour12.ForeColor = System.Drawing.Color.Crimson;
            this.Hour12.Location = new System.Drawing.Point(11, 93);
            this.Hour12.Margin = new System.Windows.Forms.Padding(2);
            this.Hour12.Name = "Hour12";
            this.Hour12.Size = new System.Drawing.Size(36, 17);
            this.Hour12.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour12.TabIndex = 42;
            this.Hour12.Text = "12:00";
            this.Hour12.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour12.UseSelectable = true;
            this.Hour12.Click += new System.EventHandler(this.Hour12_Click);
            // 
            // Hour11
            // 
            this.Hour11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour11.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour11.ForeColor = System.Drawing.Color.Crimson;
            this.Hour11.Location = new System.Drawing.Point(131, 72);
            this.Hour11.Margin = new System.Windows.Forms.Padding(2);
            this.Hour11.Name = "Hour11";
            this.Hour11.Size = new System.Drawing.Size(36, 17);
            this.Hour11.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour11.TabIndex = 41;
            this.Hour11.Text = "11:00";
            this.Hour11.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour11.UseSelectable = true;
            this.Hour11.Click += new System.EventHandler(this.Hour11_Click);
            // 
            // Hour10
            // 
            this.Hour10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour10.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour10.ForeColor = System.Drawing.Color.Crimson;
            this.Hour10.Location = new System.Drawing.Point(91, 72);
            this.Hour10.Margin = new System.Windows.Forms.Padding(2);
            this.Hour10.Name = "Hour10";
            this.Hour10.Size = new System.Drawing.Size(36, 17);
            this.Hour10.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour10.TabIndex = 40;
            this.Hour10.Text = "10:00";
            this.Hour10.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour10.UseSelectable = true;
            this.Hour10.Click += new System.EventHandler(this.Hour10_Click);
            // 
            // Hour9
            // 
            this.Hour9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour9.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour9.ForeColor = System.Drawing.Color.Crimson;
            this.Hour9.Location = new System.Drawing.Point(51, 72);
            this.Hour9.Margin = new System.Windows.Forms.Padding(2);
            this.Hour9.Name = "Hour9";
            this.Hour9.Size = new System.Drawing.Size(36, 17);
            this.Hour9.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour9.TabIndex = 39;
            this.Hour9.Text = "09:00";
            this.Hour9.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour9.UseSelectable = true;
            this.Hour9.Click += new System.EventHandler(this.Hour9_Click);
            // 
            // Hour8
            // 
            this.Hour8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour8.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour8.ForeColor = System.Drawing.Color.Crimson;
            this.Hour8.Location = new System.Drawing.Point(11, 72);
            this.Hour8.Margin = new System.Windows.Forms.Padding(2);
            this.Hour8.Name = "Hour8";
            this.Hour8.Size = new System.Drawing.Size(36, 17);
            this.Hour8.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour8.TabIndex = 38;
            this.Hour8.Text = "08:00";
            this.Hour8.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour8.UseSelectable = true;
            this.Hour8.Click += new System.EventHandler(this.Hour8_Click);
            // 
            // Hour7
            // 
            this.Hour7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour7.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour7.ForeColor = System.Drawing.Color.Crimson;
            this.Hour7.Location = new System.Drawing.Point(131, 51);
            this.Hour7.Margin = new System.Windows.Forms.Padding(2);
            this.Hour7.Name = "Hour7";
            this.Hour7.Size = new System.Drawing.Size(36, 17);
            this.Hour7.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour7.TabIndex = 37;
            this.Hour7.Text = "07:00";
            this.Hour7.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour7.UseSelectable = true;
            this.Hour7.Click += new System.EventHandler(this.Hour7_Click);
            // 
            // Hour6
            // 
            this.Hour6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour6.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour6.ForeColor = System.Drawing.Color.Crimson;
            this.Hour6.Location = new System.Drawing.Point(91, 51);
            this.Hour6.Margin = new System.Windows.Forms.Padding(2);
            this.Hour6.Name = "Hour6";
            this.Hour6.Size = new System.Drawing.Size(36, 17);
            this.Hour6.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour6.TabIndex = 36;
            this.Hour6.Text = "06:00";
            this.Hour6.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour6.UseSelectable = true;
            this.Hour6.Click += new System.EventHandler(this.Hour6_Click);
            // 
            // Hour5
            // 
            this.Hour5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour5.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour5.ForeColor = System.Drawing.Color.Crimson;
            this.Hour5.Location = new System.Drawing.Point(51, 51);
            this.Hour5.Margin = new System.Windows.Forms.Padding(2);
            this.Hour5.Name = "Hour5";
            this.Hour5.Size = new System.Drawing.Size(36, 17);
            this.Hour5.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour5.TabIndex = 35;
            this.Hour5.Text = "05:00";
            this.Hour5.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour5.UseSelectable = true;
            this.Hour5.Click += new System.EventHandler(this.Hour5_Click);
            // 
            // Hour4
            // 
            this.Hour4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour4.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour4.ForeColor = System.Drawing.Color.Crimson;
            this.Hour4.Location = new System.Drawing.Point(11, 51);
            this.Hour4.Margin = new System.Windows.Forms.Padding(2);
            this.Hour4.Name = "Hour4";
            this.Hour4.Size = new System.Drawing.Size(36, 17);
            this.Hour4.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour4.TabIndex = 34;
            this.Hour4.Text = "04:00";
            this.Hour4.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour4.UseSelectable = true;
            this.Hour4.Click += new System.EventHandler(this.Hour4_Click);
            // 
            // Hour3
            // 
            this.Hour3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour3.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour3.ForeColor = System.Drawing.Color.Crimson;
            this.Hour3.Location = new System.Drawing.Point(131, 30);
            this.Hour3.Margin = new System.Windows.Forms.Padding(2);
            this.Hour3.Name = "Hour3";
            this.Hour3.Size = new System.Drawing.Size(36, 17);
            this.Hour3.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour3.TabIndex = 33;
            this.Hour3.Text = "03:00";
            this.Hour3.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour3.UseSelectable = true;
            this.Hour3.Click += new System.EventHandler(this.Hour3_Click);
            // 
            // Hour2
            // 
            this.Hour2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour2.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour2.ForeColor = System.Drawing.Color.Crimson;
            this.Hour2.Location = new System.Drawing.Point(91, 30);
            this.Hour2.Margin = new System.Windows.Forms.Padding(2);
            this.Hour2.Name = "Hour2";
            this.Hour2.Size = new System.Drawing.Size(36, 17);
            this.Hour2.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour2.TabIndex = 32;
            this.Hour2.Text = "02:00";
            this.Hour2.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour2.UseSelectable = true;
            this.Hour2.Click += new System.EventHandler(this.Hour2_Click);
            // 
            // Hour1
            // 
            this.Hour1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour1.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour1.ForeColor = System.Drawing.Color.Crimson;
            this.Hour1.Location = new System.Drawing.Point(51, 30);
            this.Hour1.Margin = new System.Windows.Forms.Padding(2);
            this.Hour1.Name = "Hour1";
            this.Hour1.Size = new System.Drawing.Size(36, 17);
            this.Hour1.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour1.TabIndex = 31;
            this.Hour1.Text = "01:00";
            this.Hour1.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour1.UseSelectable = true;
            this.Hour1.Click += new System.EventHandler(this.Hour1_Click);
            // 
            // Hour0
            // 
            this.Hour0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hour0.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Hour0.ForeColor = System.Drawing.Color.Crimson;
            this.Hour0.Location = new System.Drawing.Point(11, 30);
            this.Hour0.Margin = new System.Windows.Forms.Padding(2);
            this.Hour0.Name = "Hour0";
            this.Hour0.Size = new System.Drawing.Size(36, 17);
            this.Hour0.Style = MetroFramework.MetroColorStyle.Silver;
            this.Hour0.TabIndex = 30;
            this.Hour0.Text = "00:00";
            this.Hour0.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Hour0.UseSelectable = true;
            this.Hour0.Click += new System.EventHandler(this.Hour0_Click);
            // 
            // Forward_Day
            // 
            this.Forward_Day.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Forward_Day.Location = new System.Drawing.Point(131, 6);
            this.Forward_Day.Margin = new System.Windows.Forms.Padding(2);
            this.Forward_Day.Name = "Forward_Day";
            this.Forward_Day.Size = new System.Drawing.Size(36, 20);
            this.Forward_Day.Style = MetroFramework.MetroColorStyle.Silver;
            this.Forward_Day.TabIndex = 23;
            this.Forward_Day.Text = ">";
            this.Forward_Day.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Forward_Day.UseSelectable = true;
            this.Forward_Day.Click += new System.EventHandler(this.Forward_Day_Click);
            // 
            // Back_Day
            // 
            this.Back_Day.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Back_Day.Location = new System.Drawing.Point(11, 6);
            this.Back_Day.Margin = new System.Windows.Forms.Padding(2);
            this.Back_Day.Name = "Back_Day";
            this.Back_Day.Size = new System.Drawing.Size(36, 20);
            this.Back_Day.Style = MetroFramework.MetroColorStyle.Silver;
            this.Back_Day.TabIndex = 22;
            this.Back_Day.Text = "<";
            this.Back_Day.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Back_Day.UseSelectable = true;
            this.Back_Day.Click += new System.EventHandler(this.Back_Day_Click);
            // 
            // Title_Hour
            // 
            this.Grid_Hour.SetColumnSpan(this.Title_Hour, 2);
            this.Title_Hour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Title_Hour.Location = new System.Drawing.Point(51, 6);
            this.Title_Hour.Margin = new System.Windows.Forms.Padding(2);
            this.Title_Hour.Name = "Title_Hour";
            this.Title_Hour.Size = new System.Drawing.Size(76, 20);
            this.Title_Hour.Style = MetroFramework.MetroColorStyle.Silver;
            this.Title_Hour.TabIndex = 17;
            this.Title_Hour.Text = "01/01/16";
            this.Title_Hour.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Title_Hour.UseSelectable = true;
            this.Title_Hour.Click += new System.EventHandler(this.Title_Hour_Click);
            // 
            // Grid_Month
            // 
            this.Grid_Month.ColumnCount = 5;
            this.Grid_Month.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Month.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Grid_Month.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Grid_Month.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Grid_Month.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Month.Controls.Add(this.Jan, 1, 2);
            this.Grid_Month.Controls.Add(this.Feb, 2, 2);
            this.Grid_Month.Controls.Add(this.Mar, 3, 2);
            this.Grid_Month.Controls.Add(this.Apr, 1, 3);
            this.Grid_Month.Controls.Add(this.May, 2, 3);
            this.Grid_Month.Controls.Add(this.Jun, 3, 3);
            this.Grid_Month.Controls.Add(this.Jul, 1, 4);
            this.Grid_Month.Controls.Add(this.Aug, 2, 4);
            this.Grid_Month.Controls.Add(this.Sep, 3, 4);
            this.Grid_Month.Controls.Add(this.Forward_Year, 3, 1);
            this.Grid_Month.Controls.Add(this.Back_Year, 1, 1);
            this.Grid_Month.Controls.Add(this.Oct, 1, 5);
            this.Grid_Month.Controls.Add(this.Nov, 2, 5);
            this.Grid_Month.Controls.Add(this.Title_Months, 2, 1);
            this.Grid_Month.Controls.Add(this.Dec, 3, 5);
            this.Grid_Month.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Month.Location = new System.Drawing.Point(50, 60);
            this.Grid_Month.Margin = new System.Windows.Forms.Padding(0);
            this.Grid_Month.Name = "Grid_Month";
            this.Grid_Month.RowCount = 7;
            this.Grid_Month.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
            this.Grid_Month.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.Grid_Month.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Grid_Month.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Grid_Month.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Grid_Month.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Grid_Month.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
            this.Grid_Month.Size = new System.Drawing.Size(180, 160);
            this.Grid_Month.TabIndex = 1;
            this.Grid_Month.Visible = false;
            // 
            // Jan
            // 
            this.Jan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Jan.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Jan.ForeColor = System.Drawing.Color.Crimson;
            this.Jan.Location = new System.Drawing.Point(11, 30);
            this.Jan.Margin = new System.Windows.Forms.Padding(2);
            this.Jan.Name = "Jan";
            this.Jan.Size = new System.Drawing.Size(50, 28);
            this.Jan.Style = MetroFramework.MetroColorStyle.Silver;
            this.Jan.TabIndex = 28;
            this.Jan.Text = "Jan";
            this.Jan.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Jan.UseSelectable = true;
            this.Jan.Click += new System.EventHandler(this.Jan_Click);
            // 
            // Feb
            // 
            this.Feb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Feb.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Feb.ForeColor = System.Drawing.Color.Crimson;
            this.Feb.Location = new System.Drawing.Point(65, 30);
            this.Feb.Margin = new System.Windows.Forms.Padding(2);
            this.Feb.Name = "Feb";
            this.Feb.Size = new System.Drawing.Size(50, 28);
            this.Feb.Style = MetroFramework.MetroColorStyle.Silver;
            this.Feb.TabIndex = 27;
            this.Feb.Text = "Feb";
            this.Feb.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Feb.UseSelectable = true;
            this.Feb.Click += new System.EventHandler(this.Feb_Click);
            // 
            // Mar
            // 
            this.Mar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mar.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Mar.ForeColor = System.Drawing.Color.Crimson;
            this.Mar.Location = new System.Drawing.Point(119, 30);
            this.Mar.Margin = new System.Windows.Forms.Padding(2);
            this.Mar.Name = "Mar";
            this.Mar.Size = new System.Drawing.Size(50, 28);
            this.Mar.Style = MetroFramework.MetroColorStyle.Silver;
            this.Mar.TabIndex = 26;
            this.Mar.Text = "Mar";
            this.Mar.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Mar.UseSelectable = true;
            this.Mar.Click += new System.EventHandler(this.Mar_Click);
            // 
            // Apr
            // 
            this.Apr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Apr.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Apr.ForeColor = System.Drawing.Color.Crimson;
            this.Apr.Location = new System.Drawing.Point(11, 62);
            this.Apr.Margin = new System.Windows.Forms.Padding(2);
            this.Apr.Name = "Apr";
            this.Apr.Size = new System.Drawing.Size(50, 28);
            this.Apr.Style = MetroFramework.MetroColorStyle.Silver;
            this.Apr.TabIndex = 25;
            this.Apr.Text = "Apr";
            this.Apr.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Apr.UseSelectable = true;
            this.Apr.Click += new System.EventHandler(this.Apr_Click);
            // 
            // May
            // 
            this.May.Dock = System.Windows.Forms.DockStyle.Fill;
            this.May.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.May.ForeColor = System.Drawing.Color.Crimson;
            this.May.Location = new System.Drawing.Point(65, 62);
            this.May.Margin = new System.Windows.Forms.Padding(2);
            this.May.Name = "May";
            this.May.Size = new System.Drawing.Size(50, 28);
            this.May.Style = MetroFramework.MetroColorStyle.Silver;
            this.May.TabIndex = 24;
            this.May.Text = "May";
            this.May.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.May.UseSelectable = true;
            this.May.Click += new System.EventHandler(this.May_Click);
            // 
            // Jun
            // 
            this.Jun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Jun.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Jun.ForeColor = System.Drawing.Color.Crimson;
            this.Jun.Location = new System.Drawing.Point(119, 62);
            this.Jun.Margin = new System.Windows.Forms.Padding(2);
            this.Jun.Name = "Jun";
            this.Jun.Size = new System.Drawing.Size(50, 28);
            this.Jun.Style = MetroFramework.MetroColorStyle.Silver;
            this.Jun.TabIndex = 23;
            this.Jun.Text = "Jun";
            this.Jun.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Jun.UseSelectable = true;
            this.Jun.Click += new System.EventHandler(this.Jun_Click);
            // 
            // Jul
            // 
            this.Jul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Jul.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Jul.ForeColor = System.Drawing.Color.Crimson;
            this.Jul.Location = new System.Drawing.Point(11, 94);
            this.Jul.Margin = new System.Windows.Forms.Padding(2);
            this.Jul.Name = "Jul";
            this.Jul.Size = new System.Drawing.Size(50, 28);
            this.Jul.Style = MetroFramework.MetroColorStyle.Silver;
            this.Jul.TabIndex = 22;
            this.Jul.Text = "Jul";
            this.Jul.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Jul.UseSelectable = true;
            this.Jul.Click += new System.EventHandler(this.Jul_Click);
            // 
            // Aug
            // 
            this.Aug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Aug.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Aug.ForeColor = System.Drawing.Color.Crimson;
            this.Aug.Location = new System.Drawing.Point(65, 94);
            this.Aug.Margin = new System.Windows.Forms.Padding(2);
            this.Aug.Name = "Aug";
            this.Aug.Size = new System.Drawing.Size(50, 28);
            this.Aug.Style = MetroFramework.MetroColorStyle.Silver;
            this.Aug.TabIndex = 21;
            this.Aug.Text = "Aug";
            this.Aug.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Aug.UseSelectable = true;
            this.Aug.Click += new System.EventHandler(this.Aug_Click);
            // 
            // Sep
            // 
            this.Sep.BackColor = System.Drawing.Color.Transparent;
            this.Sep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sep.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Sep.ForeColor = System.Drawing.Color.Crimson;
            this.Sep.Location = new System.Drawing.Point(119, 94);
            this.Sep.Margin = new System.Windows.Forms.Padding(2);
            this.Sep.Name = "Sep";
            this.Sep.Size = new System.Drawing.Size(50, 28);
            this.Sep.Style = MetroFramework.MetroColorStyle.Red;
            this.Sep.TabIndex = 20;
            this.Sep.Text = "Sep";
            this.Sep.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Sep.UseSelectable = true;
            this.Sep.Click += new System.EventHandler(this.Sep_Click);
            // 
            // Forward_Year
            // 
            this.Forward_Year.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Forward_Year.Location = new System.Drawing.Point(119, 6);
            this.Forward_Year.Margin = new System.Windows.Forms.Padding(2);
            this.Forward_Year.Name = "Forward_Year";
            this.Forward_Year.Size = new System.Drawing.Size(50, 20);
            this.Forward_Year.Style = MetroFramework.MetroColorStyle.Silver;
            this.Forward_Year.TabIndex = 19;
            this.Forward_Year.Text = ">";
            this.Forward_Year.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Forward_Year.UseSelectable = true;
            this.Forward_Year.Click += new System.EventHandler(this.Forward_Year_Click);
            // 
            // Back_Year
            // 
            this.Back_Year.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Back_Year.Location = new System.Drawing.Point(11, 6);
            this.Back_Year.Margin = new System.Windows.Forms.Padding(2);
            this.Back_Year.Name = "Back_Year";
            this.Back_Year.Size = new System.Drawing.Size(50, 20);
            this.Back_Year.Style = MetroFramework.MetroColorStyle.Silver;
            this.Back_Year.TabIndex = 18;
            this.Back_Year.Text = "<";
            this.Back_Year.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Back_Year.UseSelectable = true;
            this.Back_Year.Click += new System.EventHandler(this.Back_Year_Click);
            // 
            // Oct
            // 
            this.Oct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Oct.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Oct.ForeColor = System.Drawing.Color.Crimson;
            this.Oct.Location = new System.Drawing.Point(11, 126);
            this.Oct.Margin = new System.Windows.Forms.Padding(2);
            this.Oct.Name = "Oct";
            this.Oct.Size = new System.Drawing.Size(50, 28);
            this.Oct.Style = MetroFramework.MetroColorStyle.Silver;
            this.Oct.TabIndex = 17;
            this.Oct.Text = "Oct";
            this.Oct.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Oct.UseSelectable = true;
            this.Oct.Click += new System.EventHandler(this.Oct_Click);
            // 
            // Nov
            // 
            this.Nov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Nov.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Nov.ForeColor = System.Drawing.Color.Crimson;
            this.Nov.Location = new System.Drawing.Point(65, 126);
            this.Nov.Margin = new System.Windows.Forms.Padding(2);
            this.Nov.Name = "Nov";
            this.Nov.Size = new System.Drawing.Size(50, 28);
            this.Nov.Style = MetroFramework.MetroColorStyle.Silver;
            this.Nov.TabIndex = 16;
            this.Nov.Text = "Nov";
            this.Nov.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Nov.UseSelectable = true;
            this.Nov.Click += new System.EventHandler(this.Nov_Click);
            // 
            // Title_Months
            // 
            this.Title_Months.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Title_Months.Location = new System.Drawing.Point(65, 6);
            this.Title_Months.Margin = new System.Windows.Forms.Padding(2);
            this.Title_Months.Name = "Title_Months";
            this.Title_Months.Size = new System.Drawing.Size(50, 20);
            this.Title_Months.Style = MetroFramework.MetroColorStyle.Silver;
            this.Title_Months.TabIndex = 15;
            this.Title_Months.Text = "2016";
            this.Title_Months.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Title_Months.UseSelectable = true;
            this.Title_Months.Click += new System.EventHandler(this.Title_Months_Click);
            // 
            // Dec
            // 
            this.Dec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dec.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Dec.ForeColor = System.Drawing.Color.Crimson;
            this.Dec.Location = new System.Drawing.Point(119, 126);
            this.Dec.Margin = new System.Windows.Forms.Padding(2);
            this.Dec.Name = "Dec";
            this.Dec.Size = new System.Drawing.Size(50, 28);
            this.Dec.Style = MetroFramework.MetroColorStyle.Silver;
            this.Dec.TabIndex = 14;
            this.Dec.Text = "Dec";
            this.Dec.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Dec.UseSelectable = true;
            this.Dec.Click += new System.EventHandler(this.Dec_Click);
            // 
            // Grid_Day
            // 
            this.Grid_Day.ColumnCount = 7;
            this.Grid_Day.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Day.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.Grid_Day.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.Grid_Day.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.Grid_Day.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.Grid_Day.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.Grid_Day.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Day.Controls.Add(this.Day31, 1, 8);
            this.Grid_Day.Controls.Add(this.Day30, 5, 7);
            this.Grid_Day.Controls.Add(this.Day29, 4, 7);
            this.Grid_Day.Controls.Add(this.Day28, 3, 7);
            this.Grid_Day.Controls.Add(this.Day27, 2, 7);
            this.Grid_Day.Controls.Add(this.Day26, 1, 7);
            this.Grid_Day.Controls.Add(this.Day25, 5, 6);
            this.Grid_Day.Controls.Add(this.Day24, 4, 6);
            this.Grid_Day.Controls.Add(this.Day23, 3, 6);
            this.Grid_Day.Controls.Add(this.Day22, 2, 6);
            this.Grid_Day.Controls.Add(this.Day21, 1, 6);
            this.Grid_Day.Controls.Add(this.Day20, 5, 5);
            this.Grid_Day.Controls.Add(this.Day19, 4, 5);
            this.Grid_Day.Controls.Add(this.Day18, 3, 5);
            this.Grid_Day.Controls.Add(this.Day17, 2, 5);
            this.Grid_Day.Controls.Add(this.Day16, 1, 5);
            this.Grid_Day.Controls.Add(this.Day15, 5, 4);
            this.Grid_Day.Controls.Add(this.Day14, 4, 4);
            this.Grid_Day.Controls.Add(this.Day13, 3, 4);
            this.Grid_Day.Controls.Add(this.Day12, 2, 4);
            this.Grid_Day.Controls.Add(this.Day11, 1, 4);
            this.Grid_Day.Controls.Add(this.Day10, 5, 3);
            this.Grid_Day.Controls.Add(this.Day9, 4, 3);
            this.Grid_Day.Controls.Add(this.Day8, 3, 3);
            this.Grid_Day.Controls.Add(this.Day7, 2, 3);
            this.Grid_Day.Controls.Add(this.Day6, 1, 3);
            this.Grid_Day.Controls.Add(this.Day5, 5, 2);
            this.Grid_Day.Controls.Add(this.Day4, 4, 2);
            this.Grid_Day.Controls.Add(this.Day3, 3, 2);
            this.Grid_Day.Controls.Add(this.Day2, 2, 2);
            this.Grid_Day.Controls.Add(this.Day1, 1, 2);
            this.Grid_Day.Controls.Add(this.Back_Month, 1, 1);
            this.Grid_Day.Controls.Add(this.Forward_Month, 5, 1);
            this.Grid_Day.Controls.Add(this.Title_Day, 2, 1);
            this.Grid_Day.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Day.Location = new System.Drawing.Point(50, 60);
            this.Grid_Day.Margin = new System.Windows.Forms.Padding(0);
            this.Grid_Day.Name = "Grid_Day";
            this.Grid_Day.RowCount = 10;
            this.Grid_Day.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
            this.Grid_Day.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.Grid_Day.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.43F));
            this.Grid_Day.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.43F));
            this.Grid_Day.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.43F));
            this.Grid_Day.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.43F));
            this.Grid_Day.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.43F));
            this.Grid_Day.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.43F));
            this.Grid_Day.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.42F));
            this.Grid_Day.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
            this.Grid_Day.Size = new System.Drawing.Size(180, 160);
            this.Grid_Day.TabIndex = 0;
            this.Grid_Day.Visible = false;
            // 
            // Day31
            // 
            this.Day31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day31.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day31.ForeColor = System.Drawing.Color.Crimson;
            this.Day31.Location = new System.Drawing.Point(11, 138);
            this.Day31.Margin = new System.Windows.Forms.Padding(2);
            this.Day31.Name = "Day31";
            this.Day31.Size = new System.Drawing.Size(28, 14);
            this.Day31.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day31.TabIndex = 59;
            this.Day31.Text = "31";
            this.Day31.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day31.UseSelectable = true;
            this.Day31.Click += new System.EventHandler(this.Day31_Click);
            // 
            // Day30
            // 
            this.Day30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day30.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day30.ForeColor = System.Drawing.Color.Crimson;
            this.Day30.Location = new System.Drawing.Point(139, 120);
            this.Day30.Margin = new System.Windows.Forms.Padding(2);
            this.Day30.Name = "Day30";
            this.Day30.Size = new System.Drawing.Size(28, 14);
            this.Day30.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day30.TabIndex = 58;
            this.Day30.Text = "30";
            this.Day30.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day30.UseSelectable = true;
            this.Day30.Click += new System.EventHandler(this.Day30_Click);
            // 
            // Day29
            // 
            this.Day29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day29.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day29.ForeColor = System.Drawing.Color.Crimson;
            this.Day29.Location = new System.Drawing.Point(107, 120);
            this.Day29.Margin = new System.Windows.Forms.Padding(2);
            this.Day29.Name = "Day29";
            this.Day29.Size = new System.Drawing.Size(28, 14);
            this.Day29.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day29.TabIndex = 57;
            this.Day29.Text = "29";
            this.Day29.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day29.UseSelectable = true;
            this.Day29.Click += new System.EventHandler(this.Day29_Click);
            // 
            // Day28
            // 
            this.Day28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day28.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day28.ForeColor = System.Drawing.Color.Crimson;
            this.Day28.Location = new System.Drawing.Point(75, 120);
            this.Day28.Margin = new System.Windows.Forms.Padding(2);
            this.Day28.Name = "Day28";
            this.Day28.Size = new System.Drawing.Size(28, 14);
            this.Day28.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day28.TabIndex = 56;
            this.Day28.Text = "28";
            this.Day28.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day28.UseSelectable = true;
            this.Day28.Click += new System.EventHandler(this.Day28_Click);
            // 
            // Day27
            // 
            this.Day27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day27.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day27.ForeColor = System.Drawing.Color.Crimson;
            this.Day27.Location = new System.Drawing.Point(43, 120);
            this.Day27.Margin = new System.Windows.Forms.Padding(2);
            this.Day27.Name = "Day27";
            this.Day27.Size = new System.Drawing.Size(28, 14);
            this.Day27.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day27.TabIndex = 55;
            this.Day27.Text = "27";
            this.Day27.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day27.UseSelectable = true;
            this.Day27.Click += new System.EventHandler(this.Day27_Click);
            // 
            // Day26
            // 
            this.Day26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day26.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day26.ForeColor = System.Drawing.Color.Crimson;
            this.Day26.Location = new System.Drawing.Point(11, 120);
            this.Day26.Margin = new System.Windows.Forms.Padding(2);
            this.Day26.Name = "Day26";
            this.Day26.Size = new System.Drawing.Size(28, 14);
            this.Day26.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day26.TabIndex = 54;
            this.Day26.Text = "26";
            this.Day26.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day26.UseSelectable = true;
            this.Day26.Click += new System.EventHandler(this.Day26_Click);
            // 
            // Day25
            // 
            this.Day25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day25.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day25.ForeColor = System.Drawing.Color.Crimson;
            this.Day25.Location = new System.Drawing.Point(139, 102);
            this.Day25.Margin = new System.Windows.Forms.Padding(2);
            this.Day25.Name = "Day25";
            this.Day25.Size = new System.Drawing.Size(28, 14);
            this.Day25.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day25.TabIndex = 53;
            this.Day25.Text = "25";
            this.Day25.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day25.UseSelectable = true;
            this.Day25.Click += new System.EventHandler(this.Day25_Click);
            // 
            // Day24
            // 
            this.Day24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day24.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day24.ForeColor = System.Drawing.Color.Crimson;
            this.Day24.Location = new System.Drawing.Point(107, 102);
            this.Day24.Margin = new System.Windows.Forms.Padding(2);
            this.Day24.Name = "Day24";
            this.Day24.Size = new System.Drawing.Size(28, 14);
            this.Day24.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day24.TabIndex = 52;
            this.Day24.Text = "24";
            this.Day24.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day24.UseSelectable = true;
            this.Day24.Click += new System.EventHandler(this.Day24_Click);
            // 
            // Day23
            // 
            this.Day23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day23.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day23.ForeColor = System.Drawing.Color.Crimson;
            this.Day23.Location = new System.Drawing.Point(75, 102);
            this.Day23.Margin = new System.Windows.Forms.Padding(2);
            this.Day23.Name = "Day23";
            this.Day23.Size = new System.Drawing.Size(28, 14);
            this.Day23.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day23.TabIndex = 51;
            this.Day23.Text = "23";
            this.Day23.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day23.UseSelectable = true;
            this.Day23.Click += new System.EventHandler(this.Day23_Click);
            // 
            // Day22
            // 
            this.Day22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day22.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day22.ForeColor = System.Drawing.Color.Crimson;
            this.Day22.Location = new System.Drawing.Point(43, 102);
            this.Day22.Margin = new System.Windows.Forms.Padding(2);
            this.Day22.Name = "Day22";
            this.Day22.Size = new System.Drawing.Size(28, 14);
            this.Day22.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day22.TabIndex = 50;
            this.Day22.Text = "22";
            this.Day22.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day22.UseSelectable = true;
            this.Day22.Click += new System.EventHandler(this.Day22_Click);
            // 
            // Day21
            // 
            this.Day21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day21.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day21.ForeColor = System.Drawing.Color.Crimson;
            this.Day21.Location = new System.Drawing.Point(11, 102);
            this.Day21.Margin = new System.Windows.Forms.Padding(2);
            this.Day21.Name = "Day21";
            this.Day21.Size = new System.Drawing.Size(28, 14);
            this.Day21.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day21.TabIndex = 49;
            this.Day21.Text = "21";
            this.Day21.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day21.UseSelectable = true;
            this.Day21.Click += new System.EventHandler(this.Day21_Click);
            // 
            // Day20
            // 
            this.Day20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day20.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day20.ForeColor = System.Drawing.Color.Crimson;
            this.Day20.Location = new System.Drawing.Point(139, 84);
            this.Day20.Margin = new System.Windows.Forms.Padding(2);
            this.Day20.Name = "Day20";
            this.Day20.Size = new System.Drawing.Size(28, 14);
            this.Day20.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day20.TabIndex = 48;
            this.Day20.Text = "20";
            this.Day20.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day20.UseSelectable = true;
            this.Day20.Click += new System.EventHandler(this.Day20_Click);
            // 
            // Day19
            // 
            this.Day19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day19.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day19.ForeColor = System.Drawing.Color.Crimson;
            this.Day19.Location = new System.Drawing.Point(107, 84);
            this.Day19.Margin = new System.Windows.Forms.Padding(2);
            this.Day19.Name = "Day19";
            this.Day19.Size = new System.Drawing.Size(28, 14);
            this.Day19.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day19.TabIndex = 47;
            this.Day19.Text = "19";
            this.Day19.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day19.UseSelectable = true;
            this.Day19.Click += new System.EventHandler(this.Day19_Click);
            // 
            // Day18
            // 
            this.Day18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day18.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day18.ForeColor = System.Drawing.Color.Crimson;
            this.Day18.Location = new System.Drawing.Point(75, 84);
            this.Day18.Margin = new System.Windows.Forms.Padding(2);
            this.Day18.Name = "Day18";
            this.Day18.Size = new System.Drawing.Size(28, 14);
            this.Day18.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day18.TabIndex = 46;
            this.Day18.Text = "18";
            this.Day18.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day18.UseSelectable = true;
            this.Day18.Click += new System.EventHandler(this.Day18_Click);
            // 
            // Day17
            // 
            this.Day17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day17.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day17.ForeColor = System.Drawing.Color.Crimson;
            this.Day17.Location = new System.Drawing.Point(43, 84);
            this.Day17.Margin = new System.Windows.Forms.Padding(2);
            this.Day17.Name = "Day17";
            this.Day17.Size = new System.Drawing.Size(28, 14);
            this.Day17.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day17.TabIndex = 45;
            this.Day17.Text = "17";
            this.Day17.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day17.UseSelectable = true;
            this.Day17.Click += new System.EventHandler(this.Day17_Click);
            // 
            // Day16
            // 
            this.Day16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day16.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day16.ForeColor = System.Drawing.Color.Crimson;
            this.Day16.Location = new System.Drawing.Point(11, 84);
            this.Day16.Margin = new System.Windows.Forms.Padding(2);
            this.Day16.Name = "Day16";
            this.Day16.Size = new System.Drawing.Size(28, 14);
            this.Day16.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day16.TabIndex = 44;
            this.Day16.Text = "16";
            this.Day16.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day16.UseSelectable = true;
            this.Day16.Click += new System.EventHandler(this.Day16_Click);
            // 
            // Day15
            // 
            this.Day15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day15.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day15.ForeColor = System.Drawing.Color.Crimson;
            this.Day15.Location = new System.Drawing.Point(139, 66);
            this.Day15.Margin = new System.Windows.Forms.Padding(2);
            this.Day15.Name = "Day15";
            this.Day15.Size = new System.Drawing.Size(28, 14);
            this.Day15.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day15.TabIndex = 43;
            this.Day15.Text = "15";
            this.Day15.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day15.UseSelectable = true;
            this.Day15.Click += new System.EventHandler(this.Day15_Click);
            // 
            // Day14
            // 
            this.Day14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day14.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day14.ForeColor = System.Drawing.Color.Crimson;
            this.Day14.Location = new System.Drawing.Point(107, 66);
            this.Day14.Margin = new System.Windows.Forms.Padding(2);
            this.Day14.Name = "Day14";
            this.Day14.Size = new System.Drawing.Size(28, 14);
            this.Day14.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day14.TabIndex = 42;
            this.Day14.Text = "14";
            this.Day14.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day14.UseSelectable = true;
            this.Day14.Click += new System.EventHandler(this.Day14_Click);
            // 
            // Day13
            // 
            this.Day13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day13.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day13.ForeColor = System.Drawing.Color.Crimson;
            this.Day13.Location = new System.Drawing.Point(75, 66);
            this.Day13.Margin = new System.Windows.Forms.Padding(2);
            this.Day13.Name = "Day13";
            this.Day13.Size = new System.Drawing.Size(28, 14);
            this.Day13.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day13.TabIndex = 41;
            this.Day13.Text = "13";
            this.Day13.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day13.UseSelectable = true;
            this.Day13.Click += new System.EventHandler(this.Day13_Click);
            // 
            // Day12
            // 
            this.Day12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day12.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day12.ForeColor = System.Drawing.Color.Crimson;
            this.Day12.Location = new System.Drawing.Point(43, 66);
            this.Day12.Margin = new System.Windows.Forms.Padding(2);
            this.Day12.Name = "Day12";
            this.Day12.Size = new System.Drawing.Size(28, 14);
            this.Day12.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day12.TabIndex = 40;
            this.Day12.Text = "12";
            this.Day12.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day12.UseSelectable = true;
            this.Day12.Click += new System.EventHandler(this.Day12_Click);
            // 
            // Day11
            // 
            this.Day11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day11.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day11.ForeColor = System.Drawing.Color.Crimson;
            this.Day11.Location = new System.Drawing.Point(11, 66);
            this.Day11.Margin = new System.Windows.Forms.Padding(2);
            this.Day11.Name = "Day11";
            this.Day11.Size = new System.Drawing.Size(28, 14);
            this.Day11.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day11.TabIndex = 39;
            this.Day11.Text = "11";
            this.Day11.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day11.UseSelectable = true;
            this.Day11.Click += new System.EventHandler(this.Day11_Click);
            // 
            // Day10
            // 
            this.Day10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day10.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day10.ForeColor = System.Drawing.Color.Crimson;
            this.Day10.Location = new System.Drawing.Point(139, 48);
            this.Day10.Margin = new System.Windows.Forms.Padding(2);
            this.Day10.Name = "Day10";
            this.Day10.Size = new System.Drawing.Size(28, 14);
            this.Day10.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day10.TabIndex = 38;
            this.Day10.Text = "10";
            this.Day10.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day10.UseSelectable = true;
            this.Day10.Click += new System.EventHandler(this.Day10_Click);
            // 
            // Day9
            // 
            this.Day9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day9.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day9.ForeColor = System.Drawing.Color.Crimson;
            this.Day9.Location = new System.Drawing.Point(107, 48);
            this.Day9.Margin = new System.Windows.Forms.Padding(2);
            this.Day9.Name = "Day9";
            this.Day9.Size = new System.Drawing.Size(28, 14);
            this.Day9.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day9.TabIndex = 37;
            this.Day9.Text = "9";
            this.Day9.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day9.UseSelectable = true;
            this.Day9.Click += new System.EventHandler(this.Day9_Click);
            // 
            // Day8
            // 
            this.Day8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day8.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day8.ForeColor = System.Drawing.Color.Crimson;
            this.Day8.Location = new System.Drawing.Point(75, 48);
            this.Day8.Margin = new System.Windows.Forms.Padding(2);
            this.Day8.Name = "Day8";
            this.Day8.Size = new System.Drawing.Size(28, 14);
            this.Day8.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day8.TabIndex = 36;
            this.Day8.Text = "8";
            this.Day8.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day8.UseSelectable = true;
            this.Day8.Click += new System.EventHandler(this.Day8_Click);
            // 
            // Day7
            // 
            this.Day7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day7.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day7.ForeColor = System.Drawing.Color.Crimson;
            this.Day7.Location = new System.Drawing.Point(43, 48);
            this.Day7.Margin = new System.Windows.Forms.Padding(2);
            this.Day7.Name = "Day7";
            this.Day7.Size = new System.Drawing.Size(28, 14);
            this.Day7.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day7.TabIndex = 35;
            this.Day7.Text = "7";
            this.Day7.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day7.UseSelectable = true;
            this.Day7.Click += new System.EventHandler(this.Day7_Click);
            // 
            // Day6
            // 
            this.Day6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day6.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day6.ForeColor = System.Drawing.Color.Crimson;
            this.Day6.Location = new System.Drawing.Point(11, 48);
            this.Day6.Margin = new System.Windows.Forms.Padding(2);
            this.Day6.Name = "Day6";
            this.Day6.Size = new System.Drawing.Size(28, 14);
            this.Day6.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day6.TabIndex = 34;
            this.Day6.Text = "6";
            this.Day6.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day6.UseSelectable = true;
            this.Day6.Click += new System.EventHandler(this.Day6_Click);
            // 
            // Day5
            // 
            this.Day5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day5.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day5.ForeColor = System.Drawing.Color.Crimson;
            this.Day5.Location = new System.Drawing.Point(139, 30);
            this.Day5.Margin = new System.Windows.Forms.Padding(2);
            this.Day5.Name = "Day5";
            this.Day5.Size = new System.Drawing.Size(28, 14);
            this.Day5.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day5.TabIndex = 33;
            this.Day5.Text = "5";
            this.Day5.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day5.UseSelectable = true;
            this.Day5.Click += new System.EventHandler(this.Day5_Click);
            // 
            // Day4
            // 
            this.Day4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day4.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day4.ForeColor = System.Drawing.Color.Crimson;
            this.Day4.Location = new System.Drawing.Point(107, 30);
            this.Day4.Margin = new System.Windows.Forms.Padding(2);
            this.Day4.Name = "Day4";
            this.Day4.Size = new System.Drawing.Size(28, 14);
            this.Day4.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day4.TabIndex = 32;
            this.Day4.Text = "4";
            this.Day4.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day4.UseSelectable = true;
            this.Day4.Click += new System.EventHandler(this.Day4_Click);
            // 
            // Day3
            // 
            this.Day3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day3.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day3.ForeColor = System.Drawing.Color.Crimson;
            this.Day3.Location = new System.Drawing.Point(75, 30);
            this.Day3.Margin = new System.Windows.Forms.Padding(2);
            this.Day3.Name = "Day3";
            this.Day3.Size = new System.Drawing.Size(28, 14);
            this.Day3.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day3.TabIndex = 31;
            this.Day3.Text = "3";
            this.Day3.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day3.UseSelectable = true;
            this.Day3.Click += new System.EventHandler(this.Day3_Click);
            // 
            // Day2
            // 
            this.Day2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day2.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day2.ForeColor = System.Drawing.Color.Crimson;
            this.Day2.Location = new System.Drawing.Point(43, 30);
            this.Day2.Margin = new System.Windows.Forms.Padding(2);
            this.Day2.Name = "Day2";
            this.Day2.Size = new System.Drawing.Size(28, 14);
            this.Day2.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day2.TabIndex = 30;
            this.Day2.Text = "2";
            this.Day2.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day2.UseSelectable = true;
            this.Day2.Click += new System.EventHandler(this.Day2_Click);
            // 
            // Day1
            // 
            this.Day1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Day1.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Day1.ForeColor = System.Drawing.Color.Crimson;
            this.Day1.Location = new System.Drawing.Point(11, 30);
            this.Day1.Margin = new System.Windows.Forms.Padding(2);
            this.Day1.Name = "Day1";
            this.Day1.Size = new System.Drawing.Size(28, 14);
            this.Day1.Style = MetroFramework.MetroColorStyle.Silver;
            this.Day1.TabIndex = 29;
            this.Day1.Text = "1";
            this.Day1.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Day1.UseSelectable = true;
            this.Day1.Click += new System.EventHandler(this.Day1_Click);
            // 
            // Back_Month
            // 
            this.Back_Month.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Back_Month.Location = new System.Drawing.Point(11, 6);
            this.Back_Month.Margin = new System.Windows.Forms.Padding(2);
            this.Back_Month.Name = "Back_Month";
            this.Back_Month.Size = new System.Drawing.Size(28, 20);
            this.Back_Month.Style = MetroFramework.MetroColorStyle.Silver;
            this.Back_Month.TabIndex = 21;
            this.Back_Month.Text = "<";
            this.Back_Month.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Back_Month.UseSelectable = true;
            this.Back_Month.Click += new System.EventHandler(this.Back_Month_Click);
            // 
            // Forward_Month
            // 
            this.Forward_Month.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Forward_Month.Location = new System.Drawing.Point(139, 6);
            this.Forward_Month.Margin = new System.Windows.Forms.Padding(2);
            this.Forward_Month.Name = "Forward_Month";
            this.Forward_Month.Size = new System.Drawing.Size(28, 20);
            this.Forward_Month.Style = MetroFramework.MetroColorStyle.Silver;
            this.Forward_Month.TabIndex = 20;
            this.Forward_Month.Text = ">";
            this.Forward_Month.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Forward_Month.UseSelectable = true;
            this.Forward_Month.Click += new System.EventHandler(this.Forward_Month_Click);
            // 
            // Title_Day
            // 
            this.Grid_Day.SetColumnSpan(this.Title_Day, 3);
            this.Title_Day.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Title_Day.Location = new System.Drawing.Point(43, 6);
            this.Title_Day.Margin = new System.Windows.Forms.Padding(2);
            this.Title_Day.Name = "Title_Day";
            this.Title_Day.Size = new System.Drawing.Size(92, 20);
            this.Title_Day.Style = MetroFramework.MetroColorStyle.Silver;
            this.Title_Day.TabIndex = 16;
            this.Title_Day.Text = "January";
            this.Title_Day.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Title_Day.UseSelectable = true;
            this.Title_Day.Click += new System.EventHandler(this.Title_Day_Click);
            // 
            // Grid_Duration
            // 
            this.Grid_Duration.ColumnCount = 3;
            this.Grid_Duration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Duration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.Grid_Duration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Grid_Duration.Controls.Add(this.Duration_Continuous, 1, 8);
            this.Grid_Duration.Controls.Add(this.Duration_60, 1, 7);
            this.Grid_Duration.Controls.Add(this.Duration_30, 1, 6);
            this.Grid_Duration.Controls.Add(this.Duration_20, 1, 5);
            this.Grid_Duration.Controls.Add(this.Duration_15, 1, 4);
            this.Grid_Duration.Controls.Add(this.Duration_10, 1, 3);
            this.Grid_Duration.Controls.Add(this.Duration_5, 1, 2);
            this.Grid_Duration.Controls.Add(this.Title_Duration, 1, 1);
            this.Grid_Duration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Duration.Location = new System.Drawing.Point(0, 60);
            this.Grid_Duration.Margin = new System.Windows.Forms.Padding(0);
            this.Grid_Duration.Name = "Grid_Duration";
            this.Grid_Duration.RowCount = 10;
            this.Grid_Duration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
            this.Grid_Duration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.Grid_Duration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Duration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Duration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Duration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Duration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Duration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.429F));
            this.Grid_Duration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.426F));
            this.Grid_Duration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
            this.Grid_Duration.Size = new System.Drawing.Size(50, 160);
            this.Grid_Duration.TabIndex = 4;
            this.Grid_Duration.Visible = false;
            // 
            // Duration_Continuous
            // 
            this.Duration_Continuous.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Duration_Continuous.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Duration_Continuous.ForeColor = System.Drawing.Color.Crimson;
            this.Duration_Continuous.Location = new System.Drawing.Point(4, 136);
            this.Duration_Continuous.Margin = new System.Windows.Forms.Padding(2);
            this.Duration_Continuous.Name = "Duration_Continuous";
            this.Duration_Continuous.Size = new System.Drawing.Size(41, 14);
            this.Duration_Continuous.Style = MetroFramework.MetroColorStyle.Silver;
            this.Duration_Continuous.TabIndex = 36;
            this.Duration_Continuous.Text = "Continuous";
            this.Duration_Continuous.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Duration_Continuous.UseSelectable = true;
            this.Duration_Continuous.Click += new System.EventHandler(this.Duration_Continuous_Click);
            // 
            // Duration_60
            // 
            this.Duration_60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Duration_60.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Duration_60.ForeColor = System.Drawing.Color.Crimson;
            this.Duration_60.Location = new System.Drawing.Point(4, 118);
            this.Duration_60.Margin = new System.Windows.Forms.Padding(2);
            this.Duration_60.Name = "Duration_60";
            this.Duration_60.Size = new System.Drawing.Size(41, 14);
            this.Duration_60.Style = MetroFramework.MetroColorStyle.Silver;
            this.Duration_60.TabIndex = 35;
            this.Duration_60.Text = "60 Minutes";
            this.Duration_60.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Duration_60.UseSelectable = true;
            this.Duration_60.Click += new System.EventHandler(this.Duration_60_Click);
            // 
            // Duration_30
            // 
            this.Duration_30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Duration_30.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Duration_30.ForeColor = System.Drawing.Color.Crimson;
            this.Duration_30.Location = new System.Drawing.Point(4, 100);
            this.Duration_30.Margin = new System.Windows.Forms.Padding(2);
            this.Duration_30.Name = "Duration_30";
            this.Duration_30.Size = new System.Drawing.Size(41, 14);
            this.Duration_30.Style = MetroFramework.MetroColorStyle.Silver;
            this.Duration_30.TabIndex = 34;
            this.Duration_30.Text = "30 Minutes";
            this.Duration_30.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Duration_30.UseSelectable = true;
            this.Duration_30.Click += new System.EventHandler(this.Duration_30_Click);
            // 
            // Duration_20
            // 
            this.Duration_20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Duration_20.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Duration_20.ForeColor = System.Drawing.Color.Crimson;
            this.Duration_20.Location = new System.Drawing.Point(4, 82);
            this.Duration_20.Margin = new System.Windows.Forms.Padding(2);
            this.Duration_20.Name = "Duration_20";
            this.Duration_20.Size = new System.Drawing.Size(41, 14);
            this.Duration_20.Style = MetroFramework.MetroColorStyle.Silver;
            this.Duration_20.TabIndex = 33;
            this.Duration_20.Text = "20 Minutes";
            this.Duration_20.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Duration_20.UseSelectable = true;
            this.Duration_20.Click += new System.EventHandler(this.Duration_20_Click);
            // 
            // Duration_15
            // 
            this.Duration_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Duration_15.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Duration_15.ForeColor = System.Drawing.Color.Crimson;
            this.Duration_15.Location = new System.Drawing.Point(4, 64);
            this.Duration_15.Margin = new System.Windows.Forms.Padding(2);
            this.Duration_15.Name = "Duration_15";
            this.Duration_15.Size = new System.Drawing.Size(41, 14);
            this.Duration_15.Style = MetroFramework.MetroColorStyle.Silver;
            this.Duration_15.TabIndex = 32;
            this.Duration_15.Text = "15 Minutes";
            this.Duration_15.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Duration_15.UseSelectable = true;
            this.Duration_15.Click += new System.EventHandler(this.Duration_15_Click);
            // 
            // Duration_10
            // 
            this.Duration_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Duration_10.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Duration_10.ForeColor = System.Drawing.Color.Crimson;
            this.Duration_10.Location = new System.Drawing.Point(4, 46);
            this.Duration_10.Margin = new System.Windows.Forms.Padding(2);
            this.Duration_10.Name = "Duration_10";
            this.Duration_10.Size = new System.Drawing.Size(41, 14);
            this.Duration_10.Style = MetroFramework.MetroColorStyle.Silver;
            this.Duration_10.TabIndex = 31;
            this.Duration_10.Text = "10 Minutes";
            this.Duration_10.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Duration_10.UseSelectable = true;
            this.Duration_10.Click += new System.EventHandler(this.Duration_10_Click);
            // 
            // Duration_5
            // 
            this.Duration_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Duration_5.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.Duration_5.ForeColor = System.Drawing.Color.Crimson;
            this.Duration_5.Location = new System.Drawing.Point(4, 28);
            this.Duration_5.Margin = new System.Windows.Forms.Padding(2);
            this.Duration_5.Name = "Duration_5";
            this.Duration_5.Size = new System.Drawing.Size(41, 14);
            this.Duration_5.Style = MetroFramework.MetroColorStyle.Silver;
            this.Duration_5.TabIndex = 30;
            this.Duration_5.Text = "5 Minutes";
            this.Duration_5.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Duration_5.UseSelectable = true;
            this.Duration_5.Click += new System.EventHandler(this.Duration_5_Click);
            // 
            // Title_Duration
            // 
            this.Title_Duration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Title_Duration.Location = new System.Drawing.Point(4, 5);
            this.Title_Duration.Margin = new System.Windows.Forms.Padding(2);
            this.Title_Duration.Name = "Title_Duration";
            this.Title_Duration.Size = new System.Drawing.Size(41, 19);
            this.Title_Duration.Style = MetroFramework.MetroColorStyle.Silver;
            this.Title_Duration.TabIndex = 17;
            this.Title_Duration.Text = "Select Duration";
            this.Title_Duration.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Title_Duration.UseSelectable = true;
            this.Title_Duration.Click += new System.EventHandler(this.Title_Duration_Click);
            // 
            // Grid_Progress
            // 
            this.Grid_Progress.ColumnCount = 3;
            this.Grid_Progress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Progress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.Grid_Progress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Progress.Controls.Add(this.CounterLabel, 0, 3);
            this.Grid_Progress.Controls.Add(this.ProgressSpinner, 1, 1);
            this.Grid_Progress.Controls.Add(this.ProgressLabel, 0, 2);
            this.Grid_Progress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Progress.Location = new System.Drawing.Point(50, 60);
            this.Grid_Progress.Margin = new System.Windows.Forms.Padding(0);
            this.Grid_Progress.Name = "Grid_Progress";
            this.Grid_Progress.RowCount = 4;
            this.Grid_Progress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Progress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.Grid_Progress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Grid_Progress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Grid_Progress.Size = new System.Drawing.Size(180, 160);
            this.Grid_Progress.TabIndex = 8;
            this.Grid_Progress.Visible = false;
            // 
            // CounterLabel
            // 
            this.CounterLabel.AutoSize = true;
            this.Grid_Progress.SetColumnSpan(this.CounterLabel, 3);
            this.CounterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CounterLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.CounterLabel.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.CounterLabel.Location = new System.Drawing.Point(3, 138);
            this.CounterLabel.Name = "CounterLabel";
            this.CounterLabel.Size = new System.Drawing.Size(174, 22);
            this.CounterLabel.Style = MetroFramework.MetroColorStyle.Silver;
            this.CounterLabel.TabIndex = 2;
            this.CounterLabel.Text = "0";
            this.CounterLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CounterLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // ProgressSpinner
            // 
            this.ProgressSpinner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressSpinner.Location = new System.Drawing.Point(55, 45);
            this.ProgressSpinner.Maximum = 10;
            this.ProgressSpinner.Name = "ProgressSpinner";
            this.ProgressSpinner.Size = new System.Drawing.Size(69, 69);
            this.ProgressSpinner.Style = MetroFramework.MetroColorStyle.Silver;
            this.ProgressSpinner.TabIndex = 0;
            this.ProgressSpinner.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.ProgressSpinner.UseSelectable = true;
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = true;
            this.Grid_Progress.SetColumnSpan(this.ProgressLabel, 3);
            this.ProgressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.ProgressLabel.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.ProgressLabel.Location = new System.Drawing.Point(3, 117);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(174, 21);
            this.ProgressLabel.Style = MetroFramework.MetroColorStyle.Silver;
            this.ProgressLabel.TabIndex = 1;
            this.ProgressLabel.Text = "Downloading...";
            this.ProgressLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ProgressLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // Grid_Main_Locator
            // 
            this.Grid_Main_Locator.BackColor = System.Drawing.Color.Transparent;
            this.Grid_Main_Locator.ColumnCount = 3;
            this.Grid_Main_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Main_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.Grid_Main_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Main_Locator.Controls.Add(this.Grid_Main, 1, 1);
            this.Grid_Main_Locator.Location = new System.Drawing.Point(3, 3);
            this.Grid_Main_Locator.Name = "Grid_Main_Locator";
            this.Grid_Main_Locator.RowCount = 3;
            this.Grid_Main_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Main_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.Grid_Main_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Main_Locator.Size = new System.Drawing.Size(280, 280);
            this.Grid_Main_Locator.TabIndex = 9;
            this.Grid_Main_Locator.Visible = false;
            // 
            // Grid_Minutes_Locator
            // 
            this.Grid_Minutes_Locator.BackColor = System.Drawing.Color.Transparent;
            this.Grid_Minutes_Locator.ColumnCount = 3;
            this.Grid_Minutes_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Minutes_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.Grid_Minutes_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Minutes_Locator.Controls.Add(this.MinuteSelection, 1, 1);
            this.Grid_Minutes_Locator.Controls.Add(this.Grid_Minutes, 0, 1);
            this.Grid_Minutes_Locator.Location = new System.Drawing.Point(3, 289);
            this.Grid_Minutes_Locator.Name = "Grid_Minutes_Locator";
            this.Grid_Minutes_Locator.RowCount = 3;
            this.Grid_Minutes_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Minutes_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.Grid_Minutes_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Minutes_Locator.Size = new System.Drawing.Size(280, 280);
            this.Grid_Minutes_Locator.TabIndex = 10;
            this.Grid_Minutes_Locator.Visible = false;
            // 
            // MinuteSelection
            // 
            this.MinuteSelection.AutoSize = true;
            this.MinuteSelection.ColumnCount = 5;
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MinuteSelection.Location = new System.Drawing.Point(50, 60);
            this.MinuteSelection.Margin = new System.Windows.Forms.Padding(0);
            this.MinuteSelection.MaximumSize = new System.Drawing.Size(180, 160);
            this.MinuteSelection.MinimumSize = new System.Drawing.Size(180, 160);
            this.MinuteSelection.MinimumValue = 0;
            this.MinuteSelection.MotionTable = new bool[60];
            this.MinuteSelection.Name = "MinuteSelection";
            this.MinuteSelection.RecordTable = new bool[60];
            this.MinuteSelection.RowCount = 5;
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MinuteSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MinuteSelection.SelectedDateTime = new System.DateTime(2017, 8, 16, 15, 29, 41, 151);
            this.MinuteSelection.SelectedValue = 1;
            this.MinuteSelection.SingleTime = true;
            this.MinuteSelection.Size = new System.Drawing.Size(180, 160);
            this.MinuteSelection.TabIndex = 6;
            this.MinuteSelection.Title = "Start Time";
            this.MinuteSelection.Visible = false;
            this.MinuteSelection.SelectionCompleted += new System.EventHandler<RingLayoutPanel.SelectionCompleteEventArgs>(this.MinuteSelection_SelectionCompleted);
            this.MinuteSelection.GoBackClicked += new System.EventHandler<RingLayoutPanel.GoBackClickEventArgs>(this.MinuteSelection_GoBackClicked);
            // 
            // Grid_Duration_Locator
            // 
            this.Grid_Duration_Locator.BackColor = System.Drawing.Color.Transparent;
            this.Grid_Duration_Locator.ColumnCount = 3;
            this.Grid_Duration_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Duration_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.Grid_Duration_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Duration_Locator.Controls.Add(this.Grid_Duration, 0, 1);
            this.Grid_Duration_Locator.Controls.Add(this.DurationSelector, 1, 1);
            this.Grid_Duration_Locator.Location = new System.Drawing.Point(289, 289);
            this.Grid_Duration_Locator.Name = "Grid_Duration_Locator";
            this.Grid_Duration_Locator.RowCount = 3;
            this.Grid_Duration_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Duration_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.Grid_Duration_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Duration_Locator.Size = new System.Drawing.Size(280, 280);
            this.Grid_Duration_Locator.TabIndex = 11;
            this.Grid_Duration_Locator.Visible = false;
            // 
            // DurationSelector
            // 
            this.DurationSelector.AutoSize = true;
            this.DurationSelector.ColumnCount = 5;
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DurationSelector.Location = new System.Drawing.Point(50, 60);
            this.DurationSelector.Margin = new System.Windows.Forms.Padding(0);
            this.DurationSelector.MaximumSize = new System.Drawing.Size(180, 160);
            this.DurationSelector.MinimumSize = new System.Drawing.Size(180, 160);
            this.DurationSelector.MinimumValue = 1;
            this.DurationSelector.MotionTable = new bool[60];
            this.DurationSelector.Name = "DurationSelector";
            this.DurationSelector.RecordTable = new bool[60];
            this.DurationSelector.RowCount = 5;
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.DurationSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DurationSelector.SelectedDateTime = new System.DateTime(2017, 8, 16, 15, 29, 41, 151);
            this.DurationSelector.SelectedValue = 1;
            this.DurationSelector.SingleTime = false;
            this.DurationSelector.Size = new System.Drawing.Size(180, 160);
            this.DurationSelector.TabIndex = 5;
            this.DurationSelector.Title = "Time Period";
            this.DurationSelector.Visible = false;
            this.DurationSelector.SelectionCompleted += new System.EventHandler<RingLayoutPanel.SelectionCompleteEventArgs>(this.DurationSelector_SelectionCompleted);
            this.DurationSelector.GoBackClicked += new System.EventHandler<RingLayoutPanel.GoBackClickEventArgs>(this.DurationSelector_GoBackClicked);
            // 
            // Grid_Day_Locator
            // 
            this.Grid_Day_Locator.BackColor = System.Drawing.Color.Transparent;
            this.Grid_Day_Locator.ColumnCount = 3;
            this.Grid_Day_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Day_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.Grid_Day_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Day_Locator.Controls.Add(this.Grid_Day, 1, 1);
            this.Grid_Day_Locator.Location = new System.Drawing.Point(575, 3);
            this.Grid_Day_Locator.Name = "Grid_Day_Locator";
            this.Grid_Day_Locator.RowCount = 3;
            this.Grid_Day_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Day_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.Grid_Day_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Day_Locator.Size = new System.Drawing.Size(280, 280);
            this.Grid_Day_Locator.TabIndex = 12;
            this.Grid_Day_Locator.Visible = false;
            // 
            // Grid_Hour_Locator
            // 
            this.Grid_Hour_Locator.BackColor = System.Drawing.Color.Transparent;
            this.Grid_Hour_Locator.ColumnCount = 3;
            this.Grid_Hour_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Hour_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.Grid_Hour_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Hour_Locator.Controls.Add(this.Grid_Hour, 1, 1);
            this.Grid_Hour_Locator.Location = new System.Drawing.Point(861, 3);
            this.Grid_Hour_Locator.Name = "Grid_Hour_Locator";
            this.Grid_Hour_Locator.RowCount = 3;
            this.Grid_Hour_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Hour_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.Grid_Hour_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Hour_Locator.Size = new System.Drawing.Size(280, 280);
            this.Grid_Hour_Locator.TabIndex = 13;
            this.Grid_Hour_Locator.Visible = false;
            // 
            // Grid_Progress_Locator
            // 
            this.Grid_Progress_Locator.BackColor = System.Drawing.Color.Transparent;
            this.Grid_Progress_Locator.ColumnCount = 3;
            this.Grid_Progress_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Progress_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.Grid_Progress_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Progress_Locator.Controls.Add(this.Grid_Progress, 1, 1);
            this.Grid_Progress_Locator.Location = new System.Drawing.Point(575, 289);
            this.Grid_Progress_Locator.Name = "Grid_Progress_Locator";
            this.Grid_Progress_Locator.RowCount = 3;
            this.Grid_Progress_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Progress_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.Grid_Progress_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Progress_Locator.Size = new System.Drawing.Size(280, 280);
            this.Grid_Progress_Locator.TabIndex = 14;
            this.Grid_Progress_Locator.Visible = false;
            // 
            // Grid_Month_Locator
            // 
            this.Grid_Month_Locator.BackColor = System.Drawing.Color.Transparent;
            this.Grid_Month_Locator.ColumnCount = 3;
            this.Grid_Month_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Month_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.Grid_Month_Locator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Month_Locator.Controls.Add(this.Grid_Month, 1, 1);
            this.Grid_Month_Locator.Location = new System.Drawing.Point(289, 3);
            this.Grid_Month_Locator.Name = "Grid_Month_Locator";
            this.Grid_Month_Locator.RowCount = 3;
            this.Grid_Month_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Month_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.Grid_Month_Locator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Grid_Month_Locator.Size = new System.Drawing.Size(280, 280);
            this.Grid_Month_Locator.TabIndex = 15;
            this.Grid_Month_Locator.Visible = false;
            // 
            // RecordingSelectorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.Controls.Add(this.Grid_Month_Locator);
            this.Controls.Add(this.Grid_Progress_Locator);
            this.Controls.Add(this.Grid_Hour_Locator);
            this.Controls.Add(this.Grid_Day_Locator);
            this.Controls.Add(this.Grid_Duration_Locator);
            this.Controls.Add(this.Grid_Minutes_Locator);
            this.Controls.Add(this.Grid_Main_Locator);
            this.Name = "RecordingSelectorControl";
            this.Size = new System.Drawing.Size(1152, 580);
            this.Load += new System.EventHandler(this.RecordingSelector_Load);
            this.Grid_Main.ResumeLayout(false);
            this.Grid_Minutes.ResumeLayout(false);
            this.Grid_Hour.ResumeLayout(false);
            this.Grid_Month.ResumeLayout(false);
            this.Grid_Day.ResumeLayout(false);
            this.Grid_Duration.ResumeLayout(false);
            this.Grid_Progress.ResumeLayout(false);
            this.Grid_Progress.PerformLayout();
            this.Grid_Main_Locator.ResumeLayout(false);
            this.Grid_Minutes_Locator.ResumeLayout(false);
            this.Grid_Minutes_Locator.PerformLayout();
            this.Grid_Duration_Locator.ResumeLayout(false);
            this.Grid_Duration_Locator.PerformLayout();
            this.Grid_Day_Locator.ResumeLayout(false);
            this.Grid_Hour_Locator.ResumeLayout(false);
            this.Grid_Progress_Locator.ResumeLayout(false);
            this.Grid_Month_Locator.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
