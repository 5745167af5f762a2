/*
 * Runs the analyzer against the scripted charger in UsbLibrary. The d200 fixture plus a list of
 * command-85 lines make the script, and the device replays those lines as one run's samples; the
 * last line repeats once the list is used up. Each test connects, sets a 3-cell LiPo discharge
 * with a 9.0 V cutoff, clicks New Test or Append Test, and pumps messages until bcharge[0] clears
 * or a message appears. It then checks the chart points, the EndForm totals, the start settings
 * and the refusals. Dispose clears bcharge[0], because ChargeData is static and shared with the
 * next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class AnalyzerRunTests : IDisposable
    {
        private MainWindow window;
        /// <summary>
        /// This chooses OK or Cancel on the StartForm warning.
        /// </summary>
        private bool confirmStart = true;
        /// <summary>
        /// Each EndForm adds three strings here: time, mAh and Wh.
        /// </summary>
        private readonly List<string> endTotals = new List<string>();

        /// <summary>
        /// A command-85 reply from port A while discharging a 3S pack at 1 A: state 1 (working),
        /// capacity, time, voltage, current, temperatures and three equal cell voltages.
        /// </summary>
        private static string Sample(int seconds, int mAh, int mV)
        {
            // The three cells are equal, using integer division: 12300 mV gives 4100 mV per cell.
            int cell = mV / 3;
            // Multi-byte values are big-endian: 12300 mV is written as 30 0c and 4100 as 10 04.
            // Bytes 12 and 13 (03 e8) are 1000 mA. Byte 4 is replaced by the port byte of the
            // command the stub receives.
            int[] bytes = { 0x00, 0x0f, 0x1e, 85, 0x01, 0x01, mAh >> 8, mAh & 255, seconds >> 8, seconds & 255, mV >> 8, mV & 255, 0x03, 0xe8, 25, 30, 0, 0, cell >> 8, cell & 255, cell >> 8, cell & 255, cell >> 8, cell & 255 };
            // The bytes are written as two-digit hex, which is what the stub's script parser
            // reads.
            return "85: " + string.Join(" ", bytes.Select(b => b.ToString("x2"))) + "\n";
        }

        // Run 1: 12.3 V down to 8.7 V, below the 9.0 V cutoff at the fifth reply.
        private static readonly string FirstRun = Sample(30, 8, 12300) + Sample(60, 17, 11400) + Sample(90, 25, 10500) + Sample(120, 33, 9600) + Sample(150, 42, 8700);

        // Run 2: 12.2 V down to 8.6 V at the fourth reply.
        private static readonly string SecondRun = Sample(30, 8, 12200) + Sample(60, 17, 11000) + Sample(90, 25, 9800) + Sample(120, 33, 8600);

        private static string D200
        {
            // The fixture is read again on every access and put first in each script.
            get { return File.ReadAllText(Device.Fixture("d200.txt")); }
        }

        private BatteryAnalyzer Analyzer
        {
            get { return this.window.battForm; }
        }

        private TabControl Tabs
        {
            get { return Ui.Get<TabControl>(this.Analyzer, "tabControl1"); }
        }

        private Chart Chart
        {
            get { return (Chart)this.Tabs.SelectedTab.Controls[0]; }
        }

        /// <summary>
        /// Connects, sets LiPo, 3 cells, 9.0 V cutoff, 1.0 A and the Minutes graph, and answers the
        /// warning (OK or Cancel) and the end summary (keeping its three totals).
        /// </summary>
        private void Connect(string script)
        {
            this.window = ConnectionTests.Connect(script);
            Ui.Get<ComboBox>(this.Analyzer, "comboBox_BatteryType").SelectedIndex = 0;
            Ui.Get<NumericUpDown>(this.Analyzer, "numericUpDown_Cells").Value = 3;
            Ui.Get<NumericUpDown>(this.Analyzer, "numericUpDown_CutoffVoltage").Value = 9.0m;
            Ui.Get<NumericUpDown>(this.Analyzer, "numericUpDown_Current").Value = 1.0m;
            Ui.Get<ComboBox>(this.Analyzer, "comboBox_Graph").SelectedIndex = 0;
            Ui.DialogHandler = form =>
            {
                if (form is StartForm)
                {
                    Ui.Get<Button>(form, this.confirmStart ? "button_ok" : "button_cancel").PerformClick();
                }
                else if (form is EndForm)
                {
                    EndForm end = (EndForm)form;
                    this.endTotals.AddRange(new[] { end.textBox_sec.Text, end.textBox_mAh.Text, end.textBox_WH.Text });
                    form.Close();
                }
            };
        }

        /// <summary>Clicks New Test or Append Test and waits until the run has ended.</summary>
        private void Run(string button)
        {
            Ui.Call(this.Analyzer, button, null, EventArgs.Empty);
            // bcharge[0] is already true when the click returns, so the run started before any
            // sample arrived.
            Assert.True(ChargeData.bcharge[0]);
            // Samples arrive on the stub's background thread, so messages are pumped for up to
            // 20000 ms until the run clears bcharge[0].
            Assert.True(Ui.Pump(() => !ChargeData.bcharge[0], 20000));
        }

        public void Dispose()
        {
            // This is cleared before disconnecting, so the next test never starts while a run is
            // marked as active.
            ChargeData.bcharge[0] = false;
            ConnectionTests.Disconnect(this.window);
        }

        [Fact]
        public void RunStopsAtTheCutoffAndRecordsItsPoints()
        {
            this.Connect(D200 + FirstRun);
            this.Run("pictureBox_newTest_Click");

            // The start command carried the analyzer's settings: 1000 mA, 3 cells, 3000 mV a cell.
            Assert.Equal(1000, ChargeData.dCur[0]);
            Assert.Equal(3, ChargeData.Cells[0]);
            Assert.Contains("3000", this.window.textBox_testInfo.Text);

            Assert.Equal(1, this.Tabs.TabCount);
            Series series = Assert.Single(this.Chart.Series);
            // On the Minutes graph, each 30 s sample lands half a minute further along: 30 s gives
            // 0.5.
            Assert.Equal(new[] { 0.5, 1.0, 1.5, 2.0 }, series.Points.Select(p => p.XValue));
            // The fifth reply, 8.7 V, is below the 9.0 V cutoff and ends the run without being
            // charted.
            Assert.Equal(new[] { 12.3, 11.4, 10.5, 9.6 }, series.Points.Select(p => p.YValues[0]));
            // The time total of 00:02:30 is the fifth reply's 150 s, while the capacity total of
            // 33 mAh is that of the fourth reply.
            Assert.Equal(new[] { "00:02:30", "33", "0.365" }, this.endTotals);
            Assert.Equal("8.70", this.Analyzer.textBox_V.Text);
            // The cell box shows 8700 / 3 = 2900 mV as 2.90; only three cell boxes are visible for
            // 3 cells.
            Assert.Equal("2.90", this.Analyzer.textBox_C3.Text);
            Assert.False(this.Analyzer.textBox_C4.Visible);
            Assert.Equal(Language_String.batt_statusStr[0], this.Analyzer.textBox_statusStr.Text);
        }

        [Fact]
        public void AppendTestAddsASecondSeriesToTheSameChart()
        {
            this.Connect(D200 + FirstRun + SecondRun);
            this.Run("pictureBox_newTest_Click");
            this.Run("pictureBox_appoendTest_Click");

            Assert.Equal(1, this.Tabs.TabCount);
            Assert.Equal(2, this.Chart.Series.Count);
            Assert.StartsWith("Test2_3cells_LiPo_1.0A", this.Chart.Series[1].Name);
            // The fourth reply of the second run, 8.6 V, is below the cutoff and is not plotted.
            Assert.Equal(new[] { 12.2, 11.0, 9.8 }, this.Chart.Series[1].Points.Select(p => p.YValues[0]));
            Assert.Equal(4, this.Chart.Series[0].Points.Count);
            // Two runs produce two summaries of three totals each.
            Assert.Equal(6, this.endTotals.Count);
        }

        [Fact]
        public void StopButtonEndsTheRunAndShowsTheTotals()
        {
            // The pack stays above the cutoff, so only the button ends the run.
            this.Connect(D200 + Sample(30, 8, 12300) + Sample(60, 17, 12000));
            Ui.Call(this.Analyzer, "pictureBox_newTest_Click", null, EventArgs.Empty);
            // The chart must have at least two samples before Stop is clicked, because the
            // repeating last reply never reaches the cutoff.
            Assert.True(Ui.Pump(() => this.Chart.Series[0].Points.Count >= 2, 20000));

            this.Analyzer.pictureBox_start_Click(null, null);
            Assert.False(ChargeData.bcharge[0]);
            Assert.Equal(3, this.endTotals.Count);
            // The capacity total comes from the second sample, 17 mAh.
            Assert.Equal("17", this.endTotals[1]);
        }

        [Fact]
        public void CancelledWarningStartsNoTest()
        {
            this.Connect(D200);
            this.confirmStart = false;
            Ui.Call(this.Analyzer, "pictureBox_newTest_Click", null, EventArgs.Empty);
            Assert.False(ChargeData.bcharge[0]);
            // With the warning cancelled, no tab is created.
            Assert.Equal(0, this.Tabs.TabCount);
        }

        [Fact]
        public void NewTestOffTheHomePageIsRefused()
        {
            // The first status reply is the home page, the later ones a setting page.
            this.Connect(D200 + "95: 00 0f 06 5f 01 06\n");
            // The analyzer must first see the setting-page reply before New Test is clicked.
            Assert.True(Ui.Pump(() => !ChargeData.is_HomePage));
            Ui.Call(this.Analyzer, "pictureBox_newTest_Click", null, EventArgs.Empty);
            Assert.True(Ui.Pump(() => Ui.Messages.Contains(Language_String.message_setting_page)));
            Assert.Equal(0, this.Tabs.TabCount);
        }

        [Fact]
        public void EleventhRunOnAChartIsRefused()
        {
            this.Connect(D200);
            // A tab is filled by hand with ten one-point series, so no run is needed to reach the
            // limit.
            this.Analyzer.AddNewTabPage();
            for (int i = 0; i < 10; i++)
            {
                this.Chart.Series.Add("Test" + i);
                this.Chart.Series[i].Points.AddXY(0.5, 12.0);
            }
            Ui.Call(this.Analyzer, "pictureBox_appoendTest_Click", null, EventArgs.Empty);
            Assert.True(Ui.Pump(() => Ui.Messages.Contains(Language_String.batt_message_series_max)));
            Assert.False(ChargeData.bcharge[0]);
            // The refused append starts no run and adds no series.
            Assert.Equal(10, this.Chart.Series.Count);
        }
    }
}
