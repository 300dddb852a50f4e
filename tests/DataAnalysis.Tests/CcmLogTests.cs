/*
 * Writes a log named for today, opens FormMain and pumps messages until its OK total shows. Then
 * it checks the per-hour OK and NG labels, and the tooltips on the NG labels, which it reads from
 * the form's private tip field by reflection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static DataAnalysis.Tests.Answerer;

namespace DataAnalysis.Tests
{
    /// <summary>The CCM test-log panel: today's log counted per hour by its own load and timer tick.</summary>
    public class CcmLogTests
    {
        [Fact]
        public void TodaysLogIsCountedPerHourWithTheFailuresInTooltips()
        {
            using (var dir = new WorkDir("{}"))
            {
                // The panel reads C:\CCM_AutoTest\log\CCM.yyyyMMdd.log: here a file of that literal name.
                File.WriteAllLines(Path.Combine(dir.Path, @"C:\CCM_AutoTest\log\CCM." + DateTime.Now.ToString("yyyyMMdd") + ".log"), new[]
                {
                    "08:10:00 TEST -> [END] result= 0x00",
                    "08:20:00 TEST -> [END] result= 0x00",
                    "09:00:00 TEST -> Voice play",
                    "09:00:45 TEST -> [Audio] result= 0xFF",
                    "09:01:00 TEST -> [END] result= 0xFF",
                    "10:00:00 TEST -> Voice play",
                    "10:02:05 TEST -> [Audio] result= 0xFF",
                    "10:03:00 TEST -> [Mic] result= 0xFF",
                    "10:05:00 TEST -> [END] result= 0x00",
                });
                using (var form = new FormMain())
                {
                    form.Show();
                    // The timer re-reads the log every 5 s.
                    var watch = Stopwatch.StartNew();
                    // DoEvents lets the form's load and its timer run on this thread. The 8 s
                    // limit covers at least one 5 s tick after Show.
                    while (Find<Label>(form, "totalOK").Text != "3" && watch.Elapsed < TimeSpan.FromSeconds(8))
                        Application.DoEvents();

                    Assert.Equal("3", Find<Label>(form, "totalOK").Text);
                    Assert.Equal("2", Find<Label>(form, "OK1st").Text);
                    Assert.Equal("1", Find<Label>(form, "OK3rd").Text);
                    Assert.Equal("3", Find<Label>(form, "totalNG").Text);
                    Assert.Equal("1", Find<Label>(form, "NG2nd").Text);
                    Assert.Equal("2", Find<Label>(form, "NG3rd").Text);
                    var tip = (ToolTip)typeof(FormMain).GetField("tip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    // Each NG duration runs from the Voice play line before it. Audio runs from
                    // 10:00:00 to 10:02:05, 2 min 5 s, and Mic runs to 10:03:00, 3 min, which
                    // gives 5 min 5 s in all. "3 phút " ends in a space because a zero seconds
                    // part is dropped. The NG counts match the bracketed failure lines: one in the
                    // 09 hour and two in the 10 hour.
                    Assert.Equal("[Tổng] 2 - 5 phút 5 giây\r\n\r\n[Audio] 1 - 2 phút 5 giây\r\n[Mic] 1 - 3 phút ", tip.GetToolTip(Find<Label>(form, "NG3rd")));
                    Assert.Equal("[Tổng] 1 - 45 giây\r\n\r\n[Audio] 1 - 45 giây", tip.GetToolTip(Find<Label>(form, "NG2nd")));
                }
            }
        }
    }
}
