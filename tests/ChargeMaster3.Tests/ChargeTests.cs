/*
 * Tests the Charge screen of MainWindow against a scripted D200 charger. Each test connects
 * through ConnectionTests.Connect, optionally adding extra 85 replies to the fixture script, and
 * switches to the Charge screen by invoking a private mouse-down handler. It then clicks buttons
 * while Ui's dialog timer fills in the settings dialog through the handler that Answer installs.
 * Sent packets are read back from the window's out buffer, and Dispose resets the static
 * ChargeData flags that would otherwise carry over to the next test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class ChargeTests : IDisposable
    {
        /// <summary>
        /// Set by Open or by the test itself, and left null when a test fails before connecting,
        /// which Disconnect accepts.
        /// </summary>
        private MainWindow window;

        private ChargeWindow Charge
        {
            get { return this.window.chgForm; }
        }

        /// <summary>Connects the D200 script plus the given 85 replies and opens the Charge screen.</summary>
        private void Open(string replies85)
        {
            // The replies are plain text joined to the end of the fixture, so an empty string
            // connects with the fixture alone.
            this.window = ConnectionTests.Connect(File.ReadAllText(Device.Fixture("d200.txt")) + replies85);
            // The handler is private, so it is invoked by reflection with a null sender and null
            // event args.
            Ui.Call(this.window, "label_ChargeMain_MouseDown", null, null);
            // Start is clicked only once sendCmdStatus has reached 2 and port A's Start button is
            // enabled.
            Assert.True(Ui.Pump(() => ChargeData.sendCmdStatus == 2 && this.Charge.button_1Start.Enabled));
        }

        private static void Answer(Action<Form> set, string button)
        {
            // This must be installed before the click that opens the dialog. PerformClick blocks
            // inside ShowDialog, and Ui's 50 ms timer is what hands the open modal form to this
            // handler.
            Ui.DialogHandler = form =>
            {
                set(form);
                // Clicking OK or Cancel ends ShowDialog, so the test's PerformClick returns after
                // this.
                Ui.Get<Button>(form, button).PerformClick();
            };
        }

        /// <summary>
        /// xUnit calls this after each test. The ChargeData members are static and keep their
        /// values across test instances, so they are reset here.
        /// </summary>
        public void Dispose()
        {
            ConnectionTests.Disconnect(this.window);
            Ui.DialogHandler = null;
            // Clears the first four charge flags in place instead of replacing the array.
            Array.Clear(ChargeData.bcharge, 0, 4);
            ChargeData.StartCharge = false;
            ChargeData.StopCharge = false;
            ChargeData.is_HomePage = false;
        }

        [Fact]
        public void DialogValuesReachTheStartPacketAndStopSends254()
        {
            this.Open("");
            Answer(form =>
            {
                Ui.Get<ComboBox>(form, "comboBox_BattType").SelectedIndex = 4;
                Ui.Get<NumericUpDown>(form, "numericUpDown_Cells").Value = 8;
                Ui.Get<ComboBox>(form, "comboBox_ChargeMode").SelectedIndex = 3;
                Ui.Get<NumericUpDown>(form, "numericUpDown_ChargeCurrent").Value = 2.0m;
                Ui.Get<NumericUpDown>(form, "numericUpDown_DischargeCurrent").Value = 1.0m;
                Ui.Get<NumericUpDown>(form, "numericUpDown_CycleCount").Value = 3;
            }, "button_OK");
            this.Charge.button1.PerformClick();
            // The port button's caption is rebuilt from the accepted values before anything is
            // sent.
            Assert.Equal("NiMH 8S\nCycle_D_C\nC: 2.0A\nD: 1.0A", this.Charge.button1.Text);

            this.Charge.button_1Start.PerformClick();
            // Sent matches the command at index 3, so Skip(4) starts at the first data byte, where
            // 1 stands for port A.
            byte[] start = ConnectionTests.Sent(this.window, MainWindow.CMD_PHONE_TO_MCU_START_CHARGER);
            // type, cells, mode NIMH_TYPE_MATCH[3], 2.0 A and 1.0 A in 0.1 A, cycle count
            Assert.Equal(new byte[] { 1, 4, 8, 4, 20, 10 }, start.Skip(4).Take(6).ToArray());
            // The cycle count lies outside the six bytes above, at offset 15.
            Assert.Equal(3, start[15]);
            // Starting also writes the raw current value 20 to the window's test info log.
            Assert.Contains("充电电流：20\r\n", this.window.textBox_testInfo.Text);
            Assert.Equal(Language_String.chg_stop_str, this.Charge.button_1Start.Text);
            Assert.False(this.Charge.button1.Enabled);

            this.Charge.button_1Start.PerformClick();
            // A second click on the same button stops the port. Byte 4 of the stop packet is 1,
            // the same port byte as in the start packet.
            Assert.Equal(1, ConnectionTests.Sent(this.window, MainWindow.CMD_PHONE_TO_MCU_STOP_CHARGER)[4]);
            Assert.Equal(Language_String.chg_start_str, this.Charge.button_1Start.Text);
        }

        [Fact]
        public void CancelKeepsThePortValuesAndTheModesFollowTheType()
        {
            this.Open("");
            // Filled by the dialog handler and checked only after PerformClick returns, once the
            // dialog has closed.
            string[] modes = null;
            Answer(form =>
            {
                Ui.Get<ComboBox>(form, "comboBox_BattType").SelectedIndex = 4;
                modes = Ui.Get<ComboBox>(form, "comboBox_ChargeMode").Items.Cast<string>().ToArray();
            }, "button_Cancel");
            // Port B's button is on tabPageB. It is pumped until it can take focus, and only then
            // clicked.
            this.Charge.TabControl1.SelectedTab = this.Charge.tabPageB;
            Assert.True(Ui.Pump(() => this.Charge.button2.CanSelect));
            string before = this.Charge.button2.Text;
            this.Charge.button2.PerformClick();
            // Choosing type 4 refilled the mode list with ni_mode_str, but Cancel leaves Type[1]
            // at 0 and the caption unchanged.
            Assert.Equal(Language_String.ni_mode_str, modes);
            Assert.Equal(0, ChargeData.Type[1]);
            Assert.Equal(before, this.Charge.button2.Text);
        }

        [Fact]
        public void ParallelModeUsesTheParallelCurrentRange()
        {
            this.Open("");
            // Read inside the dialog while the parallel mode is selected.
            decimal mini = 0;
            Answer(form =>
            {
                Ui.Get<ComboBox>(form, "comboBox_ChargeMode").SelectedIndex = 4;
                mini = Ui.Get<NumericUpDown>(form, "numericUpDown_ChargeCurrent").Minimum;
            }, "button_OK");
            this.Charge.button1.PerformClick();
            // The dialog works in amps, so the DeviceDifferences minimum is divided by 1000. After
            // OK, Cur[0] holds Lixx_paraller_current even though the test never touched the
            // current box.
            Assert.Equal(DeviceDifferences.Lixx_paraller_current_mini / 1000m, mini);
            Assert.Equal(DeviceDifferences.Lixx_paraller_current, ChargeData.Cur[0]);
        }

        [Fact]
        public void ChargingReplyFillsThePortLabelsAndTheChart()
        {
            // Working: 1234 mAh, 600 s, 12.345 V, 2.5 A, battery 25, system 28, cells 4.102/4.111/4.123 V.
            this.Open("85: 00 0f 1e 55 01 01 04 d2 02 58 30 39 09 c4 19 1c 00 00 10 06 10 0f 10 1b\n");
            this.Charge.button_1Start.PerformClick();
            // The labels fill in asynchronously, so the first one is pumped for.
            Assert.True(Ui.Pump(() => this.Charge.label_1DispalyVoltage.Text == "12.34V"));
            Assert.Equal("2.50A", this.Charge.label_1DisplayCurrent.Text);
            Assert.Equal("1234mAh", this.Charge.label_1DisplayCapacity.Text);
            // 30.86 W is 12.345 V × 2.5 A (30.8625), and 5.14 Wh is that power over 600 s (30.8625
            // × 600 / 3600 = 5.144).
            Assert.Equal("30.86W", this.Charge.label_1Wattage.Text);
            Assert.Equal("5.14Wh", this.Charge.label_1Watt_Hour.Text);
            Assert.Equal("28℃", this.Charge.label_1SysTemp.Text);
            Assert.Equal("00:10:00", this.Charge.label_1DispalyTime.Text);
            // Only three cell voltages are present, so the fourth label is hidden; 4.123 V shows
            // as 4.12V.
            Assert.Equal(Language_String.chg_cell[2] + "4.12V", this.Charge.label_1Cell3.Text);
            Assert.False(this.Charge.label_1Cell4.Visible);
            Assert.Equal(Language_String.li_mode_str[0], this.Charge.label_1Status.Text);

            Chart chart = Ui.Get<Chart>(this.Charge, "chart1");
            // Series 0 holds voltage and series 1 holds current, at full precision rather than the
            // rounded label text.
            Assert.True(Ui.Pump(() => chart.Series[0].Points.Count > 0));
            Assert.Equal(12.345, chart.Series[0].Points[0].YValues[0]);
            Assert.Equal(2.5, chart.Series[1].Points[0].YValues[0]);
        }

        [Fact]
        public void ErrorReplyShowsItsText()
        {
            // State 4 with the error number in byte 7 (byte 6 is 0).
            this.Open("85: 00 0f 1e 55 01 04 00 05\n");
            this.Charge.button_1Start.PerformClick();
            // Error number 5 selects error_str_B6DUO[4], so the table is indexed by the number
            // minus one.
            Assert.True(Ui.Pump(() => this.Charge.label_1Status.Text == Language_String.error_str_B6DUO[4]));
            Assert.Equal(Color.Red, this.Charge.label_1Status.ForeColor);
        }

        [Fact]
        public void StartOutsideTheHomePageIsRefused()
        {
            // The device reports a setting page (95 state 6).
            string script = File.ReadAllText(Device.Fixture("d200.txt")).Replace("95: 00 0f 06 5f 01 01", "95: 00 0f 06 5f 01 06");
            Ui.CloseDialogs();
            Device.Plug(script);
            // Connect is not used because it would wait out its whole timeout for an is_HomePage
            // that this script does not set.
            this.window = new MainWindow();
            this.window.Show();
            Ui.Call(this.window, "label_ChargeMain_MouseDown", null, null);
            Assert.True(Ui.Pump(() => ChargeData.sendCmdStatus == 2 && !ChargeData.is_HomePage && this.Charge.button_1Start.Enabled));
            this.Charge.button_1Start.PerformClick();
            Assert.True(Ui.Pump(() => Ui.Messages.Contains(Language_String.message_setting_page)));
            // Refusal leaves port A not charging, StartCharge unset and the test info log empty.
            Assert.False(ChargeData.bcharge[0] || ChargeData.StartCharge);
            Assert.Equal("", this.window.textBox_testInfo.Text);
        }
    }
}
