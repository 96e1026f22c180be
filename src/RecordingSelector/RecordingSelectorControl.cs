/*
 * Lets the user browse camera recordings stored on an FTP server's SD directory, and downloads the
 * queued recordings in the background. The constructor sets up the page grids, starts a one-second
 * timer, fills the tile dictionaries and starts a download thread that polls DownloadingQueue
 * every 100 ms. ShowDialog starts UpdateAvailableRecordingList, which lists the top-level
 * directories, then lists each one and parses file names into AvailableRecordings, keyed by start
 * time. The scan and the download thread reuse the same Global FTP request and stream fields, so
 * each holds FtpLock while using them. Worker threads reach the UI through UISync.Execute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using MetroFramework.Controls;
using System.Windows;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Threading.Tasks;

namespace RecordingSelector
{
    public partial class RecordingSelectorControl : UserControl
    {
        #region "Constants"
        /// <summary>
        /// Page identifiers passed to ChangePage. Here PAGE_NONE is used at start-up and when a
        /// download run ends, PAGE_SEARCH while a scan runs, PAGE_MAIN after a scan counts files,
        /// and PAGE_ERROR when a scan counts none or a download run gives up.
        /// </summary>
        private const int PAGE_NONE = 0;
        private const int PAGE_MAIN = 1;
        private const int PAGE_MONTHS = 2;
        private const int PAGE_DAYS = 3;
        private const int PAGE_HOURS = 4;
        private const int PAGE_MINUTES = 5;
        private const int PAGE_DURATION = 6;
        private const int PAGE_SEARCH = 7;
        private const int PAGE_DOWNLOAD = 8;
        private const int PAGE_ERROR = 9;
        #endregion

        #region "Download Thread Variables"
        //Download Thread Components
        private ThreadStart DownloadThreadStart;
        /// <summary>
        /// Created once in the constructor. Its loop never returns, so the thread lives as long as
        /// the process does.
        /// </summary>
        private Thread DownloadThread;
        /// <summary>
        /// Each new list, download or close request replaces these fields. Two users at once would
        /// overwrite each other's request and streams, which is why FtpLock wraps every use.
        /// </summary>
        private FtpWebRequest GlobalFtpRequest;
        private FtpWebResponse GlobalFtpResponse;
        private Stream GlobalFtpStream;
        private FileStream GlobalFtpFileStream;
        private StreamReader GlobalFtpStreamReader;
        // Held while the fields above are in use, by the download thread and by the card scan.
        private readonly object FtpLock = new object();
        #endregion

        #region "UI Components"

        private TableLayoutPanel Grid_Main;
        private MetroButton Period_Other;
        private MetroButton Period_10Min;
        private MetroButton Period_5Min;
        private MetroButton Period_2Min;
        private MetroButton Period_90Sec;
        private MetroButton Period_60Sec;
        private MetroButton Period_30Sec;
        private MetroButton Title_Main;

        private TableLayoutPanel Grid_Minutes;
        private MetroButton Min55;
        private MetroButton Min50;
        private MetroButton Min45;
        private MetroButton Min40;
        private MetroButton Min35;
        private MetroButton Min30;
        private MetroButton Min25;
        private MetroButton Min20;
        private MetroButton Min15;
        private MetroButton Min10;
        private MetroButton Min05;
        private MetroButton Min00;
        private MetroButton Forward_Hour;
        private MetroButton Back_Hour;
        private MetroButton Title_Minutes;

        private TableLayoutPanel Grid_Hour;
        private MetroButton Hour23;
        private MetroButton Hour22;
        private MetroButton Hour21;
        private MetroButton Hour20;
        private MetroButton Hour19;
        private MetroButton Hour18;
        private MetroButton Hour17;
        private MetroButton Hour16;
        private MetroButton Hour15;
        private MetroButton Hour14;
        private MetroButton Hour13;
        private MetroButton Hour12;
        private MetroButton Hour11;
        private MetroButton Hour10;
        private MetroButton Hour9;
        private MetroButton Hour8;
        private MetroButton Hour7;
        private MetroButton Hour6;
        private MetroButton Hour5;
        private MetroButton Hour4;
        private MetroButton Hour3;
        private MetroButton Hour2;
        private MetroButton Hour1;
        private MetroButton Hour0;
        private MetroButton Forward_Day;
        private MetroButton Back_Day;
        private MetroButton Title_Hour;

        private TableLayoutPanel Grid_Month;
        private MetroButton Jan;
        private MetroButton Feb;
        private MetroButton Mar;
        private MetroButton Apr;
        private MetroButton May;
        private MetroButton Jun;
        private MetroButton Jul;
        private MetroButton Aug;
        private MetroButton Sep;
        private MetroButton Forward_Year;
        private MetroButton Back_Year;
        private MetroButton Oct;
        private MetroButton Nov;
        private MetroButton Title_Months;
        private MetroButton Dec;

        private TableLayoutPanel Grid_Day;
        private MetroButton Day31;
        private MetroButton Day30;
        private MetroButton Day29;
        private MetroButton Day28;
        private MetroButton Day27;
        private MetroButton Day26;
        private MetroButton Day25;
        private MetroButton Day24;
        private MetroButton Day23;
        private MetroButton Day22;
        private MetroButton Day21;
        private MetroButton Day20;
        private MetroButton Day19;
        private MetroButton Day18;
        private MetroButton Day17;
        private MetroButton Day16;
        private MetroButton Day15;
        private MetroButton Day14;
        private MetroButton Day13;
        private MetroButton Day12;
        private MetroButton Day11;
        private MetroButton Day10;
        private MetroButton Day9;
        private MetroButton Day8;
        private MetroButton Day7;
        private MetroButton Day6;
        private MetroButton Day5;
        private MetroButton Day4;
        private MetroButton Day3;
        private MetroButton Day2;
        private MetroButton Day1;
        private MetroButton Back_Month;
        private MetroButton Forward_Month;
        private MetroButton Title_Day;

        private TableLayoutPanel Grid_Duration;
        private MetroButton Duration_Continuous;
        private MetroButton Duration_60;
        private MetroButton Duration_30;
        private MetroButton Duration_20;
        private MetroButton Duration_15;
        private MetroButton Duration_10;
        private MetroButton Duration_5;
        private MetroButton Title_Duration;

        private TableLayoutPanel Grid_Progress;
        private MetroProgressSpinner ProgressSpinner;
        private MetroLabel ProgressLabel;

        private TableLayoutPanel Grid_Main_Locator;
        private TableLayoutPanel Grid_Minutes_Locator;
        private TableLayoutPanel Grid_Duration_Locator;
        private TableLayoutPanel Grid_Day_Locator;
        private TableLayoutPanel Grid_Hour_Locator;
        private TableLayoutPanel Grid_Progress_Locator;
        private TableLayoutPanel Grid_Month_Locator;

        #endregion

        #region "Public Configurables"
        //Properties
        [DefaultValue(typeof(Color), "17,17,17")]
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; } }
        /// <summary>
        /// Reset to DateTime.Now at the end of every scan.
        /// </summary>
        public DateTime SelectedStartDateTime { get; private set; } = DateTime.Now;
        public DateTime SelectedStopDateTime { get; private set; } = DateTime.Now;
        /// <summary>
        /// Keys are recording start times parsed from file names, and values are the directory URL
        /// plus the file name. SortedDictionary keeps the keys in ascending time order. A repeated
        /// timestamp makes Add throw inside the scan's per-line catch, so the first file listed
        /// with that time is kept.
        /// </summary>
        public SortedDictionary<DateTime, string> AvailableRecordings { get; private set; } = new SortedDictionary<DateTime, string>();
        /// <summary>
        /// Holds full FTP file URLs. The head entry is only peeked while it downloads and is
        /// dequeued after success, so a failed file stays first and is retried on the next pass.
        /// </summary>
        public Queue<string> DownloadingQueue { get; private set; } = new Queue<string>();
        public string Username { get; set; } = "root";
        public string Password { get; set; } = "PASSWORD_PLACEHOLDER";
        public IPAddress Address { get; set; } = IPAddress.Parse("192.168.1.193");
        /// <summary>
        /// True from the first pass of a download run until the queue drains or the retry limit
        /// empties it. RunDownloadThread uses the false-to-true change to start a new run.
        /// </summary>
        public bool DownloadingMedia { get; private set; } = false;
        public bool LimitPlaybackTime { get; set; } = false;
        public int MaximumPlaybackSeconds { get; set; } = 30;
        #endregion

        #region "Private Configurables"
        //Regex
        private string FtpDirectoryDetailsRegex = @"^(?<dir>[\-ld])(?<permission>[\-rwx]{9})\s+(?<filecode>\d+)\s+(?<owner>\w+)\s+(?<group>\w+)\s+(?<size>\d+)\s+(?<month>\w{3})\s+(?<day>\d{1,2})\s+(?<hour>\d{2})[:.](?<mins>\d{2})\s+(?<filename>(.*))$"; //Regex Pattern To Remove Unnessesary Information From FTP Directory List
        /// <summary>
        /// Unanchored, so the first twelve consecutive digits anywhere in the name are read as
        /// two-digit year, month, day, hour, minute and second, followed by an optional 'm'.
        /// </summary>
        private string FileNameRegex = @"(?<Year>\d{2})(?<Month>\d{2})(?<Day>\d{2})(?<Hour>\d{2})(?<Minutes>\d{2})(?<Seconds>\d{2})(?<Motion>m?)"; //Regex Pattern To Match Filename

        //Dictionaries
        private Dictionary<int, System.Windows.Forms.Control> MonthTiles = new Dictionary<int, System.Windows.Forms.Control>();
        /// <summary>
        /// These dictionaries start empty. PopulateControlDictionaries replaces each one with a map
        /// from the value a tile stands for to that tile.
        /// </summary>
        private Dictionary<int, System.Windows.Forms.Control> DayTiles = new Dictionary<int, System.Windows.Forms.Control>();
        private Dictionary<int, System.Windows.Forms.Control> HourTiles = new Dictionary<int, System.Windows.Forms.Control>();
        private Dictionary<int, System.Windows.Forms.Control> MinuteTiles = new Dictionary<int, System.Windows.Forms.Control>();
        private Dictionary<int, System.Windows.Forms.Control> RewindPeriodTiles = new Dictionary<int, System.Windows.Forms.Control>();
        private Dictionary<int, System.Windows.Forms.Control> DurationTiles = new Dictionary<int, System.Windows.Forms.Control>();

        //File Paths
        private string DownloadSavePath = (Environment.SystemDirectory != "" ? Path.GetPathRoot(Environment.SystemDirectory) : Path.GetTempPath()) + @"VE_MEDIA\";
        #endregion

        #region "Control Variables"
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread, so
        /// DisplayUpdate must not touch controls directly.
        /// </summary>
        private System.Timers.Timer DisplayUpdateTimer = new System.Timers.Timer(1000);
        private RingLayoutPanel DurationSelector;
        private RingLayoutPanel MinuteSelection;
        private MetroLabel CounterLabel;

        /// <summary>
        /// DebugOutput writes to the console only while this is true. The scan writes its timing
        /// lines with Console.WriteLine directly, whatever this flag is.
        /// </summary>
        private bool Debug = true;
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// The order matters. InitializeComponent creates the panels that are docked next.
        /// UISync.Init runs before the download thread starts, because that thread reaches the UI
        /// only through UISync.
        /// </summary>
        public RecordingSelectorControl()
        {
            //Initialize UI
            InitializeComponent();
            // Each locator panel is docked to fill the whole control.
            Grid_Main_Locator.Dock = DockStyle.Fill;
            Grid_Month_Locator.Dock = DockStyle.Fill;
            Grid_Day_Locator.Dock = DockStyle.Fill;
            Grid_Hour_Locator.Dock = DockStyle.Fill;
            Grid_Minutes_Locator.Dock = DockStyle.Fill;
            Grid_Duration_Locator.Dock = DockStyle.Fill;
            Grid_Progress_Locator.Dock = DockStyle.Fill;

            //Set For UI Synchronization
            UISync.Init(this);

            //Add A Function To Update Display Clock Every Second
            DisplayUpdateTimer.Elapsed += new ElapsedEventHandler(DisplayUpdate);
            // Setting Enabled to true starts the timer, so DisplayUpdate first fires about one
            // second later.
            DisplayUpdateTimer.Enabled = true;
            ChangePage(PAGE_NONE);

            //Build Control Dictionaries
            PopulateControlDictionaries();

            //Create Download Thread
            CreateDownloadThread();
        }

        #region "Private/Public Functions"
        /// <summary>
        /// Formats each of the first four address bytes as three digits with leading zeros, so
        /// octets 7 and 42 become "007" and "042". With ReplaceDots false, the dots are replaced by
        /// underscores. That form is used for the save folder name.
        /// </summary>
        private string GetIPAddressString(IPAddress IP_Add, bool ReplaceDots)
        {
            string IP_String = "";
            byte[] IP_Array = IP_Add.GetAddressBytes();
            IP_String = string.Format("{0:d3}.{1:d3}.{2:d3}.{3:d3}", IP_Array[0], IP_Array[1], IP_Array[2], IP_Array[3]);
            if (!ReplaceDots) IP_String = IP_String.Replace(".", "_");
            return IP_String;
        }

        /// <summary>
        /// Stopping and starting the timer again restarts the one-second interval from the moment
        /// this handler runs.
        /// </summary>
        private void DisplayUpdate(object sender, ElapsedEventArgs e)
        {
            DisplayUpdateTimer.Stop();
            DisplayUpdateTimer.Start();
        }

        private void RecordingSelector_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the control and starts a fresh scan. UpdateAvailableRecordingList is async void,
        /// so this returns as soon as the scan's worker task is started, not when the scan
        /// finishes.
        /// </summary>
        public void ShowDialog()
        {
            this.Visible = true;
            this.BringToFront();
            UpdateAvailableRecordingList();
        }

        public void HideDialog()
        {
            this.Visible = false;
        }

        private void DebugOutput(string Text)
        {
            if (Debug) Console.WriteLine(Text);
        }
        #endregion

        #region "Download Functions"
        /// <summary>
        /// IsBackground lets the process exit while the thread is still looping. This must be
        /// called only once, because a second call would start a second loop on the same queue and
        /// shared fields.
        /// </summary>
        private void CreateDownloadThread()
        {
            DownloadThreadStart = new ThreadStart(RunDownloadThread);
            DownloadThread = new Thread(DownloadThreadStart);
            DownloadThread.IsBackground = true;
            DownloadThread.Priority = ThreadPriority.Highest;
            DownloadThread.Start();
        }

        /// <summary>
        /// Binary, passive transfer with KeepAlive in connection group "VE", and the service point
        /// capped at one connection. Downloads and listings therefore share one pooled control
        /// connection to the server.
        /// </summary>
        private void SetFTP_Download(ref FtpWebRequest FtpRequest)
        {
            //Configure FtpRequest
            FtpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
            FtpRequest.Proxy = null;
            FtpRequest.UseBinary = true;
            FtpRequest.UsePassive = true;
            FtpRequest.KeepAlive = true;
            FtpRequest.ConnectionGroupName = "VE";
            FtpRequest.ServicePoint.ConnectionLimit = 1;
            FtpRequest.Credentials = new NetworkCredential(this.Username, this.Password);
        }

        /// <summary>
        /// Uses the same connection group, KeepAlive and one-connection cap as downloads, so a
        /// listing can reuse the connection a download left open, and the reverse.
        /// </summary>
        private void SetFTP_List(ref FtpWebRequest FtpRequest)
        {
            //Configure FtpRequest
            FtpRequest.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
            FtpRequest.KeepAlive = true;
            FtpRequest.UsePassive = true;
            FtpRequest.Credentials = new NetworkCredential(this.Username, this.Password);
            FtpRequest.ConnectionGroupName = "VE";
            FtpRequest.ServicePoint.ConnectionLimit = 1;
        }

        /// <summary>
        /// Replaces the caller's request with a PrintWorkingDirectory request that has KeepAlive
        /// false. Completing it lets the pooled "VE" connection close once the response ends. The
        /// method then closes any leftover response, stream, file and reader. Every exception is
        /// swallowed, so closing never stops the download loop or the scan.
        /// </summary>
        private void SetFTP_CloseConnection(ref FtpWebRequest FtpRequest)
        {
            try
            {
                FtpRequest = (FtpWebRequest)WebRequest.Create("ftp://" + this.Address.ToString() + "/%2fSD/");
                FtpRequest.Method = WebRequestMethods.Ftp.PrintWorkingDirectory;
                FtpRequest.Credentials = new NetworkCredential(this.Username, this.Password);
                FtpRequest.ServicePoint.ConnectionLimit = 1;
                FtpRequest.ConnectionGroupName = "VE";
                FtpRequest.UsePassive = true;
                FtpRequest.KeepAlive = false;
                GlobalFtpResponse = (FtpWebResponse)FtpRequest.GetResponse();
                GlobalFtpResponse.Close();
                if (GlobalFtpStream != null) { GlobalFtpStream.Close(); }
                if (GlobalFtpFileStream != null) { GlobalFtpFileStream.Close(); }
                if (GlobalFtpStreamReader != null) { GlobalFtpStreamReader.Close(); }
                if (GlobalFtpResponse != null) { GlobalFtpResponse.Close(); }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Polls the queue every 100 ms. The first pass of a run resets the counters, sizes the
        /// spinner to the queue length, creates the save folder and calls MediaDownloadStart. Each
        /// later pass downloads the current head under FtpLock. When the queue is empty at the end
        /// of an active run, the connection is closed and the page returns to PAGE_NONE.
        /// </summary>
        private void RunDownloadThread()
        {
            string FTP_File_Address = "";
            string Directory_To_Save = "";
            int ReadCount = 0;
            // The buffer is 1024 bytes. ProgressCounter adds up bytes across every file in a run,
            // not per file, so the label shows the running total for the run.
            byte[] Buffer = new byte[1024];
            // FailCounter is reset only when a new run starts, so eleven failures in total across
            // a run, not eleven in a row, end the run.
            int FailCounter = 0;
            int ProgressCounter = 0;
            while (true)
            {
                if (DownloadingQueue.Count > 0)
                {
                    if (!DownloadingMedia) //A new download process
                    {
                        //Cause The Counter To Reset
                        ProgressCounter = 0;
                        FailCounter = 0;

                        //Make Sure That The Progress Bar Is Set Up
                        UISync.Execute(() => ProgressSpinner_SetMax(DownloadingQueue.Count));
                        UISync.Execute(() => ProgressSpinner_Reset());

                        // DownloadSavePath is the system drive root, or the temp path when
                        // SystemDirectory is empty, plus VE_MEDIA. Each camera gets a subfolder
                        // named with underscores in place of the address dots.
                        Directory_To_Save = Path.Combine(DownloadSavePath, GetIPAddressString(Address, false));

                        //Ensure That We Have A Valid Directory To Save The Download Within
                        if (!Directory.Exists(Directory_To_Save + @"\")) Directory.CreateDirectory(Directory_To_Save + @"\");

                        //Call MediaDownloadStart And Pass TotalQueue.Count
                        MediaDownloadStart(Path.Combine(Directory_To_Save, Path.GetFileName(DownloadingQueue.Peek())), DownloadingQueue.Count);
                    }
                    // Set after the start-of-run block so that block runs once per run, not once
                    // per file.
                    DownloadingMedia = true;


                    // Peek, not Dequeue: the URL stays queued while it downloads, so an exception
                    // leaves it first in line for the next attempt.
                    FTP_File_Address = DownloadingQueue.Peek();
                    // The card scan uses the same FTP fields, so each file is fetched under FtpLock.
                    lock (FtpLock)
                    {
                        try
                        {
                            //Process And Download Single File
                            GlobalFtpRequest = (FtpWebRequest)FtpWebRequest.Create(FTP_File_Address);
                            SetFTP_Download(ref GlobalFtpRequest);

                            //Get Stream Ready
                            GlobalFtpStream = GlobalFtpRequest.GetResponse().GetResponseStream();

                            //Create FileStream
                            GlobalFtpFileStream = new FileStream(Path.Combine(Directory_To_Save, Path.GetFileName(FTP_File_Address)), FileMode.Create);
                            // Copies until Read returns 0, which marks the end of the FTP data
                            // stream. The FileStream opened above uses FileMode.Create, so a retry
                            // overwrites any partial file left by an earlier failed attempt.
                            while (true)
                            {
                                ReadCount = GlobalFtpStream.Read(Buffer, 0, Buffer.Length);
                                if (ReadCount == 0)
                                {
                                    break;
                                }
                                GlobalFtpFileStream.Write(Buffer, 0, ReadCount);
                                ProgressCounter += ReadCount;
                                UISync.Execute(() => CounterLabel_Update(ProgressCounter.ToString() + " Bytes"));
                            }

                            //Close The Completed File
                            GlobalFtpFileStream.Close();
                            GlobalFtpStream.Close();

                            //Dequeue Successfull Download
                            DownloadingQueue.Dequeue();
                            // The head is dequeued only after both streams are closed, so
                            // MediaDownloadComplete receives the count of files still waiting.
                            UISync.Execute(() => ProgressSpinner_Increment());

                            //Call MediaDownloadCompleteCallback With Count File And Queue Count For Total Complete
                            MediaDownloadComplete(Path.Combine(Directory_To_Save, Path.GetFileName(FTP_File_Address)), DownloadingQueue.Count);
                        }
                        catch //Connection Error
                        {
                            // Closes whatever the failed attempt opened so the next retry can
                            // recreate the same local file.
                            if (GlobalFtpFileStream != null) GlobalFtpFileStream.Close();
                            if (GlobalFtpStream != null) GlobalFtpStream.Close();
                            FailCounter++;
                            // Greater than 10, so the eleventh failure in a run clears the queue
                            // and reports.
                            if (FailCounter > 10)
                            {
                                // The queue is cleared before MediaDownloadFail is called, so that
                                // call always receives a remaining count of 0.
                                DownloadingQueue.Clear();
                                MediaDownloadFail(Path.Combine(Directory_To_Save, Path.GetFileName(FTP_File_Address)), DownloadingQueue.Count);
                                UISync.Execute(() => ChangePage(PAGE_ERROR));
                                UISync.Execute(() => CounterLabel_Update("Download Failed"));
                                // With the queue empty and DownloadingMedia false, the empty-queue
                                // branch skips both its close and its return to PAGE_NONE, so the
                                // error page stays visible.
                                DownloadingMedia = false;
                            }
                        }
                    }
                }
                else //Dequeue Completed
                {
                    // Runs only on the first empty-queue pass after an active run, so the close
                    // request and page change happen once per run.
                    if (DownloadingMedia)
                    {
                        lock (FtpLock) SetFTP_CloseConnection(ref GlobalFtpRequest);
                        //Change Back To No Page
                        UISync.Execute(() => ChangePage(PAGE_NONE));
                    }
                    DownloadingMedia = false;
                }
                // Sets the polling interval, so a newly queued URL waits at most about 100 ms
                // before its run starts.
                Thread.Sleep(100);
            }
        }
        #endregion

        #region "Main Control Functions"

        /// <summary>
        /// Runs in two phases on a pool thread. Phase one lists /SD/ and keeps each entry whose
        /// type column is 'd' as a directory URL. Phase two lists each directory and parses
        /// matching file names into AvailableRecordings. Then the connection is closed, and
        /// FileCounter and the status flags choose PAGE_MAIN or an error message. "%2f" encodes a
        /// leading slash, so the path starts at the server root.
        /// </summary>
        private async void UpdateAvailableRecordingList()
        {
            //Create Temporary Variables
            int FileCounter = 0;
            List<string> FtpDirectories = new List<string>();
            // These flags record how far the top-level listing got. When no file is counted, they
            // choose the error text.
            bool Status_ServerOK = false;
            bool Status_SDCardOK = false;

            //Display Search
            ChangePage(PAGE_SEARCH);

            //Clear Current List
            AvailableRecordings.Clear();

            //Set Progress Spinner Maximum To 100
            UISync.Execute(() => ProgressSpinner_SetMax(100));

            //Create Stopwatch Object
            var stopwatch = new System.Diagnostics.Stopwatch();
            // Restarted after every timing line, so each printed figure is the time since the
            // previous step, not since the start.
            stopwatch.Start();

            //Notify
            Console.WriteLine("Checking Available Recordings");

            //Start Standard Thread To Avoid Main UI Thread Blockage
            await Task.Run(() =>
            {
                // Held for the whole top-level listing so the download thread cannot replace the
                // shared request or stream while lines are being read.
                lock (FtpLock)
                {
                    try
                    {
                        //Config FTP Request To List Directory Details
                        GlobalFtpRequest = (FtpWebRequest)FtpWebRequest.Create("ftp://" + this.Address.ToString() + "/%2fSD/");
                        SetFTP_List(ref GlobalFtpRequest);

                        //Get Stream Ready
                        GlobalFtpStream = GlobalFtpRequest.GetResponse().GetResponseStream();
                        // Set once GetResponse succeeds, which means the server answered the
                        // listing request.
                        Status_ServerOK = true; //Connection Made

                        //Generate StreamReader
                        GlobalFtpStreamReader = new StreamReader(GlobalFtpStream);
                        // Set as soon as the reader exists, before any line is read. Phase two
                        // sets it again only when directories were found.
                        Status_SDCardOK = true; //SD Card Present
                        string ReadResult = "";

                        //Get All Directories
                        while ((ReadResult = GlobalFtpStreamReader.ReadLine()) != null)
                        {
                            try
                            {
                                // Load Retrieved Directory Information Line By Line Into Regex Match
                                Match FtpDirectoryDetails = Regex.Match(ReadResult, FtpDirectoryDetailsRegex);
                                // The pattern fits Unix-style listing lines. Lines it fails to
                                // match, such as a "total" header, are skipped. Entries typed '-'
                                // or 'l' are ignored in this phase.
                                if (FtpDirectoryDetails.Success)
                                {
                                    if (FtpDirectoryDetails.Groups["dir"].ToString() == "d") //Determine if result is directory
                                    {
                                        //Obtain File Name For The Directory Path
                                        var DirectoryName = FtpDirectoryDetails.Groups["filename"].ToString();

                                        //Push The ftp Path And Directory To The ftpDirectories List.
                                        FtpDirectories.Add("ftp://" + this.Address.ToString() + "/%2fSD/" + DirectoryName + "/");
                                    }
                                }
                            }
                            catch
                            {
                                //Something Went Wrong, Likely A Directory That Isn't In A Regonizable Style
                            }
                        }
                    }
                    catch
                    {
                        //Unable To Understand FTP Server Response
                    }
                }
                // This timing line is printed even when the listing failed, with whatever time has
                // passed.
                Console.WriteLine("FTP Directory Scan Complete (" + stopwatch.ElapsedMilliseconds.ToString() + "mS)");
                stopwatch.Restart();

                // Phase two runs only if at least one directory was found. Otherwise FileCounter
                // stays 0 and the error page is chosen below.
                if (FtpDirectories.Count > 0)
                {
                    //FTP Server Request Was Successfull And The File Was Sent Meaning SD Card Is Present And Filled
                    Status_SDCardOK = true;

                    //Update Progress Bar For Final Loop
                    UISync.Execute(() => ProgressSpinner_SetMax(FtpDirectories.Count));

                    // FtpLock guards the shared FTP fields, and locking AvailableRecordings keeps
                    // other readers of the public dictionary out while it is filled. Locks are
                    // taken in the order FtpLock, then the dictionary.
                    lock (FtpLock)
                    lock (AvailableRecordings)
                    {
                        //For Each Unchecked Directory Create Request Again To Get File Listings On Camera
                        foreach (string Directory in FtpDirectories)
                        {
                            // A directory that fails to open is skipped, and the spinner is not
                            // advanced for it.
                            try
                            {
                                //Create GlobalFtpRequest And Setup
                                GlobalFtpRequest = (FtpWebRequest)FtpWebRequest.Create(Directory);
                                SetFTP_List(ref GlobalFtpRequest);

                                //Get Stream Ready
                                GlobalFtpStream = GlobalFtpRequest.GetResponse().GetResponseStream();
                                GlobalFtpStreamReader = new StreamReader(GlobalFtpStream);
                            }
                            catch
                            {
                                //Continue To Next Directory
                                continue;
                            }

                            Console.WriteLine("StreamReader Start (" + stopwatch.ElapsedMilliseconds.ToString() + "mS)");
                            stopwatch.Restart();

                            string CurrentReadLineString = "";
                            // The whole listing is buffered into one string before any parsing, so
                            // the server's end-of-data wait is measured separately from the
                            // parsing time.
                            while (true)
                            {
                                stopwatch.Restart();
                                string ReadLine = GlobalFtpStreamReader.ReadLine();
                                if (ReadLine == null)
                                {
                                    Console.WriteLine("Delay Before Response 226 - Directory Send OK (" + stopwatch.ElapsedMilliseconds.ToString() + "mS)");
                                    stopwatch.Restart();
                                    break;
                                }
                                CurrentReadLineString += ReadLine + Environment.NewLine;
                            }
                            StringReader ReadLineString = new StringReader(CurrentReadLineString);
                            string ReadResult = "";

                            Console.WriteLine("StreamReader Complete (" + stopwatch.ElapsedMilliseconds.ToString() + "mS)");
                            stopwatch.Restart();

                            // Each buffered line is parsed on its own. An exception in one line,
                            // such as an impossible date or a repeated timestamp, skips only that
                            // line.
                            while ((ReadResult = ReadLineString.ReadLine()) != null)
                            {
                                try
                                {
                                    //Create New Regex Match
                                    Match FtpDirectoryDetails = Regex.Match(ReadResult, FtpDirectoryDetailsRegex);
                                    //If Match Is Possitive Process New Match Into Individual Components
                                    if (FtpDirectoryDetails.Success)
                                    {
                                        //Grab File Name
                                        string FileName = FtpDirectoryDetails.Groups["filename"].ToString();

                                        //Create A Second Regex Match
                                        Match File = Regex.Match(FileName, FileNameRegex);
                                        if (File.Success) //If Match Is Possitive Process New Match Into Individual Components
                                        {
                                            //Convert File Name String Into Date Time Object
                                            int Year = CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(Convert.ToInt32(File.Groups["Year"].ToString()));
                                            int Month = Convert.ToInt32(File.Groups["Month"].ToString());
                                            int Day = Convert.ToInt32(File.Groups["Day"].ToString());
                                            int Hour = Convert.ToInt32(File.Groups["Hour"].ToString());
                                            int Minutes = Convert.ToInt32(File.Groups["Minutes"].ToString());
                                            int Seconds = Convert.ToInt32(File.Groups["Seconds"].ToString());
                                            // Out-of-range parts, such as month 13 or minute 61,
                                            // make this constructor throw. The catch below then
                                            // drops the line without counting it.
                                            DateTime FileDateTime = new DateTime(Year, Month, Day, Hour, Minutes, Seconds);

                                            //Add To AvailableRecordings Dictionary
                                            AvailableRecordings.Add(FileDateTime, Directory + FileName);
                                        }
                                    }
                                    // Counts every line that got this far without an exception,
                                    // including lines that matched neither pattern. One such line
                                    // is enough to choose PAGE_MAIN.
                                    FileCounter++;
                                    UISync.Execute(() => CounterLabel_Update(FileCounter.ToString() + " Files Found"));
                                }
                                catch
                                {
                                    //Something Went Wrong
                                }
                            }
                            Console.WriteLine("FTP File Scan Complete (" + stopwatch.ElapsedMilliseconds.ToString() + "mS)");
                            stopwatch.Restart();
                            // Advanced once per directory that opened, which matches the maximum
                            // set from FtpDirectories.Count when no directory failed to open.
                            UISync.Execute(() => ProgressSpinner_Increment());
                        }
                    }
                }

                // Closes the pooled connection after both phases, whether or not they succeeded.
                try
                {
                    //Close Connection
                    lock (FtpLock) SetFTP_CloseConnection(ref GlobalFtpRequest);
                }
                catch
                {
                    //Do Nothing...
                }

                // The page is chosen only from FileCounter, not from how many entries reached
                // AvailableRecordings.
                if (FileCounter > 0)
                {
                    //No Errors, We Have Recordings!!
                    UISync.Execute(() => ChangePage(PAGE_MAIN));
                }
                else
                {
                    //An Error Occured Silently, Display Error
                    UISync.Execute(() => ChangePage(PAGE_ERROR));
                    // Both flags set gives "No Recordings", server only gives "No SD Card", and no
                    // server gives "No FTP Server". The single & behaves like && here because both
                    // operands are plain bools.
                    if ((Status_SDCardOK & Status_ServerOK)) UISync.Execute(() => CounterLabel_Update("No Recordings"));
                    else if ((Status_ServerOK && Status_SDCardOK == false)) UISync.Execute(() => CounterLabel_Update("No SD Card"));
                    else if ((Status_ServerOK == false)) UISync.Execute(() => CounterLabel_Update("No FTP Server"));
                }

                //Update Estimated Duration
                SelectedStartDateTime = DateTime.Now;
                // Called directly on the pool thread rather than through UISync.Execute.
                UpdateDisplay();

            });
        }

        /// <summary>
        /// Keys are the values the tiles stand for: months 1–12, days 1–31, hours 0–23, minutes
        /// 0–55 in steps of 5, rewind periods 30 to 600 matching their labels in seconds
        /// (Period_2Min is 120), and durations 5–60 with Duration_Continuous stored under 360.
        /// </summary>
        private void PopulateControlDictionaries()
        {
            MonthTiles = new Dictionary<int, System.Windows.Forms.Control>()
            {
                //Month Titles
                [1] = Jan,
                [2] = Feb,
                [3] = Mar,
                [4] = Apr,
                [5] = May,
                [6] = Jun,
                [7] = Jul,
                [8] = Aug,
                [9] = Sep,
                [10] = Oct,
                [11] = Nov,
                [12] = Dec
            };

            DayTiles = new Dictionary<int, System.Windows.Forms.Control>()
            {
                //Day Titles
                [1] = Day1,
                [2] = Day2,
                [3] = Day3,
                [4] = Day4,
                [5] = Day5,
                [6] = Day6,
                [7] = Day7,
                [8] = Day8,
                [9] = Day9,
                [10] = Day10,
                [11] = Day11,
                [12] = Day12,
                [13] = Day13,
                [14] = Day14,
                [15] = Day15,
                [16] = Day16,
                [17] = Day17,
                [18] = Day18,
                [19] = Day19,
                [20] = Day20,
                [21] = Day21,
                [22] = Day22,
                [23] = Day23,
                [24] = Day24,
                [25] = Day25,
                [26] = Day26,
                [27] = Day27,
                [28] = Day28,
                [29] = Day29,
                [30] = Day30,
                [31] = Day31
            };

            HourTiles = new Dictionary<int, System.Windows.Forms.Control>()
            {
                //Hour Titles
                [0] = Hour0,
                [1] = Hour1,
                [2] = Hour2,
                [3] = Hour3,
                [4] = Hour4,
                [5] = Hour5,
                [6] = Hour6,
                [7] = Hour7,
                [8] = Hour8,
                [9] = Hour9,
                [10] = Hour10,
                [11] = Hour11,
                [12] = Hour12,
                [13] = Hour13,
                [14] = Hour14,
                [15] = Hour15,
                [16] = Hour16,
                [17] = Hour17,
                [18] = Hour18,
                [19] = Hour19,
                [20] = Hour20,
                [21] = Hour21,
                [22] = Hour22,
                [23] = Hour23
            };

            MinuteTiles = new Dictionary<int, System.Windows.Forms.Control>()
            {
                //Minutes Titles
                [0] = Min00,
                [5] = Min05,
                [10] = Min10,
                [15] = Min15,
                [20] = Min20,
                [25] = Min25,
                [30] = Min30,
                [35] = Min35,
                [40] = Min40,
                [45] = Min45,
                [50] = Min50,
                [55] = Min55
            };

            RewindPeriodTiles = new Dictionary<int, System.Windows.Forms.Control>()
            {
                //Rewind Period Titles
                [30] = Period_30Sec,
                [60] = Period_60Sec,
                [90] = Period_90Sec,
                [120] = Period_2Min,
                [300] = Period_5Min,
                [600] = Period_10Min
            };

            DurationTiles = new Dictionary<int, System.Windows.Forms.Control>
            {
                [5] = Duration_5,
                [10] = Duration_10,
                [15] = Duration_15,
                [20] = Duration_20,
                [30] = Duration_30,
                [60] = Duration_60,
                [360] = Duration_Continuous
            };
        }

        /// <summary>
        /// Sets the spinner back to 0. The download thread calls this after SetMax, through UISync,
        /// at the start of each run.
        /// </summary>
        private void ProgressSpinner_Reset()
        {
            ProgressSpinner.Value = 0;
            this.ProgressSpinner.Invalidate();
        }

        /// <summary>
        /// Stops at Maximum, so extra increments, such as more files than the maximum set at the
        /// start, leave the spinner full instead of going past it.
        /// </summary>
        private void ProgressSpinner_Increment()
        {
            if (ProgressSpinner.Value < ProgressSpinner.Maximum)
                ProgressSpinner.Value = ProgressSpinner.Value + 1;
            this.ProgressSpinner.Invalidate();
        }

        /// <summary>
        /// The scan sets this to 100 and then to the number of directories found. A download run
        /// sets it to the queue length at the start of the run.
        /// </summary>
        private void ProgressSpinner_SetMax(int Max)
        {
            ProgressSpinner.Maximum = Max;
            this.ProgressSpinner.Invalidate();
        }
        #endregion

    }
}
