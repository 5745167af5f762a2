/*
 * Tests the Battery Analyzer's file commands on runs fed straight into it, with no charger
 * present. Each test gets a fresh MainWindow and its own temp folder, which stands in for the
 * analyzer's save folder and for TEMP. Run records a run through SetPointList and the Stop click.
 * The helpers click handlers by name, answer the dialogs those handlers open through
 * Ui.DialogHandler, and read the analyzer's private per-tab lists to compare runs before and after
 * a file round trip. Static ChargeData and BatteryAnalyzer state outlives the window, so Dispose
 * resets it for the next test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ChargeMaster3.Tests
{
    /// <summary>
    /// The Battery Analyzer's file commands: Save, Save As, Open, Close, Delete File, Rename File,
    /// Export Test and the printed pages, on runs recorded the way MainWindow records them (New
    /// Test or Append Test, one SetPointList per sample, then the Stop button).
    /// </summary>
    public class AnalyzerFileTests : IDisposable
    {
        private readonly MainWindow window;
        /// <summary>
        /// The folder is unique per test and ends in a separator, so the tests build paths by plain
        /// concatenation, as in folder + "export.csv".
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "analyzer-files-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        /// <summary>
        /// The old TEMP is kept so Dispose can restore it after the constructor points TEMP at the
        /// test folder.
        /// </summary>
        private readonly string temp = Environment.GetEnvironmentVariable("TEMP");
        /// <summary>
        /// The culture is kept because the theory changes it on this thread, and Dispose has to put
        /// it back.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public AnalyzerFileTests()
        {
            Device.Unplug();
            Ui.CloseDialogs();
            Directory.CreateDirectory(this.folder);
            // The test folder and the log stand in for Documents\Charger Master Test and TEMP.
            Environment.SetEnvironmentVariable("TEMP", this.folder);
            this.window = new MainWindow();
            this.window.Show();
            // The private filePath is set by reflection so that Save without a dialog and Rename
            // write into the test folder, where the assertions look for folder + name.
            typeof(BatteryAnalyzer).GetField("filePath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this.Analyzer, this.folder);
            // New Test is refused unless is_HomePage is true (see NewTestOffTheHomePageIsRefused),
            // and with no device nothing else sets it.
            ChargeData.is_HomePage = true;
        }

        public void Dispose()
        {
            // These are statics, so they outlive the window; if they were left set, the next test
            // would start with flags and a chart index from this one.
            ChargeData.is_HomePage = false;
            ChargeData.StartCharge = false;
            ChargeData.StopCharge = false;
            BatteryAnalyzer.work_chart = 0;
            Environment.SetEnvironmentVariable("TEMP", this.temp);
            Thread.CurrentThread.CurrentCulture = this.culture;
            this.window.Close();
            this.window.Dispose();
            // The folder is deleted only after the window is closed and disposed.
            Directory.Delete(this.folder, true);
        }

        private BatteryAnalyzer Analyzer
        {
            get { return this.window.battForm; }
        }

        private TabControl Tabs
        {
            get { return Ui.Get<TabControl>(this.Analyzer, "tabControl1"); }
        }

        private string TabPath
        {
            // list_xml_path runs parallel to the tabs, so the selected index picks the file path
            // of the tab that is shown.
            get { return Ui.Get<List<string>>(this.Analyzer, "list_xml_path")[this.Tabs.SelectedIndex]; }
        }

        /// <summary>
        /// Clicks New Test or Append Test, confirms the warning and records a discharge of six
        /// samples, from 1 s (0 mAh) on 30 s apart, 100 mV apart from startMillivolts down at the
        /// set current, in the device's steps (mV, mA, mAh, 10 mV per cell), then clicks Stop.
        /// </summary>
        private void Run(string button, int startMillivolts)
        {
            // The handler stays set after Run returns, so any later StartForm is confirmed in the
            // same way.
            Ui.DialogHandler = form =>
            {
                ((StartForm)form).isok = true;
                form.Close();
            };
            this.Click(button);
            // The control holds amperes, so 1.0 becomes 1000 mA.
            int milliamps = (int)(this.Analyzer.numericUpDown_Current.Value * 1000);
            for (int i = 0; i < 6; i++)
            {
                int seconds = 1 + 30 * i;
                int millivolts = startMillivolts - 100 * (i + 1);
                // Integer division by 20, then division by 100.0, gives half the pack voltage in
                // 10 mV steps. For example, 8200 mV gives 410 and then 4.1 V, and 12100 mV gives
                // 605 and then 6.05 V.
                double cell = millivolts / 20 / 100.0;
                // The capacity is integer mAh. At 1 A and 31 s that is 1000 * 31 / 3600 = 8.
                this.Analyzer.SetPointList(0, seconds, millivolts / 1000.0, milliamps / 1000.0, milliamps * seconds / 3600, BatteryAnalyzer.work_chart, new[] { cell, cell, 0, 0, 0, 0 });
                // last_time[0] is updated with each sample, so it always holds the time of the
                // newest point.
                ChargeData.last_time[0] = seconds;
            }
            // A null call to the start handler acts as the Stop button and ends the run.
            this.Analyzer.pictureBox_start_Click(null, null);
        }

        private void Click(string button)
        {
            Ui.Call(this.Analyzer, button, null, EventArgs.Empty);
        }

        /// <summary>
        /// Clicks a button whose job opens a dialog (file dialog or InputBox) and takes the steps
        /// a user takes in it, one at a time; a dialog still open after the last step is cancelled,
        /// so the test fails rather than hangs.
        /// </summary>
        private void ClickAndAnswer(string button, params Action<Form>[] steps)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            // The handler can be called more than once while one dialog is open. The busy flag
            // ignores those calls until the step that is already queued has run, so each step runs
            // once and steps never overlap.
            bool busy = false;
            Ui.DialogHandler = form =>
            {
                if (busy)
                {
                    return;
                }
                // Once the steps are used up, any dialog still showing is closed, which cancels
                // it.
                if (queue.Count == 0)
                {
                    form.Close();
                    return;
                }
                Action<Form> step = queue.Dequeue();
                // Taken after the dialog timer's tick, so a message box it raises is closed too.
                busy = true;
                form.BeginInvoke(new Action(() =>
                {
                    step(form);
                    busy = false;
                }));
            };
            this.Click(button);
        }

        /// <summary>Types the name in the name box and presses OK, Open or Save.</summary>
        private static Action<Form> Type(string name)
        {
            return form =>
            {
                foreach (Control control in form.Controls)
                {
                    // A text box, or the file dialog's editable "File name" box.
                    if (control is TextBox || (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown))
                    {
                        // Setting Text on the editable combo box fills the file dialog's name
                        // field, in the same way as for a plain text box.
                        control.Text = name;
                    }
                }
                ((Button)form.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Picks a file in the test folder: clicks the file dialog's "Personal" place first, as
        /// Mono's dialog will not save while it stands in a missing folder (Desktop here).
        /// </summary>
        private void ClickAndChoose(string button, string file)
        {
            Action<Form> personal = form =>
            {
                // The search goes only one level into nested controls. First throws if no
                // "Personal" place is found, so a changed dialog fails the test straight away.
                Control place = form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).First(c => c.Text == "Personal");
                // Control has no public click method, so the protected OnClick is called by
                // reflection.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(place, new object[] { EventArgs.Empty });
            };
            // The full path is typed, so the file goes into the test folder whatever folder the
            // dialog shows.
            this.ClickAndAnswer(button, personal, Type(this.folder + file));
        }

        private static List<string> Points(Chart chart)
        {
            // Each point becomes "series:x,y", so two charts compare by value, in series and point
            // order.
            return chart.Series.Cast<Series>().SelectMany(s => s.Points.Select(p => s.Name + ":" + p.XValue + "," + p.YValues[0])).ToList();
        }

        private List<double[]> SavedRun(int run)
        {
            // The indexes are [tab][run], and each run is a list of samples. Each sample is a
            // double[] holding five values and then the cell voltages (see the export check
            // below).
            return Ui.Get<List<List<List<double[]>>>>(this.Analyzer, "list_all_chart_series_info")[this.Tabs.SelectedIndex][run];
        }

        private string[] SavedSettings(int run)
        {
            // Settings are stored per tab and per run as strings. Index 3 holds the cell count
            // (see AppendToAnEarlierSavedTabKeepsItsSavedSettings).
            return Ui.Get<List<List<string[]>>>(this.Analyzer, "list_all_chart_battset_info")[this.Tabs.SelectedIndex][run];
        }

        [Theory]
        [InlineData("en-US")]
        [InlineData("de-DE")]
        public void SavedTabOpensBackWithTheSameRunsSettingsAndChart(string culture)
        {
            // The file's numbers are the same in a culture with a decimal comma.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            // Two runs in one tab: a 2-cell New Test and then an Append, both at the analyzer's
            // default settings.
            this.Run("pictureBox_newTest_Click", 8300);
            this.Run("pictureBox_appoendTest_Click", 8200);
            this.Click("pictureBox_save_Click");
            string path = this.TabPath;
            // The chart, runs and settings are captured before Close, so the reopened tab can be
            // compared against them.
            List<string> chart = Points((Chart)this.Tabs.SelectedTab.Controls[0]);
            List<double[]>[] runs = { this.SavedRun(0), this.SavedRun(1) };
            string[][] settings = { this.SavedSettings(0), this.SavedSettings(1) };

            this.Click("pictureBox_close_Click");
            // No tab may remain open, so the reopened tab is built only from the file.
            Assert.Equal(0, this.Tabs.TabCount);
            this.ClickAndChoose("pictureBox_open_Click", Path.GetFileName(path));

            Assert.Equal(Path.GetFileName(path), this.Tabs.SelectedTab.Text);
            Assert.Equal(path, this.TabPath);
            Assert.Equal(chart, Points((Chart)this.Tabs.SelectedTab.Controls[0]));
            for (int run = 0; run < 2; run++)
            {
                Assert.Equal(runs[run], this.SavedRun(run));
                Assert.Equal(settings[run], this.SavedSettings(run));
            }
            // The analyzer's controls take back the cell count and cutoff of the reopened file.
            Assert.Equal(2, this.Analyzer.numericUpDown_Cells.Value);
            Assert.Equal(6.6m, this.Analyzer.numericUpDown_CutoffVoltage.Value);
        }

        [Fact]
        public void ReopenedRunIsChartedAndExportedAsRecorded()
        {
            this.Analyzer.numericUpDown_Cells.Value = 3;
            this.Analyzer.numericUpDown_Current.Value = 1.0m;
            // Index 1 is the graph the export names "AmpHrs".
            this.Analyzer.comboBox_Graph.SelectedIndex = 1;
            this.Run("pictureBox_newTest_Click", 12300);
            this.Click("pictureBox_save_Click");
            string path = this.TabPath;
            List<string> chart = Points((Chart)this.Tabs.SelectedTab.Controls[0]);
            List<double[]> run = this.SavedRun(0);
            string started = this.SavedSettings(0)[0];
            this.Click("pictureBox_close_Click");
            // Another saved run in another tab, still open, before the file is opened again.
            this.Analyzer.numericUpDown_Cells.Value = 2;
            this.Analyzer.numericUpDown_Current.Value = 2.0m;
            this.Run("pictureBox_newTest_Click", 8300);
            this.Click("pictureBox_save_Click");
            // The reopened file becomes the selected tab, so the export below writes its run and
            // not the 2-cell one.
            this.ClickAndChoose("pictureBox_open_Click", Path.GetFileName(path));

            this.ClickAndChoose("pictureBox_export_Click", "export.csv");

            // The capacity graph plots the 0 mAh sample once per run, as when it was recorded.
            Assert.Equal(chart, Points((Chart)this.Tabs.SelectedTab.Controls[0]));
            string[] lines = File.ReadAllLines(this.folder + "export.csv");
            // The first eight lines are a title built from the run's settings, the start time
            // saved with the run, the settings table, and the column heads.
            Assert.Equal(new[] { "test1_cells:3_LiPo_Cutoff Voltage:9.9V_Current:1.0A", "DateTime", started, "", "BattType,Current,Cells,Cutoff Voltage,Graph", "LiPo,1.0A,3,9.9V,AmpHrs", "", "Time(s),Voltage(V),Current(A),AmpHrs(Ah),Battery Power(Wh),Cell1,Cell2,Cell3,Cell4,Cell5,Cell6" }, lines.Take(8));
            // Each of the six samples is written with its first five values in default formatting
            // and its cell voltages with two decimals.
            Assert.Equal(run.Select(p => string.Join(",", p.Take(5)) + "," + string.Join(",", p.Skip(5).Select(c => c.ToString("F2")))), lines.Skip(8).Take(6));
            // This is the second sample: 31 s, 12100 mV shown as 12.1, 1 A, 8 mAh (1000 * 31 /
            // 3600), and cells of 12100 / 20 / 100 = 6.05.
            Assert.Equal("31,12.1,1,8,0.104222222222222,6.05,6.05,0.00,0.00,0.00,0.00", lines[9]);
            // Eight header lines and six data lines are followed by exactly two empty lines.
            Assert.Equal(new[] { "", "" }, lines.Skip(14));
        }

        [Fact]
        public void AppendToAnEarlierSavedTabKeepsItsSavedSettings()
        {
            this.Run("pictureBox_newTest_Click", 8300);
            this.Click("pictureBox_save_Click");
            this.Analyzer.numericUpDown_Cells.Value = 3;
            this.Run("pictureBox_newTest_Click", 12300);
            this.Click("pictureBox_save_Click");
            // Tab 0 holds the 2-cell run while the controls still say 3 cells; the append goes
            // into that tab.
            this.Tabs.SelectedIndex = 0;

            this.Run("pictureBox_appoendTest_Click", 12200);
            this.Click("pictureBox_save_Click");

            // The first run keeps its saved "2" and the appended run records "3". Each run is
            // stored with its own settings.
            Assert.Equal(new[] { "2", "3" }, new[] { this.SavedSettings(0)[3], this.SavedSettings(1)[3] });
            // The saved file has one Cells element per run.
            Assert.Equal(2, Regex.Matches(File.ReadAllText(this.TabPath), "<Cells>").Count);
        }

        [Fact]
        public void AppendStoppedBeforeItsFirstSampleLeavesNoRunBehind()
        {
            this.Run("pictureBox_newTest_Click", 8300);
            // Append is clicked and then Stop at once, with no sample in between.
            this.Click("pictureBox_appoendTest_Click");
            this.Analyzer.pictureBox_start_Click(null, null);
            this.Run("pictureBox_appoendTest_Click", 8200);

            this.Click("pictureBox_save_Click");

            Chart chart = (Chart)this.Tabs.SelectedTab.Controls[0];
            // Only the two runs that have samples remain. The empty append added no series that
            // would shift the later run's index.
            Assert.Equal(2, chart.Series.Count);
            Assert.Equal(6, chart.Series[1].Points.Count);
            Assert.Equal(6, this.SavedRun(1).Count);
            Assert.Equal(2, Regex.Matches(File.ReadAllText(this.TabPath), "<Cells>").Count);
        }

        [Fact]
        public void LiveRunScalesItsOwnChartWhileAnotherTabIsShown()
        {
            this.Run("pictureBox_newTest_Click", 8300);
            // The axis of the first tab's chart is kept so the test can check that it does not
            // change.
            Axis shown = ((Chart)this.Tabs.SelectedTab.Controls[0]).ChartAreas[0].AxisX;
            double[] before = { shown.Maximum, shown.ScaleView.Size };
            // Run's dialog handler still confirms the warning.
            this.Click("pictureBox_newTest_Click");
            Axis live = ((Chart)this.Tabs.SelectedTab.Controls[0]).ChartAreas[0].AxisX;
            // The first tab is shown while the second tab's run is still live.
            this.Tabs.SelectedIndex = 0;

            for (int seconds = 60; seconds <= 600; seconds += 60)
            {
                // Ten samples are added from 60 s to 600 s at 8.0 V and 2 A, with capacity in mAh
                // equal to seconds / 2.
                this.Analyzer.SetPointList(0, seconds, 8.0, 2.0, seconds / 2, BatteryAnalyzer.work_chart, new[] { 4.0, 4.0, 0, 0, 0, 0 });
            }
            this.Analyzer.pictureBox_start_Click(null, null);

            Assert.Equal(before, new[] { shown.Maximum, shown.ScaleView.Size });
            // Only the live tab's axis was rescaled. The view size is rounded to six places so
            // floating-point error does not break the comparison.
            Assert.Equal(new[] { 9.0, 11.1 }, new[] { live.Maximum, Math.Round(live.ScaleView.Size, 6) });
        }

        [Fact]
        public void RenameMovesTheFileAndDeleteRemovesIt()
        {
            this.Run("pictureBox_newTest_Click", 8300);
            this.Click("pictureBox_save_Click");
            string saved = this.TabPath;

            // The InputBox gets a bare name, and Rename adds ".xml" and keeps the file in the same
            // folder.
            this.ClickAndAnswer("pictureBox_rename_Click", Type("battery_a"));
            Assert.False(File.Exists(saved));
            Assert.True(File.Exists(this.folder + "battery_a.xml"));
            Assert.Equal("battery_a.xml", this.Tabs.SelectedTab.Text);

            this.Click("pictureBox_delete_Click");
            // Ui.Messages holds the text of the message boxes shown; here that is only the delete
            // confirmation.
            Assert.Equal(new[] { Language_String.batt_message_delete_succes }, Ui.Messages);
            Assert.False(File.Exists(this.folder + "battery_a.xml"));
            Assert.Equal(0, this.Tabs.TabCount);
        }

        [Fact]
        public void RenameAndDeleteOfAMissingFile()
        {
            this.Run("pictureBox_newTest_Click", 8300);
            this.Click("pictureBox_save_Click");
            File.Delete(this.TabPath);

            // A missing file is refused with one message, and Rename shows no InputBox and keeps
            // the tab.
            this.Click("pictureBox_rename_Click");
            Assert.Equal(new[] { Language_String.batt_message_notexist }, Ui.Messages);
            Assert.Equal(1, this.Tabs.TabCount);

            Ui.Messages.Clear();
            // Delete of a missing file shows no message but still closes the tab.
            this.Click("pictureBox_delete_Click");
            Assert.Empty(Ui.Messages);
            Assert.Equal(0, this.Tabs.TabCount);
        }

        [Fact]
        public void SaveAsAndDeleteOfAnEarlierTabLeaveTheNextTabItsOwnRuns()
        {
            this.Run("pictureBox_newTest_Click", 8300);
            this.Click("pictureBox_save_Click");
            this.Analyzer.numericUpDown_Cells.Value = 3;
            this.Analyzer.numericUpDown_Current.Value = 1.0m;
            this.Run("pictureBox_newTest_Click", 12300);
            this.Click("pictureBox_save_Click");
            List<double[]> second = this.SavedRun(0);
            this.Tabs.SelectedIndex = 0;

            // Save As on tab 0 writes the 2-cell run to copy.xml.
            this.ClickAndChoose("pictureBox_saveAs_Click", "copy.xml");
            this.Click("pictureBox_delete_Click");
            this.ClickAndChoose("pictureBox_export_Click", "export.csv");

            Assert.Contains("<Cells>2</Cells>", File.ReadAllText(this.folder + "copy.xml"));
            // After the first tab is closed, index 0 is the former second tab, and it must still
            // hold its own 3-cell run.
            Assert.Equal(second, this.SavedRun(0));
            // Export writes the tab that is now selected, whose title carries 3 cells and 1.0 A.
            Assert.StartsWith("test1_cells:3_LiPo_Cutoff Voltage:9.9V_Current:1.0A", File.ReadAllText(this.folder + "export.csv"));
        }

        [Fact]
        public void PrintAfterAnAppendNotYetSavedFitsBothRunsOnOnePage()
        {
            this.Run("pictureBox_newTest_Click", 8300);
            this.Click("pictureBox_save_Click");
            this.Run("pictureBox_appoendTest_Click", 8200);

            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                // The margins are 650 by 900 inside an 850 by 1100 page. Both print tests use the
                // same sizes, so only the number of runs decides how many pages there are.
                PrintPageEventArgs e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                Ui.Call(this.Analyzer, "printDocument1_PrintPage", null, e);
                // Two runs fit on one page, even when the second one has not been saved yet.
                Assert.False(e.HasMorePages);
            }
        }

        [Fact]
        public void PrintPutsThreeRunsOnTheFirstPageAndTheRestOnTheNext()
        {
            this.Run("pictureBox_newTest_Click", 8300);
            // New Test and three appends make four runs: three go on page one and one on page two.
            for (int i = 0; i < 3; i++)
            {
                this.Run("pictureBox_appoendTest_Click", 8200 - 100 * i);
            }
            this.Click("pictureBox_save_Click");

            List<bool> more = new List<bool>();
            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                for (int i = 0; i < 3; i++)
                {
                    PrintPageEventArgs e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    Ui.Call(this.Analyzer, "printDocument1_PrintPage", null, e);
                    more.Add(e.HasMorePages);
                }
            }
            // Pages 1 and 2 of the report, then page 1 again: the next print starts afresh.
            Assert.Equal(new[] { true, false, true }, more);
        }
    }
}
