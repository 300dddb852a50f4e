/*
 * Shows a live tally of passed and failed units from one day's test log, split into twelve hour
 * buckets from 8 to 19. FormMain_Load builds the log path from the load date, creates the counters
 * and then enables a 5-second timer. On each tick, AutoAnalysis_Tick reopens the log and calls
 * Cleanup to zero the counters. It then routes every matching line to AddPass or AddError, and
 * finally calls SyncData to copy the counts onto labels and tooltips. OKtotal, NGtotal and the
 * twelve hourly lists are state shared by these methods, and ToTime formats the lost seconds for
 * the tooltips.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace DataAnalysis
{
    /// <summary>
    /// A borderless form with no taskbar entry. Its count labels sit in two columns, OK at x 124
    /// and NG at x 206, with one row per hour bucket, 19 pixels apart, from y 67 down to y 276.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Assigned once in FormMain_Load and read only to build filePath there.
        /// </summary>
        DateTime now;
        /// <summary>
        /// One ToolTip instance is shared by totalNG and the twelve hourly fail labels. Each
        /// SetToolTip call in SyncData replaces the text held for that one label.
        /// </summary>
        ToolTip tip;
        /// <summary>
        /// Set once at load and opened again on every tick with FileMode.Open, so a missing file
        /// makes every tick fail until it appears.
        /// </summary>
        string filePath;
        /// <summary>
        /// Passed-unit counts: [0] is the day total and [1..12] are hours 8 to 19.
        /// </summary>
        long[] OKtotal;

        /// <summary>
        /// Failure totals for the whole day, keyed by failure type. The value is {count, seconds
        /// lost}.
        /// </summary>
        SortedList<string, long[]> NGtotal;


        /// <summary>
        /// Failures for the 8:00 hour, in the same {count, seconds} form. The lists that follow
        /// cover one hour each, up to the 19:00 hour.
        /// </summary>
        SortedList<string, long[]> NGtime1st;

        /// <summary>
        /// The 9:00 hour list. AddError's case 9 fills it and SyncData shows it on NG2nd. Each
        /// NGtime list follows the same pattern one hour later, through NG12th.
        /// </summary>
        SortedList<string, long[]> NGtime2nd;

        SortedList<string, long[]> NGtime3rd;

        SortedList<string, long[]> NGtime4th;

        SortedList<string, long[]> NGtime5th;

        SortedList<string, long[]> NGtime6th;

        SortedList<string, long[]> NGtime7th;

        SortedList<string, long[]> NGtime8th;

        SortedList<string, long[]> NGtime9th;

        SortedList<string, long[]> NGtime10th;

        SortedList<string, long[]> NGtime11th;

        /// <summary>
        /// The last hour list, for 19:00. AddError's upper clamp also sends any later stamp here,
        /// so it can hold failures logged from 20:00 to 23:59.
        /// </summary>
        SortedList<string, long[]> NGtime12th;

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// A hint label that points the user to the tooltips on the fail counts. SyncData never
        /// changes it.
        /// </summary>
        private Label help;
        private Label totalOK;
        private Label totalNG;
        private Label OK1st;
        private Label OK2nd;
        private Label OK4th;
        private Label OK3rd;
        private Label OK8th;
        private Label OK7th;
        private Label OK6th;
        private Label OK5th;
        private Label OK12th;
        private Label OK11th;
        private Label OK10th;
        private Label OK9th;
        private Label NG12th;
        private Label NG11th;
        private Label NG10th;
        private Label NG9th;
        private Label NG8th;
        private Label NG7th;
        private Label NG6th;
        private Label NG5th;
        private Label NG4th;
        private Label NG3rd;
        private Label NG2nd;
        private Label NG1st;
        private Label label5;
        /// <summary>
        /// Stays disabled until the last line of FormMain_Load, with Interval 5000 set in
        /// InitializeComponent. A WinForms Timer raises Tick on the UI thread, so the handler
        /// writes to the labels directly.
        /// </summary>
        private Timer AutoAnalysis;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Adds one failure of type key, with its lost seconds, to the list for its hour and to the
        /// day list. Each list maps a key to {count, total seconds}. Hours before 8 fall into the
        /// 8:00 list and hours after 19 into the 19:00 list, so no failure is dropped.
        /// </summary>
        void AddError(int hour, string key, long time)
        {
            // x receives the index from IndexOfKey. ContainsKey is checked first in every branch,
            // so IndexOfKey always finds the key and x is never -1 when it is used.
            int x = 0;
            // The clamp runs before the switch, so every value reaching it matches one of the
            // twelve cases and no default branch is needed. Example: hour 6 becomes 8 and hour 22
            // becomes 19.
            if (hour < 8) hour = 8;
            if (hour > 19) hour = 19;
            // Hour h goes to the list numbered h - 7. Example: hour 13 goes to NGtime6th, which
            // SyncData shows on NG6th.
            switch (hour)
            {
                case 8:
                    if (NGtime1st.ContainsKey(key))
                    {
                        x = NGtime1st.IndexOfKey(key);
                        // SortedList.Values returns the stored long[] itself, so incrementing
                        // through it updates the entry in place.
                        NGtime1st.Values[x][0]++;
                        NGtime1st.Values[x][1] += time;
                    }
                    else NGtime1st.Add(key, new long[] { 1, time });
                    break;
                case 9:
                    if (NGtime2nd.ContainsKey(key))
                    {
                        x = NGtime2nd.IndexOfKey(key);
                        NGtime2nd.Values[x][0]++;
                        NGtime2nd.Values[x][1] += time;
                    }
                    else NGtime2nd.Add(key, new long[] { 1, time });
                    break;
                case 10:
                    if (NGtime3rd.ContainsKey(key))
                    {
                        x = NGtime3rd.IndexOfKey(key);
                        NGtime3rd.Values[x][0]++;
                        NGtime3rd.Values[x][1] += time;
                    }
                    else NGtime3rd.Add(key, new long[] { 1, time });
                    break;
                case 11:
                    if (NGtime4th.ContainsKey(key))
                    {
                        x = NGtime4th.IndexOfKey(key);
                        NGtime4th.Values[x][0]++;
                        NGtime4th.Values[x][1] += time;
                    }
                    else NGtime4th.Add(key, new long[] { 1, time });
                    break;
                case 12:
                    if (NGtime5th.ContainsKey(key))
                    {
                        x = NGtime5th.IndexOfKey(key);
                        NGtime5th.Values[x][0]++;
                        NGtime5th.Values[x][1] += time;
                    }
                    else NGtime5th.Add(key, new long[] { 1, time });
                    break;
                case 13:
                    if (NGtime6th.ContainsKey(key))
                    {
                        x = NGtime6th.IndexOfKey(key);
                        NGtime6th.Values[x][0]++;
                        NGtime6th.Values[x][1] += time;
                    }
                    else NGtime6th.Add(key, new long[] { 1, time });
                    break;
                case 14:
                    if (NGtime7th.ContainsKey(key))
                    {
                        x = NGtime7th.IndexOfKey(key);
                        NGtime7th.Values[x][0]++;
                        NGtime7th.Values[x][1] += time;
                    }
                    else NGtime7th.Add(key, new long[] { 1, time });
                    break;
                case 15:
                    if (NGtime8th.ContainsKey(key))
                    {
                        x = NGtime8th.IndexOfKey(key);
                        NGtime8th.Values[x][0]++;
                        NGtime8th.Values[x][1] += time;
                    }
                    else NGtime8th.Add(key, new long[] { 1, time });
                    break;
                case 16:
                    if (NGtime9th.ContainsKey(key))
                    {
                        x = NGtime9th.IndexOfKey(key);
                        NGtime9th.Values[x][0]++;
                        NGtime9th.Values[x][1] += time;
                    }
                    else NGtime9th.Add(key, new long[] { 1, time });
                    break;
                case 17:
                    if (NGtime10th.ContainsKey(key))
                    {
                        x = NGtime10th.IndexOfKey(key);
                        NGtime10th.Values[x][0]++;
                        NGtime10th.Values[x][1] += time;
                    }
                    else NGtime10th.Add(key, new long[] { 1, time });
                    break;
                case 18:
                    if (NGtime11th.ContainsKey(key))
                    {
                        x = NGtime11th.IndexOfKey(key);
                        NGtime11th.Values[x][0]++;
                        NGtime11th.Values[x][1] += time;
                    }
                    else NGtime11th.Add(key, new long[] { 1, time });
                    break;
                case 19:
                    if (NGtime12th.ContainsKey(key))
                    {
                        x = NGtime12th.IndexOfKey(key);
                        NGtime12th.Values[x][0]++;
                        NGtime12th.Values[x][1] += time;
                    }
                    else NGtime12th.Add(key, new long[] { 1, time });
                    break;
            }
            // The day list is updated on every call after exactly one hour list. So for each key,
            // the day count and seconds equal the sums of that key across the twelve hour lists,
            // as long as Cleanup clears them all together.
            if (NGtotal.ContainsKey(key))
            {
                x = NGtotal.IndexOfKey(key);
                NGtotal.Values[x][0]++;
                NGtotal.Values[x][1] += time;
            }
            else NGtotal.Add(key, new long[] { 1, time });
        }
        /// <summary>
        /// Counts one passed unit. OKtotal[0] is the day total and OKtotal[1..12] are hours 8 to
        /// 19. The same clamping as AddError sends out-of-range hours to the first or last slot, so
        /// the hourly slots always sum to OKtotal[0].
        /// </summary>
        void AddPass(int hour)
        {
            // This is the same clamp as AddError. A pass stamped 07:59 lands in OKtotal[1] and one
            // stamped 21:00 lands in OKtotal[12].
            if (hour < 8) hour = 8;
            if (hour > 19) hour = 19;
            // Hour h increments slot h - 7. Example: hour 15 increments OKtotal[8], which SyncData
            // copies to OK8th.
            switch (hour)
            {
                case 8:
                    OKtotal[1]++;
                    break;
                case 9:
                    OKtotal[2]++;
                    break;
                case 10:
                    OKtotal[3]++;
                    break;
                case 11:
                    OKtotal[4]++;
                    break;
                case 12:
                    OKtotal[5]++;
                    break;
                case 13:
                    OKtotal[6]++;
                    break;
                case 14:
                    OKtotal[7]++;
                    break;
                case 15:
                    OKtotal[8]++;
                    break;
                case 16:
                    OKtotal[9]++;
                    break;
                case 17:
                    OKtotal[10]++;
                    break;
                case 18:
                    OKtotal[11]++;
                    break;
                case 19:
                    OKtotal[12]++;
                    break;
            }
            // This runs after the switch on every call, so the day total grows by exactly one per
            // pass.
            OKtotal[0]++;
        }
        /// <summary>
        /// Copies the counts to the labels. Each fail label gets a tooltip: a "[Tổng]" line with
        /// the count and time for that bucket, then a blank line, then one line per failure type in
        /// key order.
        /// </summary>
        void SyncData()
        {
            // The day total is read from slot 0 rather than summed from slots 1 to 12. The two
            // agree because AddPass always updates both.
            totalOK.Text = OKtotal[0].ToString();
            OK1st.Text = OKtotal[1].ToString();
            OK2nd.Text = OKtotal[2].ToString();
            OK3rd.Text = OKtotal[3].ToString();
            OK4th.Text = OKtotal[4].ToString();
            OK5th.Text = OKtotal[5].ToString();
            OK6th.Text = OKtotal[6].ToString();
            OK7th.Text = OKtotal[7].ToString();
            OK8th.Text = OKtotal[8].ToString();
            OK9th.Text = OKtotal[9].ToString();
            OK10th.Text = OKtotal[10].ToString();
            OK11th.Text = OKtotal[11].ToString();
            OK12th.Text = OKtotal[12].ToString();

            // qua and thoigian hold one key's count and seconds. tongqua and tongthoigian
            // accumulate them over the current bucket, and str collects the per-key lines for the
            // tooltip.
            int i = 0;
            long qua = 0, thoigian = 0, tongqua = 0, tongthoigian = 0;
            // str starts with one line break and each key adds another before its own line.
            // Together these make the blank line between the [Tổng] header and the first key.
            string str = "\r\n";

            // Keys come out in the sorted order of the list's default string comparer, so tooltip
            // lines appear in that order rather than in log order.
            for (i = 0; i < NGtotal.Count; i++)
            {
                qua = NGtotal.Values[i][0];
                thoigian = NGtotal.Values[i][1];
                // Example: a key with count 3 and 125 seconds adds the line "<key> 3 - 2 phút 5
                // giây".
                str += "\r\n" + NGtotal.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            // This is the sum of counts over all keys. It equals the number of failure lines
            // accepted in this tick, because each line adds exactly one to one key.
            totalNG.Text = tongqua.ToString();
            // The tooltip is set only when the bucket has at least one failure. A bucket with none
            // keeps whatever tooltip it had before.
            if (tongqua > 0) tip.SetToolTip(totalNG, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            // Totals and text are reset before each hour bucket, so one hour's sums never spill
            // into the next.
            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            // The loop has the same shape as the day bucket, but it reads the 8:00 list and writes
            // NG1st. The blocks below repeat it for each later hour list and its matching label.
            for (i = 0; i < NGtime1st.Count; i++)
            {
                qua = NGtime1st.Values[i][0];
                thoigian = NGtime1st.Values[i][1];
                str += "\r\n" + NGtime1st.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            // A bucket with no failures shows "0" here, even though its tooltip is left untouched
            // by the guarded line below.
            NG1st.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG1st, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            for (i = 0; i < NGtime2nd.Count; i++)
            {
                qua = NGtime2nd.Values[i][0];
                thoigian = NGtime2nd.Values[i][1];
                str += "\r\n" + NGtime2nd.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            NG2nd.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG2nd, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            for (i = 0; i < NGtime3rd.Count; i++)
            {
                qua = NGtime3rd.Values[i][0];
                thoigian = NGtime3rd.Values[i][1];
                str += "\r\n" + NGtime3rd.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            NG3rd.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG3rd, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            for (i = 0; i < NGtime4th.Count; i++)
            {
                qua = NGtime4th.Values[i][0];
                thoigian = NGtime4th.Values[i][1];
                str += "\r\n" + NGtime4th.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            NG4th.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG4th, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            for (i = 0; i < NGtime5th.Count; i++)
            {
                qua = NGtime5th.Values[i][0];
                thoigian = NGtime5th.Values[i][1];
                str += "\r\n" + NGtime5th.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            NG5th.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG5th, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            for (i = 0; i < NGtime6th.Count; i++)
            {
                qua = NGtime6th.Values[i][0];
                thoigian = NGtime6th.Values[i][1];
                str += "\r\n" + NGtime6th.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            NG6th.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG6th, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            for (i = 0; i < NGtime7th.Count; i++)
            {
                qua = NGtime7th.Values[i][0];
                thoigian = NGtime7th.Values[i][1];
                str += "\r\n" + NGtime7th.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            NG7th.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG7th, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            for (i = 0; i < NGtime8th.Count; i++)
            {
                qua = NGtime8th.Values[i][0];
                thoigian = NGtime8th.Values[i][1];
                str += "\r\n" + NGtime8th.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            NG8th.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG8th, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            for (i = 0; i < NGtime9th.Count; i++)
            {
                qua = NGtime9th.Values[i][0];
                thoigian = NGtime9th.Values[i][1];
                str += "\r\n" + NGtime9th.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            NG9th.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG9th, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            for (i = 0; i < NGtime10th.Count; i++)
            {
                qua = NGtime10th.Values[i][0];
                thoigian = NGtime10th.Values[i][1];
                str += "\r\n" + NGtime10th.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            NG10th.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG10th, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            for (i = 0; i < NGtime11th.Count; i++)
            {
                qua = NGtime11th.Values[i][0];
                thoigian = NGtime11th.Values[i][1];
                str += "\r\n" + NGtime11th.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            NG11th.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG11th, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);

            qua = 0; thoigian = 0; tongqua = 0; tongthoigian = 0; str = "\r\n";
            for (i = 0; i < NGtime12th.Count; i++)
            {
                qua = NGtime12th.Values[i][0];
                thoigian = NGtime12th.Values[i][1];
                str += "\r\n" + NGtime12th.Keys[i] + " " + qua.ToString() + " - " + ToTime(thoigian);
                tongqua += qua;
                tongthoigian += thoigian;
            }
            NG12th.Text = tongqua.ToString();
            if (tongqua > 0) tip.SetToolTip(NG12th, "[Tổng] " + tongqua.ToString() + " - " + ToTime(tongthoigian) + str);
        }
        /// <summary>
        /// Clears all counters in place. OKtotal must already hold 13 slots and every list must
        /// already exist, which FormMain_Load sets up before the timer starts.
        /// </summary>
        void Cleanup()
        {
            // The bound of 13 matches the array size set in FormMain_Load. The existing array and
            // lists are emptied rather than replaced, so nothing else needs rebinding after a
            // reset.
            for (int i = 0; i < 13; i++) OKtotal[i] = 0;
            // Day and hour lists are cleared together. This keeps the rule that each key's day
            // entry equals the sum of its hourly entries.
            NGtotal.Clear();
            NGtime1st.Clear();
            NGtime2nd.Clear();
            NGtime3rd.Clear();
            NGtime4th.Clear();
            NGtime5th.Clear();
            NGtime6th.Clear();
            NGtime7th.Clear();
            NGtime8th.Clear();
            NGtime9th.Clear();
            NGtime10th.Clear();
            NGtime11th.Clear();
            NGtime12th.Clear();
        }
        /// <summary>
        /// Formats seconds as Vietnamese hours, minutes and seconds, and leaves out any zero part
        /// below the largest unit. Examples: 45 gives "45 giây", 125 gives "2 phút 5 giây", 120
        /// gives "2 phút " and 3725 gives "1 giờ 2 phút 5 giây".
        /// </summary>
        string ToTime(long time)
        {
            // The chain picks a branch by size: under 60 gives seconds only, under 3600 gives
            // minutes and optional seconds, and anything else starts with hours. In the hour
            // branch, time % 3600 / 60 gives minutes and time % 3600 % 60 gives seconds, so 7205
            // gives "2 giờ 0 phút 5 giây". A negative value takes the first branch, so -5 gives
            // "-5 giây".
            return time < 60 ? time.ToString() + " giây" : time < 60 * 60 ? (time / 60).ToString() + " phút " + (time % 60 == 0 ? "" : (time % 60).ToString() + " giây") : (time / 60 / 60).ToString() + " giờ" + (time % (60 * 60) == 0 ? "" : " " + (time % (60 * 60) / 60).ToString() + " phút" + (time % (60 * 60) % 60 == 0 ? "" : " " + (time % (60 * 60) % 60).ToString() + " giây"));
        }
        /// <summary>
        /// Only the controls are built here. The counters, path and tooltip stay null until the
        /// Load event runs FormMain_Load.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup order matters. All collections and the path must exist before the timer is enabled
        /// on the last line, because the first tick uses them.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Pins the borderless panel to the top-right corner of the primary screen.
            Location = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Size.Width - this.Width, 0);
            // DateTime.Now is local time, so the file name follows the machine's local date at the
            // moment of loading.
            now = DateTime.Now;
            // One ToolTip instance is created per form load. SyncData reuses it on every tick
            // instead of creating new ones.
            tip = new ToolTip();
            // The path is built once, from the date at load. It has the form CCM.yyyyMMdd.log with
            // zero-padded month and day, so it stays on the load day's file until the form is
            // opened again.
            filePath = @"C:\CCM_AutoTest\log\CCM." + now.Year.ToString() + (now.Month < 10 ? "0" : "") + now.Month.ToString() + (now.Day < 10 ? "0" : "") + now.Day.ToString() + ".log";
            // 13 slots: index 0 for the day total and 1 to 12 for hours 8 to 19.
            OKtotal = new long[13];
            // SortedList is created with the default comparer, which decides both key equality and
            // the tooltip line order.
            NGtotal = new SortedList<string, long[]>();
            NGtime1st = new SortedList<string, long[]>();
            NGtime2nd = new SortedList<string, long[]>();
            NGtime3rd = new SortedList<string, long[]>();
            NGtime4th = new SortedList<string, long[]>();
            NGtime5th = new SortedList<string, long[]>();
            NGtime6th = new SortedList<string, long[]>();
            NGtime7th = new SortedList<string, long[]>();
            NGtime8th = new SortedList<string, long[]>();
            NGtime9th = new SortedList<string, long[]>();
            NGtime10th = new SortedList<string, long[]>();
            NGtime11th = new SortedList<string, long[]>();
            NGtime12th = new SortedList<string, long[]>();
            AutoAnalysis.Enabled = true;
        }

        /// <summary>
        /// Runs every 5000 ms. Each tick re-reads today's log from the start and rebuilds every
        /// count, so the panel always matches the whole file and nothing carries over between
        /// ticks. If the file cannot be opened or any line fails to parse, the catch closes the
        /// file and keeps the previous tick's numbers on screen.
        /// </summary>
        private void AutoAnalysis_Tick(object sender, EventArgs e)
        {
            // The reader is declared outside the try so the catch can close it. If the FileStream
            // constructor throws, logReader is still null and the null-conditional call in the
            // catch is skipped.
            StreamReader logReader = null;
            try
            {
                // FileShare.ReadWrite lets the file open while the test program still holds it
                // open for writing. If the open throws, Cleanup below is never reached, so the old
                // counts stay visible.
                FileStream logFile = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // The reader uses StreamReader's default encoding detection. The substring offsets
                // below count characters, not bytes.
                logReader = new StreamReader(logFile);
                // Counters are zeroed only after the file has opened, and before parsing. Without
                // this, each tick would add the whole file again on top of the last tick's totals.
                Cleanup();
                // The starting values of str, t and error are placeholders that the loop
                // overwrites before any use.
                string str = "line";
                string[] t = new string[3];
                string error = "error";
                // timePlay is a local, so it restarts at 0 on each tick and carries from line to
                // line only within one pass over the file.
                long timePlay = 0;
                long timeError = 0;
                // The loop reads up to the end as it stands at this moment. Lines the writer
                // appends afterwards are picked up on the next tick, when the file is read again
                // from the start.
                while (!logReader.EndOfStream)
                {
                    // Every line passes through the stamp split below, including lines that match
                    // none of the three patterns, so any malformed line aborts the whole tick.
                    str = logReader.ReadLine();
                    // Each line must start with an "HH:mm:ss" stamp in its first 8 characters.
                    // t[0] is the hour, t[1] the minutes, t[2] the seconds. A shorter line makes
                    // Substring throw, which ends this tick.
                    t = str.Substring(0, 8).Split(':');
                    // Remembers, in seconds since midnight, the most recent "Voice play" line. It
                    // is the start point for the time lost by the next failure. Example:
                    // "09:15:30" gives 9*3600 + 15*60 + 30 = 33330.
                    if (str.Contains("Voice play")) timePlay = Int64.Parse(t[0]) * 3600 + Int64.Parse(t[1]) * 60 + Int64.Parse(t[2]);
                    // A failure is a line with "result= 0xFF" that is neither the "[END]" summary
                    // nor a "[None]" entry. Each such line counts once, so one unit can add
                    // several failure types.
                    if (!str.Contains("[END]") && !str.Contains("[None]") && str.Contains("result= 0xFF"))
                    {
                        // This uses the same seconds-since-midnight formula as the Voice play
                        // stamp. Example: "14:02:10" gives 14*3600 + 2*60 + 10 = 50530.
                        timeError = Int64.Parse(t[0]) * 3600 + Int64.Parse(t[1]) * 60 + Int64.Parse(t[2]);
                        // The failure key runs from index 17 up to and including the first ']'.
                        // Example: with ']' at index 25 the length is 25 - 16 = 9, covering
                        // characters 17 to 25. A line with no ']' before index 17 makes Substring
                        // throw.
                        error = str.Substring(17, str.IndexOf(']') - 16);
                        // Time lost is the seconds from the last "Voice play" to this failure. If
                        // no "Voice play" has appeared yet in the file, timePlay is still 0, so
                        // the value is the failure's seconds since midnight.
                        AddError(Int32.Parse(t[0]), error, timeError - timePlay);
                    }
                    // Only an "[END]" line with result 0x00 counts as a passed unit. Units are
                    // binned by the hour field of the line's stamp.
                    if (str.Contains("[END] result= 0x00")) AddPass(Int32.Parse(t[0]));
                }
                // Labels are written once, after the whole file is parsed, so the panel never
                // shows a half-read count.
                SyncData();
                // Closing the StreamReader also closes the FileStream it wraps. Both closes sit
                // after SyncData, so an exception in SyncData leaves only the catch to close the
                // reader.
                logReader.Close();
                logFile.Close();
            }
            catch { logReader?.Close(); }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the AutoAnalysis timer, because InitializeComponent creates the
            // timer with that container. Disposing the container therefore also disposes the timer
            // and stops further ticks.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.help = new System.Windows.Forms.Label();
            this.totalOK = new System.Windows.Forms.Label();
            this.totalNG = new System.Windows.Forms.Label();
            this.OK1st = new System.Windows.Forms.Label();
            this.OK2nd = new System.Windows.Forms.Label();
            this.OK4th = new System.Windows.Forms.Label();
            this.OK3rd = new System.Windows.Forms.Label();
            this.OK8th = new System.Windows.Forms.Label();
            this.OK7th = new System.Windows.Forms.Label();
            this.OK6th = new System.Windows.Forms.Label();
            this.OK5th = new System.Windows.Forms.Label();
            this.OK12th = new System.Windows.Forms.Label();
            this.OK11th = new System.Windows.Forms.Label();
            this.OK10th = new System.Windows.Forms.Label();
            this.OK9th = new System.Windows.Forms.Label();
            this.NG12th = new System.Windows.Forms.Label();
            this.NG11th = new System.Windows.Forms.Label();
            this.NG10th = new System.Windows.Forms.Label();
            this.NG9th = new System.Windows.Forms.Label();
            this.NG8th = new System.Windows.Forms.Label();
            this.NG7th = new System.Windows.Forms.Label();
            this.NG6th = new System.Windows.Forms.Label();
            this.NG5th = new System.Windows.Forms.Label();
            this.NG4th = new System.Windows.Forms.Label();
            this.NG3rd = new System.Windows.Forms.Label();
            this.NG2nd = new System.Windows.Forms.Label();
            this.NG1st = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.AutoAnalysis = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tổng [OK]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(148, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "[NG]";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 228);
            this.label3.TabIndex = 2;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(163, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 228);
            this.label4.TabIndex = 3;
            this.label4.Text = "[NG]\r\n[NG]\r\n[NG]\r\n[NG]\r\n[NG]\r\n[NG]\r\n[NG]\r\n[NG]\r\n[NG]\r\n[NG]\r\n[NG]\r\n[NG]\r\n";
            // 
            // help
            // 
            this.help.AutoSize = true;
            this.help.ForeColor = System.Drawing.SystemColors.Highlight;
            this.help.Location = new System.Drawing.Point(15, 39);
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(222, 19);
            this.help.TabIndex = 4;
            this.help.Text = "Trỏ chuột vào số lỗi để xem chi tiết";
            // 
            // totalOK
            // 
            this.totalOK.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalOK.ForeColor = System.Drawing.Color.Green;
            this.totalOK.Location = new System.Drawing.Point(105, 9);
            this.totalOK.Name = "totalOK";
            this.totalOK.Size = new System.Drawing.Size(43, 21);
            this.totalOK.TabIndex = 5;
            this.totalOK.Text = "0";
            this.totalOK.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // totalNG
            // 
            this.totalNG.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalNG.ForeColor = System.Drawing.Color.Firebrick;
            this.totalNG.Location = new System.Drawing.Point(197, 9);
            this.totalNG.Name = "totalNG";
            this.totalNG.Size = new System.Drawing.Size(43, 21);
            this.totalNG.TabIndex = 6;
            this.totalNG.Text = "0";
            this.totalNG.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK1st
            // 
            this.OK1st.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK1st.ForeColor = System.Drawing.Color.Green;
            this.OK1st.Location = new System.Drawing.Point(124, 67);
            this.OK1st.Name = "OK1st";
            this.OK1st.Size = new System.Drawing.Size(33, 19);
            this.OK1st.TabIndex = 7;
            this.OK1st.Text = "0";
            this.OK1st.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK2nd
            // 
            this.OK2nd.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK2nd.ForeColor = System.Drawing.Color.Green;
            this.OK2nd.Location = new System.Drawing.Point(124, 86);
            this.OK2nd.Name = "OK2nd";
            this.OK2nd.Size = new System.Drawing.Size(33, 19);
            this.OK2nd.TabIndex = 8;
            this.OK2nd.Text = "0";
            this.OK2nd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK4th
            // 
            this.OK4th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK4th.ForeColor = System.Drawing.Color.Green;
            this.OK4th.Location = new System.Drawing.Point(124, 124);
            this.OK4th.Name = "OK4th";
            this.OK4th.Size = new System.Drawing.Size(33, 19);
            this.OK4th.TabIndex = 10;
            this.OK4th.Text = "0";
            this.OK4th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK3rd
            // 
            this.OK3rd.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK3rd.ForeColor = System.Drawing.Color.Green;
            this.OK3rd.Location = new System.Drawing.Point(124, 105);
            this.OK3rd.Name = "OK3rd";
            this.OK3rd.Size = new System.Drawing.Size(33, 19);
            this.OK3rd.TabIndex = 9;
            this.OK3rd.Text = "0";
            this.OK3rd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK8th
            // 
            this.OK8th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK8th.ForeColor = System.Drawing.Color.Green;
            this.OK8th.Location = new System.Drawing.Point(124, 200);
            this.OK8th.Name = "OK8th";
            this.OK8th.Size = new System.Drawing.Size(33, 19);
            this.OK8th.TabIndex = 14;
            this.OK8th.Text = "0";
            this.OK8th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK7th
            // 
            this.OK7th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK7th.ForeColor = System.Drawing.Color.Green;
            this.OK7th.Location = new System.Drawing.Point(124, 181);
            this.OK7th.Name = "OK7th";
            this.OK7th.Size = new System.Drawing.Size(33, 19);
            this.OK7th.TabIndex = 13;
            this.OK7th.Text = "0";
            this.OK7th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK6th
            // 
            this.OK6th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK6th.ForeColor = System.Drawing.Color.Green;
            this.OK6th.Location = new System.Drawing.Point(124, 162);
            this.OK6th.Name = "OK6th";
            this.OK6th.Size = new System.Drawing.Size(33, 19);
            this.OK6th.TabIndex = 12;
            this.OK6th.Text = "0";
            this.OK6th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK5th
            // 
            this.OK5th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK5th.ForeColor = System.Drawing.Color.Green;
            this.OK5th.Location = new System.Drawing.Point(124, 143);
            this.OK5th.Name = "OK5th";
            this.OK5th.Size = new System.Drawing.Size(33, 19);
            this.OK5th.TabIndex = 11;
            this.OK5th.Text = "0";
            this.OK5th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK12th
            // 
            this.OK12th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK12th.ForeColor = System.Drawing.Color.Green;
            this.OK12th.Location = new System.Drawing.Point(124, 276);
            this.OK12th.Name = "OK12th";
            this.OK12th.Size = new System.Drawing.Size(33, 19);
            this.OK12th.TabIndex = 18;
            this.OK12th.Text = "0";
            this.OK12th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK11th
            // 
            this.OK11th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK11th.ForeColor = System.Drawing.Color.Green;
            this.OK11th.Location = new System.Drawing.Point(124, 257);
            this.OK11th.Name = "OK11th";
            this.OK11th.Size = new System.Drawing.Size(33, 19);
            this.OK11th.TabIndex = 17;
            this.OK11th.Text = "0";
            this.OK11th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK10th
            // 
            this.OK10th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK10th.ForeColor = System.Drawing.Color.Green;
            this.OK10th.Location = new System.Drawing.Point(124, 238);
            this.OK10th.Name = "OK10th";
            this.OK10th.Size = new System.Drawing.Size(33, 19);
            this.OK10th.TabIndex = 16;
            this.OK10th.Text = "0";
            this.OK10th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OK9th
            // 
            this.OK9th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK9th.ForeColor = System.Drawing.Color.Green;
            this.OK9th.Location = new System.Drawing.Point(124, 219);
            this.OK9th.Name = "OK9th";
            this.OK9th.Size = new System.Drawing.Size(33, 19);
            this.OK9th.TabIndex = 15;
            this.OK9th.Text = "0";
            this.OK9th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG12th
            // 
            this.NG12th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG12th.ForeColor = System.Drawing.Color.Firebrick;
            this.NG12th.Location = new System.Drawing.Point(206, 276);
            this.NG12th.Name = "NG12th";
            this.NG12th.Size = new System.Drawing.Size(33, 19);
            this.NG12th.TabIndex = 30;
            this.NG12th.Text = "0";
            this.NG12th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG11th
            // 
            this.NG11th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG11th.ForeColor = System.Drawing.Color.Firebrick;
            this.NG11th.Location = new System.Drawing.Point(206, 257);
            this.NG11th.Name = "NG11th";
            this.NG11th.Size = new System.Drawing.Size(33, 19);
            this.NG11th.TabIndex = 29;
            this.NG11th.Text = "0";
            this.NG11th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG10th
            // 
            this.NG10th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG10th.ForeColor = System.Drawing.Color.Firebrick;
            this.NG10th.Location = new System.Drawing.Point(206, 238);
            this.NG10th.Name = "NG10th";
            this.NG10th.Size = new System.Drawing.Size(33, 19);
            this.NG10th.TabIndex = 28;
            this.NG10th.Text = "0";
            this.NG10th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG9th
            // 
            this.NG9th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG9th.ForeColor = System.Drawing.Color.Firebrick;
            this.NG9th.Location = new System.Drawing.Point(206, 219);
            this.NG9th.Name = "NG9th";
            this.NG9th.Size = new System.Drawing.Size(33, 19);
            this.NG9th.TabIndex = 27;
            this.NG9th.Text = "0";
            this.NG9th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG8th
            // 
            this.NG8th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG8th.ForeColor = System.Drawing.Color.Firebrick;
            this.NG8th.Location = new System.Drawing.Point(206, 200);
            this.NG8th.Name = "NG8th";
            this.NG8th.Size = new System.Drawing.Size(33, 19);
            this.NG8th.TabIndex = 26;
            this.NG8th.Text = "0";
            this.NG8th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG7th
            // 
            this.NG7th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG7th.ForeColor = System.Drawing.Color.Firebrick;
            this.NG7th.Location = new System.Drawing.Point(206, 181);
            this.NG7th.Name = "NG7th";
            this.NG7th.Size = new System.Drawing.Size(33, 19);
            this.NG7th.TabIndex = 25;
            this.NG7th.Text = "0";
            this.NG7th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG6th
            // 
            this.NG6th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG6th.ForeColor = System.Drawing.Color.Firebrick;
            this.NG6th.Location = new System.Drawing.Point(206, 162);
            this.NG6th.Name = "NG6th";
            this.NG6th.Size = new System.Drawing.Size(33, 19);
            this.NG6th.TabIndex = 24;
            this.NG6th.Text = "0";
            this.NG6th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG5th
            // 
            this.NG5th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG5th.ForeColor = System.Drawing.Color.Firebrick;
            this.NG5th.Location = new System.Drawing.Point(206, 143);
            this.NG5th.Name = "NG5th";
            this.NG5th.Size = new System.Drawing.Size(33, 19);
            this.NG5th.TabIndex = 23;
            this.NG5th.Text = "0";
            this.NG5th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG4th
            // 
            this.NG4th.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG4th.ForeColor = System.Drawing.Color.Firebrick;
            this.NG4th.Location = new System.Drawing.Point(206, 124);
            this.NG4th.Name = "NG4th";
            this.NG4th.Size = new System.Drawing.Size(33, 19);
            this.NG4th.TabIndex = 22;
            this.NG4th.Text = "0";
            this.NG4th.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG3rd
            // 
            this.NG3rd.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG3rd.ForeColor = System.Drawing.Color.Firebrick;
            this.NG3rd.Location = new System.Drawing.Point(206, 105);
            this.NG3rd.Name = "NG3rd";
            this.NG3rd.Size = new System.Drawing.Size(33, 19);
            this.NG3rd.TabIndex = 21;
            this.NG3rd.Text = "0";
            this.NG3rd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG2nd
            // 
            this.NG2nd.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG2nd.ForeColor = System.Drawing.Color.Firebrick;
            this.NG2nd.Location = new System.Drawing.Point(206, 86);
            this.NG2nd.Name = "NG2nd";
            this.NG2nd.Size = new System.Drawing.Size(33, 19);
            this.NG2nd.TabIndex = 20;
            this.NG2nd.Text = "0";
            this.NG2nd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NG1st
            // 
            this.NG1st.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NG1st.ForeColor = System.Drawing.Color.Firebrick;
            this.NG1st.Location = new System.Drawing.Point(206, 67);
            this.NG1st.Name = "NG1st";
            this.NG1st.Size = new System.Drawing.Size(33, 19);
            this.NG1st.TabIndex = 19;
            this.NG1st.Text = "0";
            this.NG1st.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(28, 305);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(197, 19);
            this.label5.TabIndex = 31;
            this.label5.Text = "Phân tích bởi Lâm Vỹ =))";
            // 
            // AutoAnalysis
            // 
            this.AutoAnalysis.Interval = 5000;
            this.AutoAnalysis.Tick += new System.EventHandler(this.AutoAnalysis_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(251, 333);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.NG12th);
            this.Controls.Add(this.NG11th);
            this.Controls.Add(this.NG10th);
            this.Controls.Add(this.NG9th);
            this.Controls.Add(this.NG8th);
            this.Controls.Add(this.NG7th);
            this.Controls.Add(this.NG6th);
            this.Controls.Add(this.NG5th);
            this.Controls.Add(this.NG4th);
            this.Controls.Add(this.NG3rd);
            this.Controls.Add(this.NG2nd);
            this.Controls.Add(this.NG1st);
            this.Controls.Add(this.OK12th);
            this.Controls.Add(this.OK11th);
            this.Controls.Add(this.OK10th);
            this.Controls.Add(this.OK9th);
            this.Controls.Add(this.OK8th);
            this.Controls.Add(this.OK7th);
            this.Controls.Add(this.OK6th);
            this.Controls.Add(this.OK5th);
            this.Controls.Add(this.OK4th);
            this.Controls.Add(this.OK3rd);
            this.Controls.Add(this.OK2nd);
            this.Controls.Add(this.OK1st);
            this.Controls.Add(this.totalNG);
            this.Controls.Add(this.totalOK);
            this.Controls.Add(this.help);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormMain";
            this.ShowInTaskbar = false;
            this.Text = "?";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
