/*
 * Shows and edits the charger's system settings for the four ports, the advance charge options per
 * battery type, and the program language. Port settings are copied between the controls and
 * ChargeData's per-port arrays. A send sets ChargeData.WriteSetingValue so that MainWindow's timer
 * sends them. Advance options are kept in DeviceDifferences rows and ChargeData fields, and the
 * loading flag stops the change handlers from writing back while the controls are being filled. A
 * language change reloads the string tables, the other windows and this form's cycle list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ChargeMaster3
{
    public partial class SystemWindow : Form
    {
        // The items of comboBox_LanguageSelect, in order.
        private static readonly Language[] languages = new Language[] { Language.English, Language.ChineseSimplified, Language.Japanese };
        /// <summary>
        /// Same order as languages, so one index selects both.
        /// </summary>
        private static readonly string[] cultures = new string[] { "en-US", "zh-CN", "ja-JP" };

        private MainWindow mainWindow;
        /// <summary>
        /// Must be true before settings can be stored for sending.
        /// </summary>
        public bool usbon;
        /// <summary>
        /// Port index 0 to 3, in the order of radioButton1 to radioButton4.
        /// </summary>
        public int radio_selection;
        /// <summary>
        /// True while code fills the advance controls; the change handlers then skip writing back.
        /// </summary>
        private bool loading;

        public SystemWindow(MainWindow mainWindow)
        {
            this.InitializeComponent();
            this.mainWindow = mainWindow;
            this.combo_cyclemode.Items.AddRange(Language_String.sys_cycle_item);
            this.comboBox1.Items.AddRange(Language_String.batt_type);
            this.comboBox1.SelectedIndex = 0;
            // The handler ignores the language already in use, so this switches nothing.
            this.comboBox_LanguageSelect.SelectedIndex = Array.IndexOf(SystemWindow.languages, Language_String.CurrentSelectedLanguage);
        }

        /// <summary>Shows the system settings of port slot as read from the device (command 90).</summary>
        public void init_system_control_data(int slot)
        {
            // The connected model's limits are applied before the port's values are placed.
            this.numeric_resttime.Minimum = DeviceDifferences.CYCLE_rest_mini_time;
            this.numeric_resttime.Maximum = DeviceDifferences.CYCLE_rest_max_time;
            this.numeric_dcmin.Minimum = DeviceDifferences.DC_Input_Low_Cut_mini;
            this.numeric_dcmin.Maximum = DeviceDifferences.DC_Input_Low_Cut_max;
            this.check_cuttime.Checked = ChargeData.Sys_bTimeCut[slot] != 0;
            Setting.SetValue(this.numeric_cuttime, ChargeData.Sys_CutTime[slot]);
            this.check_cutcaps.Checked = ChargeData.Sys_bCapCut[slot] != 0;
            Setting.SetValue(this.numeric_cutcaps, ChargeData.Sys_CutCap[slot]);
            Setting.SetValue(this.numeric_cuttem, ChargeData.Sys_CutTem[slot]);
            Setting.SetValue(this.numeric_resttime, ChargeData.Sys_RestTime[slot]);
            // The device value is in mV, so 11000 shows as 11.000.
            Setting.SetValue(this.numeric_dcmin, ChargeData.Sys_DC_Min[slot] / 1000m);
            this.check_keybuzzer.Checked = ChargeData.Sys_bKeyBeep[slot] != 0;
            this.check_sysbuzzer.Checked = ChargeData.Sys_bBuzzer[slot] != 0;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            // The event also fires for the button being unchecked; only the newly checked one
            // reloads the controls.
            if (radio.Checked)
            {
                this.radio_selection = Array.IndexOf(new RadioButton[] { this.radioButton1, this.radioButton2, this.radioButton3, this.radioButton4 }, radio);
                this.init_system_control_data(this.radio_selection);
            }
        }

        private void button_1SendTodevice_Click(object sender, EventArgs e)
        {
            // Without a connection, nothing is stored or sent.
            if (!this.usbon)
            {
                return;
            }
            int slot = this.radio_selection;
            ChargeData.Sys_bTimeCut[slot] = this.check_cuttime.Checked ? 1 : 0;
            ChargeData.Sys_CutTime[slot] = (int)this.numeric_cuttime.Value;
            ChargeData.Sys_bCapCut[slot] = this.check_cutcaps.Checked ? 1 : 0;
            ChargeData.Sys_CutCap[slot] = (int)this.numeric_cutcaps.Value;
            ChargeData.Sys_CutTem[slot] = (int)this.numeric_cuttem.Value;
            ChargeData.Sys_RestTime[slot] = (int)this.numeric_resttime.Value;
            // The volts shown go back in mV, truncated: 11.5 becomes 11500.
            ChargeData.Sys_DC_Min[slot] = (int)(this.numeric_dcmin.Value * 1000m);
            ChargeData.Sys_bKeyBeep[slot] = this.check_keybuzzer.Checked ? 1 : 0;
            ChargeData.Sys_bBuzzer[slot] = this.check_sysbuzzer.Checked ? 1 : 0;
            // timer1 of MainWindow sends command 17 for this port.
            ChargeData.soldId = slot;
            // The flag is set after all the array writes and soldId, so the send sees the complete
            // port settings.
            ChargeData.WriteSetingValue = true;
        }

        private static void SetRange(NumericUpDown box, int[] row)
        {
            // A row is {min, default, max} in mV.
            box.Minimum = Math.Min(box.Minimum, row[0] / 1000m);
            box.Maximum = row[2] / 1000m;
            box.Minimum = row[0] / 1000m;
            box.Value = row[1] / 1000m;
        }

        /// <summary>
        /// Shows the advance options for the battery type in comboBox1 within the limits of the
        /// connected model: the values the start command (5) sends.
        /// </summary>
        public void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int type = this.comboBox1.SelectedIndex;
            // Setting the defaults raises the ValueChanged handlers; loading stops them from
            // writing those values back into the rows.
            this.loading = true;
            SystemWindow.SetRange(this.numeric_EndCV, DeviceDifferences.EndCV_list[type]);
            SystemWindow.SetRange(this.numeric_EndDV, DeviceDifferences.EndDV_list[type]);
            // Trickle limits are set in the same lower-first order as SetRange.
            this.numeric_trickle.Minimum = Math.Min(this.numeric_trickle.Minimum, DeviceDifferences.trickle_mini);
            this.numeric_trickle.Maximum = DeviceDifferences.trickle_max;
            this.numeric_trickle.Minimum = DeviceDifferences.trickle_mini;
            this.numeric_trickle.Increment = DeviceDifferences.trickle_step;
            Setting.SetValue(this.numeric_trickle, ChargeData.advTrick);
            // Reading advTrick back from the control keeps both on the same number after SetValue.
            ChargeData.advTrick = (int)this.numeric_trickle.Value;
            this.numeric_trickle.Enabled = DeviceDifferences.trickle_flag;
            this.combo_cyclemode.SelectedIndex = ChargeData.advCycway;
            this.loading = false;
            // The label is updated only after loading is cleared.
            this.ShowTrickle();
        }

        private void numeric_EndCV_ValueChanged(object sender, EventArgs e)
        {
            if (!this.loading)
            {
                // The edited voltage becomes the row's default, so selecting this battery type
                // again shows it.
                DeviceDifferences.EndCV_list[this.comboBox1.SelectedIndex][1] = (int)(this.numeric_EndCV.Value * 1000m);
            }
        }

        private void numeric_EndDV_ValueChanged(object sender, EventArgs e)
        {
            if (!this.loading)
            {
                DeviceDifferences.EndDV_list[this.comboBox1.SelectedIndex][1] = (int)(this.numeric_EndDV.Value * 1000m);
            }
        }

        private void numeric_trickle_ValueChanged(object sender, EventArgs e)
        {
            if (!this.loading)
            {
                ChargeData.advTrick = (int)this.numeric_trickle.Value;
                this.ShowTrickle();
            }
        }

        // The lowest trickle current of the model means no trickle.
        private void ShowTrickle()
        {
            // Any value above the model's lowest trickle current shows as on; the lowest value
            // shows as off.
            this.label_AdvanceTrickle.Text = ChargeData.advTrick > DeviceDifferences.trickle_mini ? Language_String.sys_trickle_on_str : Language_String.sys_trickle_off_str;
        }

        private void combo_cyclemode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 while the item list is cleared, and that is not stored.
            if (!this.loading && this.combo_cyclemode.SelectedIndex >= 0)
            {
                ChargeData.advCycway = this.combo_cyclemode.SelectedIndex;
            }
        }

        private void comboBox_LanguageSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_LanguageSelect.SelectedIndex;
            // Nothing changes when no item is selected or the language is already in use.
            if (index < 0 || SystemWindow.languages[index] == Language_String.CurrentSelectedLanguage)
            {
                return;
            }
            switch (index)
            {
                case 0:
                    Language_String.Language_EN();
                    break;
                case 1:
                    Language_String.Language_CN();
                    break;
                // Index 2, the only remaining item, is Japanese.
                default:
                    Language_String.Language_GF_JP();
                    break;
            }
            Language_String.SetDefaultLanguage(SystemWindow.cultures[index]);
            Language_String.CurrentSelectedLanguage = SystemWindow.languages[index];
            // This screen is open, so its side label stays the selected one.
            Language_String.setLanguageFlag = true;
            // The other windows reload their texts for the new language.
            MultiLanguage.LoadLanguage(this.mainWindow.battForm, typeof(BatteryAnalyzer));
            MultiLanguage.LoadLanguage(this.mainWindow.chgForm, typeof(ChargeWindow));
            // The product picture is saved before SetLanguage so that a connected device's picture
            // can be put back.
            Image picture = this.mainWindow.product_pic.Image;
            this.mainWindow.SetLanguage();
            // SetLanguage shows the window without a device; a connected one is shown again.
            if (ChargeData.DeviceFounded)
            {
                this.mainWindow.Set_Label_USBStatus();
                this.mainWindow.product_pic.Image = picture;
            }
            // SetLanguage puts a new Help screen into the main panel; it belongs behind this one.
            this.mainWindow.helpForm.SendToBack();
            // The cycle list is refilled in the new language, and loading keeps the refill from
            // changing advCycway.
            this.loading = true;
            this.combo_cyclemode.Items.Clear();
            this.combo_cyclemode.Items.AddRange(Language_String.sys_cycle_item);
            this.combo_cyclemode.SelectedIndex = ChargeData.advCycway;
            this.loading = false;
            this.ShowTrickle();
            MessageBox.Show(Language_String.language_change_msg);
        }
    }
}
