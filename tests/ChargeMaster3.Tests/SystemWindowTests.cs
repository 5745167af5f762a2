/*
 * Tests the System screen's per-port settings, using the D200 script with its 90 replies replaced
 * by SystemData. Open connects, waits for port B's values and opens the screen. Shown reads the
 * eight displayed settings in a fixed order so whole rows can be compared. ConnectionTests.Sent
 * captures the 17 save packet and the start packet, and Dispose resets the static ChargeData flags
 * that charging and sending set.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class SystemWindowTests : IDisposable
    {
        // The D200 script with other system data for every port: rest 20 min, time limit on
        // 300 min, capacity limit off 8000 mAh, key buzzer off, system buzzer on, DC cut-off 12000 mV.
        private const string SystemData = "90: 00 0f 13 5a 01 14 01 01 2c 00 1f 40 00 01 2e e0 00 00 32\n";

        private MainWindow window;

        private SystemWindow SysForm
        {
            get { return this.window.sysForm; }
        }

        /// <summary>Connects the charger, waits for port B's system data and opens System.</summary>
        private void Open()
        {
            // Every line starting with 90: is dropped, so only SystemData answers for system data.
            string d200 = string.Join("\n", File.ReadAllLines(Device.Fixture("d200.txt")).Where(line => !line.StartsWith("90:")));
            this.window = ConnectionTests.Connect(d200 + "\n" + SystemData);
            // 300 comes only from SystemData, so this shows the replacement reply reached port B.
            Assert.True(Ui.Pump(() => ChargeData.Sys_CutTime[1] == 300));
            Ui.Call(this.window, "label_SystemMain_MouseDown", null, null);
        }

        private NumericUpDown Numeric(string name)
        {
            return Ui.Get<NumericUpDown>(this.SysForm, name);
        }

        private object[] Shown()
        {
            // The order is: time-limit check and minutes, capacity-limit check and mAh, rest
            // minutes, DC cut-off in volts, key buzzer, system buzzer. 12000 mV shows as 12.
            return new object[]
            {
                this.SysForm.check_cuttime.Checked, this.Numeric("numeric_cuttime").Value,
                this.SysForm.check_cutcaps.Checked, this.Numeric("numeric_cutcaps").Value,
                this.Numeric("numeric_resttime").Value, this.Numeric("numeric_dcmin").Value,
                this.SysForm.check_keybuzzer.Checked, this.SysForm.check_sysbuzzer.Checked
            };
        }

        public void Dispose()
        {
            ConnectionTests.Disconnect(this.window);
            // A fresh array replaces the one that a charge start may have set.
            ChargeData.bcharge = new bool[4];
            ChargeData.StartCharge = false;
            ChargeData.WriteSetingValue = false;
            ChargeData.is_HomePage = false;
        }

        [Fact]
        public void DeviceValuesAreShownForTheChosenPort()
        {
            this.Open();
            Assert.Equal(new object[] { true, 300m, false, 8000m, 20m, 12m, false, true }, this.Shown());

            this.SysForm.radioButton2.Checked = true;
            // radioButton2 sets radio_selection to 1, the second port, and the row shown stays the
            // same.
            Assert.Equal(1, this.SysForm.radio_selection);
            Assert.Equal(new object[] { true, 300m, false, 8000m, 20m, 12m, false, true }, this.Shown());
        }

        [Fact]
        public void EditedValuesOfThePortReachPacket17()
        {
            this.Open();
            this.SysForm.radioButton2.Checked = true;
            this.SysForm.check_cuttime.Checked = true;
            this.Numeric("numeric_cuttime").Value = 200;
            // A reply to 90 still on its way would overwrite the port's values before 17 goes out.
            Assert.True(Ui.Pump(() => !this.window.waitAck));
            this.SysForm.button_1SendTodevice.PerformClick();

            byte[] packet = ConnectionTests.Sent(this.window, MainWindow.CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE);
            // port B; key buzzer, system buzzer, capacity limit, time limit; 8000 mAh; 200 min;
            // 50 degrees; 20 min; 12000 mV
            Assert.Equal(new byte[] { 2, 0, 1, 0, 1, 0x1f, 0x40, 0, 200, 50, 20, 0x2e, 0xe0 }, packet.Skip(4).Take(13).ToArray());
            Assert.True(Ui.Pump(() => Ui.Messages.Contains(Language_String.sys_message_send_system_str)));

            // Port B's time limit comes back from the device; port A keeps its own.
            ChargeData.Sys_CutTime[1] = 0;
            Assert.True(Ui.Pump(() => ChargeData.Sys_CutTime[1] == 200));
            this.SysForm.radioButton1.Checked = true;
            Assert.Equal(300m, this.Numeric("numeric_cuttime").Value);
            this.SysForm.radioButton2.Checked = true;
            Assert.Equal(200m, this.Numeric("numeric_cuttime").Value);
        }

        [Fact]
        public void EndVoltagesOfTheBatteryTypeReachTheStartPacket()
        {
            this.Open();
            // comboBox1 picks the battery type whose end voltages are edited; index 0 starts at
            // 4.2.
            this.SysForm.comboBox1.SelectedIndex = 0;
            Assert.Equal(4.2m, this.Numeric("numeric_EndCV").Value);
            this.Numeric("numeric_EndCV").Value = 4.21m;
            this.Numeric("numeric_EndDV").Value = 3.25m;
            // NiMH shows its own row; LiPo keeps the changed values.
            this.SysForm.comboBox1.SelectedIndex = 4;
            // Index 4 loads its own stored value, -0.006, without overwriting index 0's row.
            Assert.Equal(-0.006m, this.Numeric("numeric_EndCV").Value);
            this.SysForm.comboBox1.SelectedIndex = 0;
            Assert.Equal(4.21m, this.Numeric("numeric_EndCV").Value);

            Ui.Call(this.window, "label_ChargeMain_MouseDown", null, null);
            Assert.True(Ui.Pump(() => this.window.chgForm.button_1Start.Enabled));
            this.window.chgForm.button_1Start.PerformClick();
            byte[] packet = ConnectionTests.Sent(this.window, MainWindow.CMD_PHONE_TO_MCU_START_CHARGER);
            // discharge end 3250 mV, charge end 4210 mV
            Assert.Equal(new byte[] { 0x0c, 0xb2, 0x10, 0x72 }, packet.Skip(10).Take(4).ToArray());
        }

        [Fact]
        public void TrickleStartsAtTheModelsLowestCurrentAndShowsOnAboveIt()
        {
            this.Open();
            NumericUpDown trickle = this.Numeric("numeric_trickle");
            // advTrick starts at 49, and the label reads off.
            Assert.Equal(49, ChargeData.advTrick);
            Assert.Equal(Language_String.sys_trickle_off_str, this.SysForm.label_AdvanceTrickle.Text);

            // A single up step moves advTrick from 49 to 200 and the label to on.
            trickle.UpButton();
            Assert.Equal(200, ChargeData.advTrick);
            Assert.Equal(Language_String.sys_trickle_on_str, this.SysForm.label_AdvanceTrickle.Text);
        }

        [Fact]
        public void SendWithoutADeviceQueuesNothing()
        {
            // No charger is plugged in and Connect is skipped, so Send must leave WriteSetingValue
            // unset.
            Device.Unplug();
            this.window = new MainWindow();
            this.window.Show();
            Ui.Call(this.window, "label_SystemMain_MouseDown", null, null);
            this.SysForm.button_1SendTodevice.PerformClick();
            Assert.False(ChargeData.WriteSetingValue);
        }
    }
}
