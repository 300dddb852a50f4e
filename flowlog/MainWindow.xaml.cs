/*
 * Reads a device log made of blank-line-separated blocks of tagged text lines, turns each block
 * into one table row, and lets the user view, plot and export those rows. Opening a file resets
 * the shared state and starts a BackgroundWorker. Its DoWork reads the file line by line into
 * buffer and passes each line to ProcessLine, which stores matching lines in the current DP. On
 * each blank line ProcessLine parses them into a DPdata row, counting missing values per column in
 * showparam and noting units in all_units. On completion the rows are bound to the grid, which
 * builds the column check boxes and plot radio buttons, and blocks whose line count differs from
 * the most common one are marked as errors. Header keys serve as resource keys for the two UI
 * languages and as DPdata property names read by reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.ComponentModel;
using System.Globalization;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Axes;
using System.Windows.Media;

namespace DataAnalysis
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Ordered pairs of column key and localized display name. The grid headers are set by
        /// index, so this order must match the order of the grid's generated columns. Each key is
        /// also a resource key and a DPdata property name.
        /// </summary>
        public List<KeyValuePair<string,string>> all_headers = new List<KeyValuePair<string, string>>();
        //this dictionary defines the regex strings used to match the original data lines
        Dictionary<string, Regex> RegexDictForMatchingLines = new Dictionary<string,Regex>();
        /// <summary>
        /// One list per regex key, except systemStatus and signalStrength, plus upSignal,
        /// downSignal and quality; SetupDictionary fills it.
        /// </summary>
        public Dictionary<string, List<string>> all_points = new Dictionary<string, List<string>>();
        /// <summary>
        /// Per column key, the number of blocks whose value was absent or failed to parse. Every
        /// header key is reset to zero when a file is opened. The counts decide which check boxes
        /// and radio buttons are disabled.
        /// </summary>
        public Dictionary<string, int> showparam = new Dictionary<string, int>();
        /// <summary>
        /// Per column key, the unit text taken from the last block that had one, or null. Each
        /// block overwrites the entry, so the last parsed unit is the one shown in headers.
        /// </summary>
        public Dictionary<string, string> all_units = new Dictionary<string, string>();
        /// <summary>
        /// Column key to unit text; not read or written by the methods in this file.
        /// </summary>
        public Dictionary<string, string> headers_unit = new Dictionary<string, string>();
        private List<DP> point_raw_data = new List<DP>();
        /// <summary>
        /// Rows from blocks that parsed without error and whose size matched the common block size;
        /// this is the source for the plot.
        /// </summary>
        public List<DPdata> CurrentUsedData = new List<DPdata>();
        /// <summary>
        /// Every row, error rows included, in block order; it is the grid's ItemsSource and what
        /// the export writes. The i-th row belongs to the i-th block with at least one line.
        /// </summary>
        public List<DPdata> CurrentUsedDataWithErrors = new List<DPdata>();
        public String culture = "zh-CN";
        /// <summary>
        /// Start and end line of each block that produced an error row, stored as consecutive
        /// pairs.
        /// </summary>
        public List<int> lineNoWithErrors = new List<int>();
        private readonly BackgroundWorker worker = new BackgroundWorker();
        List<string> original_data = new List<string>();
        List<int> BlocksWithErrors = new List<int>();
        Stopwatch stopwatch = new Stopwatch();
        List<long> errorstart = new List<long>();
        List<long> errorend = new List<long>();
        /// <summary>
        /// Characters read so far, counting two extra per line for a CR LF break; it is compared
        /// with the file's byte length, so the progress percentage is an estimate.
        /// </summary>
        long currentPosition = 0;
        /// <summary>
        /// Count of lines read so far, including blank ones; ProcessLine derives each block's end
        /// from it.
        /// </summary>
        long currentLineNo = 0;
        /// <summary>
        /// Zero-based index into buffer of the first line of the block being collected.
        /// </summary>
        public int startline = 0;
        public int endline = 0;
        /// <summary>
        /// Collects the raw lines of the current block, one field per regex key; a new DP replaces
        /// it after each block.
        /// </summary>
        DP ap = new DP();
        OpenFileDialog openDialog = new OpenFileDialog();

        private MainWindowModel viewModel;

        /// <summary>
        /// Every line of the file in order, so buffer[n] is zero-based line n; the source-line list
        /// reads from it.
        /// </summary>
        List<string> buffer = new List<string>();
        //containing checkboxes
        Dictionary<String, CheckBox> cbList = new Dictionary<string, CheckBox>();
        //containing radiobuttons
        Dictionary<String, RadioButton> rbList = new Dictionary<string, RadioButton>();
        /// <summary>
        /// Buffer index of the first line of the selected row's block; added to a list index to
        /// show the file line.
        /// </summary>
        public int currentlyselectedline_offset = 0;
        //line count of each data block
        List<int> blocksizes = new List<int>();
        /// <summary>
        /// Linear search from display name to key; the first match wins, and an empty string comes
        /// back if no header has that name.
        /// </summary>
        public String findHeaderKey(String name)
        {
            foreach (var x in all_headers)
            {
                if (x.Value.ToString() == name)
                    return x.Key.ToString();
            }
            return String.Empty;
        }
        /// <summary>
        /// Linear search from key to current display name; returns an empty string for an unknown
        /// key.
        /// </summary>
        public String findHeaderValue(String key)
        {
            foreach (var x in all_headers)
            {
                if (x.Key.ToString() == key) return x.Value.ToString();
            }
            return String.Empty;
        }
        /// <summary>
        /// A column's header: its name, with its unit in brackets once a file has given it one.
        /// </summary>
        public String findHeaderWithUnit(String key)
        {
            string unit;
            all_units.TryGetValue(key, out unit);
            // An entry that is null or missing gives the bare name. For example, a key whose last
            // unit was "m3" gives "Name (m3)".
            return unit != null ? findHeaderValue(key) + " (" + unit + ")" : findHeaderValue(key);
        }
        /// <summary>
        /// Called with false just before the worker starts and with true when it completes, so no
        /// second load can start while one is running. Hiding wrap_columns lets the grid take its
        /// space during loading.
        /// </summary>
        private void Disable_Enable_Controls(bool status)
        {
            _File.IsEnabled = status;
            _Language.IsEnabled = status;
            btnOpenFile.IsEnabled = status;
            btnExportToExcel.IsEnabled = status;
            MainTabControl.IsEnabled = status;
            if (status)
            {
                wrap_columns.Visibility = Visibility.Visible;
            }
            else
            {
                wrap_columns.Visibility = Visibility.Hidden;//this makes maindatagrid enlarge to the left
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether it finished or threw; every list the
        /// worker filled is complete at this point.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Disable_Enable_Controls(true);
            stopwatch.Stop();
            // The stopwatch was restarted in DoWork, so this is the read and parse time only.
            double seconds = stopwatch.ElapsedMilliseconds / 1000.0;
            LoadingProgress.Value = 100;
            // A read that failed says so in place of the done message; the rows read before it stay.
            FileStatus.Text = e.Error != null ? "error: " + e.Error.Message : FindResource("DoneMessage").ToString() + " :" + seconds + "s";
            listOriginalData.Items.Add(FindResource("ListBoxMessage"));
            // The handler is hooked before ItemsSource is set so that it runs when the columns for
            // this load are generated. Headers, check boxes and radio buttons are built there from
            // the finished showparam and all_units. It is unhooked first, so it runs once a load.
            MainDataGrid.AutoGeneratedColumns -= new EventHandler(maindg_autogeneratecolumns);
            MainDataGrid.AutoGeneratedColumns += new EventHandler(maindg_autogeneratecolumns);
            MainDataGrid.ItemsSource = CurrentUsedDataWithErrors;
            foreach (KeyValuePair<string, int> x in showparam)
            {
                // Lists the missing-value count for each column key in the debug list.
                DebugList.Items.Add(x.Key + "--" + x.Value);
            }
            MainDataGrid.Visibility = Visibility.Visible;
            Plot1.Visibility = Visibility.Visible;

            //the most common size of the blocks that hold lines is taken as the complete one
            int most_size = blocksizes.Where(v => v > 0).GroupBy(v => v)
                                      .OrderByDescending(g => g.Count())
                                      .Select(g => g.Key)
                                      .FirstOrDefault();
            // blocksizes has an entry for every blank line, including zero-size ones that made no
            // row. This counter converts a blocksizes index into a row index.
            int emptyBlocks = 0;
            for (int i = 0; i < blocksizes.Count; i++)
            {
                // Example: blocksizes [5, 5, 0, 3, 5] gives most_size 5. Index 3 has size 3, and
                // one empty block came before it, so row 3 - 1 = 2 is flagged.
                if (blocksizes[i] != most_size && blocksizes[i] > 0)
                {
                    try
                    {
                        // Remove returns false if the row was already an error row and so never in
                        // CurrentUsedData. The ERROR tag is added only once.
                        CurrentUsedData.Remove(CurrentUsedDataWithErrors[i - emptyBlocks]);
                        if (!CurrentUsedDataWithErrors[i - emptyBlocks].comment.Contains("ERROR"))
                        {
                            CurrentUsedDataWithErrors[i - emptyBlocks].comment += " ERROR";
                        }
                    }
                    catch
                    {
                    }
                }
                else if (blocksizes[i] == 0)
                {
                    emptyBlocks++;
                }
            }
        }

        public MainWindow()
        {
            // The view model keeps a reference back to the window and is the DataContext for the
            // plot bindings.
            viewModel = new MainWindowModel();
            viewModel.parent = this;
            DataContext = viewModel;

            //show the loading time
            stopwatch.Start();

            // The language dictionary must be chosen before setupDictionary, because that method
            // reads the display names with FindResource; the named controls exist only after
            // InitializeComponent.
            SelectCulture(culture);
            setupDictionary();
            InitializeComponent();

            //hide dgrid and plot in the beginning
            MainDataGrid.Visibility = Visibility.Hidden;
            // Binds an empty list so the grid has a source before any file is opened.
            MainDataGrid.ItemsSource = CurrentUsedData;
            Plot1.Visibility = Visibility.Hidden;

            // ReportProgress raises ProgressChanged only when WorkerReportsProgress is true, as
            // set here.
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            worker.ProgressChanged += worker_ProgressChanged;
            worker.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Builds the header list and the line-matching regexes once, at startup; both use the same
        /// keys.
        /// </summary>
        private void setupDictionary()
        {
            //headers list for datagrid and adding checkboxes
            //all the possible headers, change language on-the-fly
            all_headers.Add(new KeyValuePair<string, string>("date", FindResource("date").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("ESN", FindResource("ESN").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("currentWindow", FindResource("currentWindow").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("upSignal", FindResource("upSignal").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("downSignal", FindResource("downSignal").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("quality", FindResource("quality").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("instFlow", FindResource("instFlow").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("instVelocity", FindResource("instVelocity").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("netTotal", FindResource("netTotal").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("posTotal", FindResource("posTotal").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("negTotal", FindResource("negTotal").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("instEnergyFlow", FindResource("instEnergyFlow").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("netETotal", FindResource("netETotal").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("posETotal", FindResource("posETotal").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("negETotal", FindResource("negETotal").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("mediumVelocity", FindResource("mediumVelocity").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("T1", FindResource("T1").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("T2", FindResource("T2").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("AI3", FindResource("AI3").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("AI4", FindResource("AI4").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("AI5", FindResource("AI5").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("workingTimer", FindResource("workingTimer").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("dayTotal", FindResource("dayTotal").ToString()));
            all_headers.Add(new KeyValuePair<string, string>("comment", FindResource("comment").ToString()));
             
            // key values in this dictionary are used to setup the regex dict that matches original data lines
            //and also store the actual data values of specified columns
            //don't add anything else here, otherwise change the repective methods 
            RegexDictForMatchingLines.Add("date", new Regex(@"[0-9][0-9]-[0-9][0-9]-[0-9][0-9]\s[0-9][0-9]:[0-9][0-9]:[0-9][0-9]"));
            // Matched so that status lines are assigned to a DP field and are not treated as data;
            // ProcessLine never reads this field.
            RegexDictForMatchingLines.Add("systemStatus", new Regex(@"(SYS:).+"));
            RegexDictForMatchingLines.Add("currentWindow", new Regex(@"(DOESNOTSUPPORTATM)"));
            // Anchored at the start, so only a line that begins with the UP:, DN: and Q= sequence
            // counts; ProcessLine later splits it into three values.
            RegexDictForMatchingLines.Add("signalStrength", new Regex(@"^(UP:)[0-9][0-9]\.[0-9],(DN:)[0-9][0-9]\.[0-9],(Q=)[0-9][0-9]"));
            RegexDictForMatchingLines.Add("instFlow", new Regex(@"(FLOW:).+"));
            // The ^ anchor keeps FVEL: lines, which contain VEL:, from matching here; the same
            // holds for NET, POS and NEG against ENET, EPOS and ENEG.
            RegexDictForMatchingLines.Add("instVelocity", new Regex(@"^(VEL:).+"));
            RegexDictForMatchingLines.Add("netTotal", new Regex(@"^(NET:).+"));
            RegexDictForMatchingLines.Add("posTotal", new Regex(@"^(POS:).+"));
            RegexDictForMatchingLines.Add("negTotal", new Regex(@"^(NEG:).+"));
            RegexDictForMatchingLines.Add("instEnergyFlow", new Regex(@"(EFR:).+"));
            RegexDictForMatchingLines.Add("netETotal", new Regex(@"(ENET:).+"));
            RegexDictForMatchingLines.Add("posETotal", new Regex(@"(EPOS:).+"));
            RegexDictForMatchingLines.Add("negETotal", new Regex(@"(ENEG:).+"));
            RegexDictForMatchingLines.Add("mediumVelocity", new Regex(@"^(FVEL:).+"));
            RegexDictForMatchingLines.Add("T1", new Regex(@"(T1:).+"));
            RegexDictForMatchingLines.Add("T2", new Regex(@"(T2:).+"));
            RegexDictForMatchingLines.Add("AI3", new Regex(@"(AI3:).+"));
            RegexDictForMatchingLines.Add("AI4", new Regex(@"(AI4:).+"));
            RegexDictForMatchingLines.Add("AI5", new Regex(@"(AI5:).+"));
            RegexDictForMatchingLines.Add("workingTimer", new Regex(@"(TIM:).+"));
            RegexDictForMatchingLines.Add("dayTotal", new Regex(@"(TODAY).+"));
            RegexDictForMatchingLines.Add("ESN", new Regex(@"(ESN=).+"));
            // Must run after the regex dictionary is complete, because it copies those keys.
            SetupDictionary();
        }
        /// <summary>
        /// Builds one value list per regex key. The two composite keys are replaced by the three
        /// signal columns derived from signalStrength.
        /// </summary>
        private void SetupDictionary()
        {
            //don't add anything to this!!!!
            //fixed fields
            //add extra keys to all_points dictionary to store useful data, but not to display
            //example: signalStrength, I use this to process further into upSingle/downSignal/quality
            //systemStatus is not saved since all of them should be 52 anyway 
            foreach (var x in RegexDictForMatchingLines.Keys)
            {
                all_points.Add(x, new List<string>());
            }
            //remove the ones that we don't want to create extra data fields
            all_points.Remove("systemStatus");
            all_points.Remove("signalStrength");

            all_points.Add("upSignal", new List<string>());
            all_points.Add("downSignal", new List<string>());
            all_points.Add("quality", new List<string>());
        }
        /// <summary>
        /// Called once per file line, in order, on the worker thread. A non-empty line is stored in
        /// the DP field named by the first regex that matches it. An empty line closes the block:
        /// the stored fields are parsed into a DPdata row, and the line bounds and size of the
        /// block are recorded.
        /// </summary>
        public void ProcessLine(string line)
        {
            //store data into all_points dictionary here
            //must not be empty, or not with \r\n and \n
            if (line != String.Empty & line != "\r\n" & line != "\n")
            {
                // Each key must name a public field of DP, because the matched line is stored by
                // reflection under that name.
                List<string> all_headers_keys = new List<string>(RegexDictForMatchingLines.Keys);
                Type objType = typeof(DP);
                foreach (var header_key in all_headers_keys)
                {
                    //this is not efficient, since it is matched many times
                    if (RegexDictForMatchingLines[header_key].Match(line).Success)
                    {
                        var property = objType.GetField(header_key);
                        property.SetValue(ap, line);
                        // Only the first matching key takes the line; a later line matching the
                        // same key replaces the earlier one in ap.
                        break;
                    }
                }
            }
                //seems we have reached the end of file, or a serie of empty and/or new empty lines
            else
            {
                // Only the first block of a load reaches here with no comment, because each later
                // DP gets one when it is created.
                if (ap.comment == null)
                {
                    ap.comment = "line 0-";
                    startline = 0;
                }
                DPdata dpd = new DPdata();
                bool errorFound = false;
                if (ap.signalStrength != null)
                {
                    // Example: "UP:12.3,DN:45.6,Q=78" splits into "UP:12.3", "DN:45.6" and "Q=78".
                    // Substring(3) and Substring(2) drop the tags, leaving 12.3, 45.6 and 78.
                    String[] ssig = ap.signalStrength.ToString().Split(',');
                    dpd.upSignal = Double.Parse(ssig[0].Substring(3));
                    dpd.downSignal = Double.Parse(ssig[1].Substring(3));
                    dpd.quality = Double.Parse(ssig[2].Substring(2));
                }
                else
                {
                    dpd.upSignal = 0;
                    dpd.downSignal = 0;
                    dpd.quality = 0;
                    // A block without a signal line counts as missing for all three derived
                    // columns, which then show 0.
                    showparam["upSignal"] = showparam["upSignal"] + 1;
                    showparam["downSignal"] = showparam["downSignal"] + 1;
                    showparam["quality"] = showparam["quality"] + 1;
                }
                // This column is always "-"; its regex matches only a placeholder tag.
                dpd.currentWindow = "-";
                // Each parse helper returns 0 and raises the column's count in showparam when the
                // value is absent or unparseable.
                dpd.instFlow = parse_double_with_units(ap.instFlow, "instFlow");
                dpd.instVelocity = parse_double_with_units(ap.instVelocity, "instVelocity");
                dpd.mediumVelocity = parse_double_with_units(ap.mediumVelocity, "mediumVelocity");
                dpd.T1 = parse_double(ap.T1, "T1");
                dpd.T2 = parse_double(ap.T2, "T2");
                dpd.AI3 = parse_double(ap.AI3, "AI3");
                dpd.AI4 = parse_double(ap.AI4, "AI4");
                dpd.AI5 = parse_double(ap.AI5, "AI5");
                dpd.netTotal = parse_double_with_units(ap.netTotal, "netTotal");
                dpd.posTotal = parse_double_with_units(ap.posTotal, "posTotal");
                dpd.negTotal = parse_double_with_units(ap.negTotal, "negTotal");
                dpd.instEnergyFlow = parse_double_with_units(ap.instEnergyFlow, "instEnergyFlow");
                dpd.netETotal = parse_double_with_units(ap.netETotal, "netETotal");
                dpd.posETotal = parse_double_with_units(ap.posETotal, "posETotal");
                dpd.negETotal = parse_double_with_units(ap.negETotal, "negETotal");
                if (ap.workingTimer != null)
                {
                    dpd.workingTimer = ap.workingTimer;
                }
                else
                {
                    dpd.workingTimer = "-";
                    showparam["workingTimer"] = showparam["workingTimer"] + 1;
                }
                if (ap.dayTotal != null)
                {
                    // Takes the first signed number in the line, and its last space-separated
                    // token as the unit. If the line has no digits, Parse throws, which ends the
                    // whole read.
                    dpd.dayTotal = Double.Parse(Regex.Match(ap.dayTotal, @"-?[\d]+(\.[\d]+)?").Value);
                    all_units["dayTotal"] = ap.dayTotal.ToString().Split(' ').Last();
                }
                else
                {
                    dpd.dayTotal = 0;
                    showparam["dayTotal"] = showparam["dayTotal"] + 1;
                }

                if (ap.ESN != null)
                {
                    // Drops the first four characters, which is the ESN= tag when the line starts
                    // with it.
                    dpd.ESN = ap.ESN.Substring(4, ap.ESN.Length - 4);
                    if (ap.date != null)
                        try
                        {
                            // The whole matched line is converted using the current culture; a
                            // failure makes this an error row.
                            dpd.date = Convert.ToDateTime(ap.date);
                        }
                        catch
                        {
                            errorFound = true;
                            dpd.date = null;
                            showparam["date"] = showparam["date"] + 1;
                        }
                    else
                    {
                        errorFound = true;
                        dpd.date = null;
                        showparam["date"] = showparam["date"] + 1;
                    }
                }
                else
                {
                    // Without an ESN the date is not examined, and the row is still flagged as an
                    // error.
                    errorFound = true;
                    dpd.ESN = "-";
                    //don't bother any further since these errors are going to be deleted anyway
                }
                endline = ((int)currentLineNo) - 1;
                blocksizes.Add(endline - startline);
                // Consecutive blank lines give startline == endline. They add a zero to blocksizes
                // but no row.
                if (startline != endline)
                {
                    if (!errorFound)
                    {
                        dpd.comment = "line " + startline + "-" + endline;
                        CurrentUsedData.Add(dpd);
                        CurrentUsedDataWithErrors.Add(dpd);
                    }

                    else
                    {
                        // Error rows go only to the grid list, so they are never plotted.
                        dpd.comment = "line " + startline + "-" + endline + " ERROR";
                        lineNoWithErrors.Add(startline);
                        lineNoWithErrors.Add(endline);
                        CurrentUsedDataWithErrors.Add(dpd);
                    }
                }

                ap = new DP();
                ap.comment = "line " + startline + "-" + endline;
                // The next block begins at the buffer index just after the blank line; in the
                // example above, 6.
                startline = (int)currentLineNo;

            }
        }

        private void worker_DoWork1_notused(object sender, DoWorkEventArgs e)
        {
            for (int i = 1; i <= 100; i++)
            {
                Thread.Sleep(10);
                worker.ReportProgress(i);
            }
        }
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This function fires on the UI thread so it's safe to edit
            // the UI control directly, no funny business with Control.Invoke :)
            // Update the progressBar with the integer supplied to us from the
            // ReportProgress() function.
            LoadingProgress.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// Runs on a pool thread. Everything it fills is read by the UI only in
        /// worker_RunWorkerCompleted, after it returns.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string fn = openDialog.FileName;
            FileInfo fi = new FileInfo(fn);
            long filesize = fi.Length;
            stopwatch.Restart();
            // The file is decoded as GB2312.
            using (StreamReader sr = new StreamReader(fn, Encoding.GetEncoding("gb2312")))
            {
                StringBuilder sb = new StringBuilder();
                String line;
                int progress = 0;
                int line_counter = 0;
                while ((line = sr.ReadLine()) != null)
                {
                    currentLineNo += 1;
                    currentPosition += line.Length + 2;
                    
                    progress = (int)((decimal)currentPosition / filesize * 100);

                    buffer.Add(line);
                    // line_counter runs from 0 to 100 before resetting, so progress is reported
                    // every 101 lines; the buffer passed along is not read by the progress
                    // handler.
                    if (line_counter >= 100)
                    {
                        line_counter = 0;
                        worker.ReportProgress(progress, buffer);
                    }
                    else
                    {
                        line_counter += 1;
                    }


                    // buffer gets the line before ProcessLine runs, so buffer indexes stay in step
                    // with the block bounds.
                    ProcessLine(line);

                }
                // A last block with no blank line after it is closed as if one followed.
                if (startline != currentLineNo)
                {
                    currentLineNo += 1;
                    ProcessLine(String.Empty);
                }
            }
        }

        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {

            openDialog.Title = FindResource("Open_File").ToString();
            openDialog.Filter = "DA Files|*.txt";
            Nullable<bool> result = openDialog.ShowDialog();
            if (result == true)
            {
                // Every per-load list, counter and the DP are reset before the worker starts,
                // because ProcessLine and the completion handler add to them without clearing.
                all_points.Clear();
                all_units.Clear();
                CurrentUsedData.Clear();
                CurrentUsedDataWithErrors.Clear();
                listOriginalData.Items.Clear();
                DebugList.Items.Clear();
                lineNoWithErrors.Clear();
                MainDataGrid.Columns.Clear();
                buffer.Clear();
                blocksizes.Clear();
                MainDataGrid.ItemsSource = null;
                currentlyselectedline_offset = 0;
                string filename = openDialog.FileName;
                showparam.Clear();
                // Each header key starts with zero misses and no unit, so the showparam increments
                // and unit lookups find an entry.
                foreach (KeyValuePair<string, string> x in all_headers)
                {
                    showparam.Add(x.Key, 0);
                    all_units.Add(x.Key, null);
                }
                FileStatus.Text = FindResource("LoadingMessage").ToString();
                LoadingProgress.Visibility = Visibility.Visible;
                LoadingProgress.Minimum = 0;
                LoadingProgress.Maximum = 100;
                LoadingProgress.Value = 0;
                currentPosition = 0;
                currentLineNo = 0;
                startline = 0;
                endline = 0;
                ap = new DP();
                Disable_Enable_Controls(false);
                // DoWork reads the file name from openDialog, so the dialog must keep its
                // selection until the read ends.
                worker.RunWorkerAsync();


            }
        }

        // "10.0m/s", "-100.000 KW"
        public double parse_double(string input, string var)
        {
            // Absent input, or input with no number, counts as a miss and gives 0.
            if (input != null)
            {
                try
                {
                    // First it tries the number just after a colon. Example: "T1: 25.30" matches
                    // ": 25.30", and trimming leaves "25.30", which is 25.3. With no colon match,
                    // Value is empty and Parse throws, which leads to the fallback.
                    String a = Regex.Match(input, @":(\s)?-?\+?(\s)?[\d]+(\.[\d]+)?(\s)?").Value;
                    string v = a.Trim(new char[] { ':' }).Trim();
                    double result = Double.Parse(v);
                    return result;
                }
                catch
                {
                    try
                    {
                        // The fallback takes the first signed number anywhere in the input.
                        String a = Regex.Match(input, @"-?[\d]+(\.[\d]+)?").Value;
                        string v = a.Trim(new char[] { ':' }).Trim();
                        double result = Double.Parse(v);
                        return result;
                    }
                    catch
                    {
                        // A miss is counted for this column and 0 is shown in its place.
                        showparam[var] = showparam[var] + 1;
                        return 0;
                    }
                }
            }
            else
            {
                showparam[var] = showparam[var] + 1;
                return 0;
            }
        }
        //this returns value only
        public double parse_double_with_units(string input, string var)
        {
            string[] splits;
            if (input != null)
            {
                try
                {
                    splits = input.Split(' ').ToArray();
                    // The unit is recorded before parsing, as the last space-separated token, so
                    // it is kept even when the number fails. Example: "NET: 123.4 m3" gives unit
                    // "m3" and value 123.4.
                    all_units[var] = splits.Last();
                    String a = Regex.Match(input, @":(\s+)?-?\+?(\s+)?[\d]+(\.[\d]+)?(\s+)?").Value;
                    String v = a.TrimStart(new char[] { ':' }).Trim();
                    double result = Double.Parse(v);
                    return result;
                }
                catch
                {
                    try
                    {
                        splits = input.Split(' ').ToArray();
                        all_units[var] = splits.Last();
                        // The fallback takes the first signed number anywhere in the line; the
                        // unit is taken again the same way.
                        String a = Regex.Match(input, @"-?[\d]+(\.[\d]+)?").Value;
                        String v = a.TrimStart(new char[] { ':' }).Trim();
                        double result = Double.Parse(v);
                        return result;
                    }
                    catch
                    {
                        // A miss is counted for this column and 0 is returned.
                        showparam[var] = showparam[var] + 1;
                        return 0;
                    }
                }
            }
            else
            {
                showparam[var] = showparam[var] + 1;
                return 0;
            }

        }
        /// <summary>
        /// Runs after the grid generates its columns for a load. It first removes the previous
        /// load's check boxes and radio buttons, then makes one check box per column and one radio
        /// button per numeric column. Controls are disabled when the column has no usable values.
        /// </summary>
        public void maindg_autogeneratecolumns(object sender, EventArgs e)
        {
            foreach (KeyValuePair<String, CheckBox> cb in cbList)
            {
                KeyValuePair<String, CheckBox> item = cb;
                wrap_columns.Children.Remove(item.Value);

            }

            foreach (KeyValuePair<String, RadioButton> rb in rbList)
            {
                wrap_radiobuttons.Children.Remove(rb.Value);

            }
            cbList.Clear();
            rbList.Clear();

            // Headers are assigned by index, so this only works when DPdata yields exactly one
            // column per header, in the same order.
            if (MainDataGrid.Columns.Count == all_headers.Count)
            {

                for (int i = 0; i < all_headers.Count; i++)
                {
                    String header_name = findHeaderValue(all_headers[i].Key);
                    // The header text must stay equal to findHeaderWithUnit for that key, because
                    // the check-box handlers find columns by this text.
                    MainDataGrid.Columns[i].Header = findHeaderWithUnit(all_headers[i].Key);
  
                    CheckBox cb = new CheckBox();
                    cbList.Add(all_headers[i].Key, cb);
                    wrap_columns.Children.Add(cb);//add to wrap panel
                    cb.Width = 130;
                    cb.Height = 20;
                    cb.Content = header_name;
                    cb.IsChecked = true;
                    // The handlers are hooked before IsChecked is changed below, so unchecking a
                    // control also hides its column.
                    cb.Checked += new RoutedEventHandler(chk_Checked);
                    cb.Unchecked += new RoutedEventHandler(chk_Unchecked);


                    var p = all_headers[i].Key;

                    // Text, date and row-label columns get no radio button, because the plot needs
                    // numeric values.
                    if (p.Equals("date") || p.Equals("currentWindow") || p.Equals("workingTimer") || p.Equals("ESN") || p.Equals("comment")) { }
                    else
                    {
                        RadioButton rb = new RadioButton();
                        wrap_radiobuttons.Children.Add(rb);
                        rb.Width = 100;
                        rb.Height = 20;
                        rb.Content = header_name;
                        rb.GroupName = "allradio";
                        rb.IsChecked = false;
                        rb.Checked += new RoutedEventHandler(rb_Checked);
                        rbList.Add(all_headers[i].Key, rb);
                    }


                }

                foreach (KeyValuePair<string, CheckBox> cb in cbList)
                {
                    KeyValuePair<string, CheckBox> item = cb;
                    String headerValue = item.Value.Content.ToString();
                    String columnKey = item.Key;

                    //the num of errors in a block can only be the num of items -1
                    //this is used to determine wether a column has all "0" values
                    if (showparam[columnKey] + 1 >= MainDataGrid.Items.Count)
                    {
                        // Example: with 10 rows, a column missed in 9 blocks gives 9 + 1 >= 10. It
                        // is unchecked, which hides the column, and then disabled.
                        item.Value.IsChecked = false;
                        item.Value.IsEnabled = false;
                    }

                }
                foreach (KeyValuePair<String, RadioButton> rb in rbList)
                {
                    String headerValue = rb.Value.Content.ToString();
                    String columnKey = findHeaderKey(headerValue);

                    //the num of errors in a block can only be the num of items -1
                    //this is used to determine wether a column has all "0" values
                    if (showparam[columnKey] > (CurrentUsedData.Count - 1))
                    {
                        // A column missed in at least as many blocks as there are plotted rows
                        // cannot be plotted, so its button is disabled.
                        rb.Value.IsEnabled = false;
                    }

                }
            }
            else
            {
                MessageBox.Show("Wrong # of columns");
            }
        }
        /// <summary>
        /// Plots the chosen column over time, using only rows without errors. The radio button's
        /// displayed name is mapped back to a key, and that key is read as a DPdata property by
        /// reflection.
        /// </summary>
        private void rb_Checked(object sender, RoutedEventArgs e)
        {
            string columnname = ((RadioButton)sender).Content.ToString();
            string columnkey = string.Empty;
            // If two headers share a display name, the last one wins.
            foreach (var x in all_headers)
            {
                if (x.Value.ToString() == columnname)
                {
                    columnkey = x.Key.ToString();
                }
            }

            double v = 0.0;
            List<DateTime> datex = new List<DateTime>();
            List<double> datay = new List<double>();
            //below is using reflection
            Type objType = typeof(DPdata);
            
            foreach (var x in CurrentUsedData)//go through each obj
            {
                try
                {
                    // The first value that cannot be read or converted shows a message and stops.
                    // The series keeps the points gathered before it.
                    var something = objType.GetProperty(columnkey).GetValue(x);
                    v = Convert.ToDouble(something);//this obj can store the actual values now
                }
                catch (Exception ex)
                {
                    MessageBox.Show("error: " + ex.Message.ToString());
                    break;
                }
                // Error rows are excluded from this list, so every date here was parsed.
                datex.Add(Convert.ToDateTime(x.date));
                datay.Add(v);
            }
            string param_unit = FindResource(columnkey).ToString();
            // The series title comes from the localized name, and the axis unit comes from the
            // last unit seen for the column.
            viewModel.SetSeries(datex, datay, param_unit, all_units[columnkey]);

            Plot1.InvalidatePlot(true);
        }
        private void chk_Unchecked(object sender, RoutedEventArgs e)
        {
            string buffer = ((CheckBox)sender).Content.ToString();
            string key = findHeaderKey(buffer);
            //hide the column
            foreach (DataGridTextColumn x in MainDataGrid.Columns)
            {
                // The column is found by comparing header text with findHeaderWithUnit, which
                // matches the text set on the headers.
                if (x.Header.ToString() == findHeaderWithUnit(key))
                {
                    DebugList.Items.Add("unchecking" + ((CheckBox)sender).Content.ToString());
                    x.Visibility = Visibility.Collapsed;
                    break;
                }
            }
        }

        private void chk_Checked(object sender, RoutedEventArgs e)
        {
            string buffer = ((CheckBox)sender).Content.ToString();
            string key = findHeaderKey(buffer);

            //show the column
            foreach (DataGridTextColumn x in MainDataGrid.Columns)
            {
                // Same header match as in chk_Unchecked, making the column visible again.
                if (x.Header.ToString() == findHeaderWithUnit(key))
                {
                    DebugList.Items.Add("checking" + ((CheckBox)sender).Content.ToString());
                    x.Visibility = Visibility.Visible;
                    break;
                }
            }
        }
        /// <summary>
        /// Finds the index of every empty line in the array, then turns those indexes into the
        /// distances between one blank line and the next.
        /// </summary>
        private List<int> FindIncompleteBlocks(ref string[] alllines, ref int block)
        {
            //need a list to store line positions of "blank lines"
            List<int> separatorLines = new List<int>();
            //now we only add the blank lines!
            for (int i = 0; i < alllines.Length; i++)
            {
                if (alllines[i] == String.Empty)
                    separatorLines.Add(i);
            }
            //find out block sizes
            for (int i = 1; i < separatorLines.Count; i++)
            {
                // Replaces each entry in place with the gap to the next blank line. Example:
                // blanks at [5, 11, 17, 20] become [6, 6, 3, 20], and the last entry is then
                // dropped.
                separatorLines[i - 1] = separatorLines[i] - separatorLines[i - 1];
            }
            //remove the last item created by separator positions, since we do not need to calculate size of last bloc k
            separatorLines.RemoveAt(separatorLines.Count - 1);
            List<int> LineErrors = new List<int>();
            //if the size changes in the end, it signies an error
            //find most size (i.e. with most count)
            //check whether any element is not equal to separatorLines[0]
            if (separatorLines.Any(o => o != separatorLines[0]))
            {

                block = separatorLines[0];
                return new List<int>();
            }
            else
            {
                var most_size = separatorLines.GroupBy(v => v)
                                      .OrderByDescending(g => g.Count())
                           .First()
                           .Key;
                block = most_size;
                for (int i = 1; i < separatorLines.Count; i++)
                {
                    if (separatorLines[i] != most_size)
                        LineErrors.Add(separatorLines[i]);
                }
                return LineErrors;
            }
        }
        /// <summary>
        /// Moves the string dictionary for the culture to the end of the application's merged
        /// dictionaries, where WPF gives it precedence in resource lookups. It then sets the
        /// calling thread's cultures.
        /// </summary>
        public static void SelectCulture(string culture)
        {
            // Validate input
            if (string.IsNullOrEmpty(culture)) return;

            // Find existing dictionary and remove it
            var dictionaryList = Application.Current.Resources.MergedDictionaries.ToList();
            // Example: "en-US" looks for a merged dictionary whose source is
            // "StringResources.en-US.xaml".
            var requestedCulture = string.Format(@"StringResources.{0}.xaml", culture);
            var resourceDictionary = dictionaryList.FirstOrDefault(d => d.Source.OriginalString == requestedCulture);


            if (resourceDictionary == null)
            {
                // When no culture-specific dictionary is loaded, the neutral one is moved to the
                // end instead.
                requestedCulture = @"StringResources.xaml";
                resourceDictionary = dictionaryList.FirstOrDefault(d => d.Source.OriginalString == requestedCulture);
            }

            // If we have the requested resource, remove it from the application resource, and re-add it (put it at the end)
            if (resourceDictionary != null)
            {
                Application.Current.Resources.MergedDictionaries.Remove(resourceDictionary);
                Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
            }

            // Inform the threads of the new culture

            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            
            // These are set for the calling thread only, which affects later formatting and
            // parsing done on it.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);


        }
        /// <summary>
        /// Switches the UI to English and re-reads every displayed name.
        /// </summary>
        private void _EN_Click(object sender, RoutedEventArgs e)
        {
            culture = "en-US";
            SelectCulture(culture);
            RefreshMainDataGrid();

        }

        /// <summary>
        /// Switches the UI to Chinese and re-reads every displayed name.
        /// </summary>
        private void _CN_Click(object sender, RoutedEventArgs e)
        {
            culture = "zh-CN";
            SelectCulture(culture);
            RefreshMainDataGrid();
        }

        /// <summary>
        /// Re-reads every display name after a language switch, then updates grid headers, check
        /// boxes, radio buttons, plot text and the source-list placeholder. Units are kept as they
        /// are.
        /// </summary>
        private void RefreshMainDataGrid()
        {
            FileStatus.Text = "";
            List<KeyValuePair<String, String>> new_headers = new List<KeyValuePair<String, String>>();
            for (int i = 0; i < all_headers.Count; i++)
            {
                String key = all_headers[i].Key;
                String value = FindResource(key).ToString();
                KeyValuePair<String, String> x = new KeyValuePair<String, String>(key, value);
                new_headers.Add(x);
            }
            all_headers.Clear();
            // A new list replaces the old one, in the same key order, so index-based header
            // assignment still lines up.
            all_headers = new_headers;
            //update maindatagrid headers
            if (MainDataGrid.Columns.Count == all_headers.Count)
            {
                for (int i = 0; i < MainDataGrid.Columns.Count; i++)
                {
                    // The new header text is also what the check-box handlers will match from now
                    // on.
                    MainDataGrid.Columns[i].Header = findHeaderWithUnit(all_headers[i].Key);
                }

            }
            else
            {
                MessageBox.Show("columns count: " + MainDataGrid.Columns.Count + "headers count:" + all_headers.Count);
            }


            //update checkboxes
            try
            {
                foreach (KeyValuePair<String, CheckBox> cb in cbList)
                {
                    // Check boxes are keyed by column, so they are relabelled without a name
                    // lookup.
                    cb.Value.Content = findHeaderValue(cb.Key);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to update checkboxes:" + ex.Message.ToString());
            }

            List<KeyValuePair<String, String>> temp_headers = new List<KeyValuePair<String, String>>();
            foreach (KeyValuePair<String, String> x in all_headers)
            {
                if (x.Key.ToString() != "date" && x.Key.ToString() != "currentWindow" && x.Key.ToString() != "ESN" && x.Key.ToString() != "workingTimer")
                    temp_headers.Add(x);
            }

            //find the radiobutton that is checked

            string cr_radiobutton = string.Empty;
            // The checked radio button's key is remembered so the plot title can be translated.
            foreach (var rb in rbList)
            {
                rb.Value.Content = findHeaderValue(rb.Key);
                if (rb.Value.IsChecked == true)
                {
                    cr_radiobutton = rb.Key;
                }
            }

            //update plot title and measurement
            //for the initial language setting, just tell the viewmodel whatever string we have
            string plot_data = string.Empty;
            try
            {
                // With no radio button checked the key is empty, FindResource throws, and the
                // title stays empty.
                plot_data = FindResource(cr_radiobutton).ToString();
            }
            catch
            {

            }
            viewModel.RefreshLanguage(plot_data);
            Plot1.InvalidatePlot(false);

            // A single item is the placeholder message added after loading, so it is replaced with
            // its translation.
            if (listOriginalData.Items.Count == 1)
            {
                listOriginalData.Items.Clear();
                listOriginalData.Items.Add(FindResource("ListBoxMessage"));
            }
        }



        private void _Open_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Asks the view model to rebuild the plot model, then redraws the plot.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {

            viewModel.UpdateModel();
            Plot1.InvalidatePlot();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Same as Button_Click_1: rebuilds the plot model and redraws.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            viewModel.UpdateModel();
            Plot1.InvalidatePlot();
        }

        private void upsignal_checked(object sender, RoutedEventArgs e)
        {

            List<double> ytest = new List<double>();
            foreach (var x in CurrentUsedData)
            {
                ytest.Add(x.upSignal);
            }

            Plot1.InvalidatePlot(true);
        }

        private void CheckBox_Checked_1(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Runs the Excel export.
        /// </summary>
        private void btnExportToExcel_Click(object sender, RoutedEventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Saves the grid's rows, errors included, under their headers (name and unit) to an .xlsx
        /// file the user picks.
        /// </summary>
        private void ExportToExcel()
        {
            // Nothing is written if the dialog is cancelled.
            SaveFileDialog saveDialog = new SaveFileDialog { Filter = "Excel|*.xlsx", DefaultExt = ".xlsx" };
            if (saveDialog.ShowDialog() != true)
            {
                return;
            }
            NPOI.XSSF.UserModel.XSSFWorkbook workbook = new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("Data");
            NPOI.SS.UserModel.IRow headerRow = sheet.CreateRow(0);
            for (int i = 0; i < all_headers.Count; i++)
            {
                // Header cells use the same name-and-unit text as the grid.
                headerRow.CreateCell(i).SetCellValue(findHeaderWithUnit(all_headers[i].Key));
            }
            // Rows are written in list order, not in any sort order shown in the grid; row 0 is
            // the header row.
            for (int r = 0; r < CurrentUsedDataWithErrors.Count; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < all_headers.Count; i++)
                {
                    // Each header key is read as a DPdata property, so every key must name one.
                    object value = typeof(DPdata).GetProperty(all_headers[i].Key).GetValue(CurrentUsedDataWithErrors[r]);
                    if (value is double)
                    {
                        row.CreateCell(i).SetCellValue((double)value);
                    }
                    else
                    {
                        // Dates are written as text in a fixed format. A null value, such as an
                        // unparsed date, becomes an empty cell.
                        row.CreateCell(i).SetCellValue(value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value));
                    }
                }
            }
            // FileMode.Create replaces any existing file of that name.
            using (FileStream fs = new FileStream(saveDialog.FileName, FileMode.Create))
            {
                workbook.Write(fs);
            }
            MessageBox.Show(FindResource("DoneMessage").ToString());
        }


        private void _ToExcel_Checked(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Redraws the plot after refreshing its data.
        /// </summary>
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            Plot1.InvalidatePlot(true);
        }

        private void listOriginalData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            ListBox selectedListBox = (ListBox)sender;
            try
            {
                if (selectedListBox.SelectedItem != null)
                {
                    String SelectedItemValue = selectedListBox.SelectedItem.ToString();
                    int index = selectedListBox.SelectedIndex;
                    ListLineNo.Text = ("Line " + (index + currentlyselectedline_offset));
                }

            }
            catch
            {
                ListLineNo.Text = "Line ";
            }
        }

        /// <summary>
        /// Shows the localized help text.
        /// </summary>
        private void _Help_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(FindResource("HelpMessage").ToString());
        }


        private void MainDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Clearing first means a failed lookup leaves the source list empty.
                listOriginalData.Items.Clear();
                int index = ((DataGrid)sender).SelectedIndex;

                // The selected row itself is read, as the grid may be sorted in another order
                // than CurrentUsedDataWithErrors.
                if (index >= 0)//when user selects an empty row it returns -1
                {
                    //find data boundary in original data for each model
                    //use comment in each model
                    String comment = ((DPdata)((DataGrid)sender).SelectedItem).comment;
                    String data_info = comment.Split(' ')[1];
                    String d1 = data_info.Split('-')[0];
                    String d2 = data_info.Split('-')[1];
                    int boundary1 = Convert.ToInt32(d1);
                    int boundary2 = Convert.ToInt32(d2);
                    currentlyselectedline_offset = boundary1;//use this to calculate exact line location
                    for (int i = boundary1; i < boundary2; i++)
                    {
                        listOriginalData.Items.Add(buffer[i]);
                    }
                }
            }
            catch
            {

            }
        }
        private void MainDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // highlight error rows
            var link = e.Row.Item as DPdata;
            if (link != null)
            {
                // ProcessLine sets a comment on every row, and the completion handler adds ERROR
                // to rows from odd-sized blocks, so those rows are drawn in red.
                if (link.comment.Contains("ERROR"))
                {
                    e.Row.Foreground = new SolidColorBrush(Colors.Red);
                }
                else
                {
                    e.Row.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }
    }
}
