/*
 * Edits one port's battery settings in a modal dialog. BattSetting labels the controls and sets
 * the discharge and repeak ranges, then selects the type and mode. Those selections fire the two
 * change handlers, which rebuild the mode list, set the cells, cycle and charge current ranges and
 * defaults, and enable the NiMH/NiCd counts. Only then are the port's stored values clamped in.
 * The box values are copied back to ChargeData, currents times 1000, only when the dialog closes
 * with OK.
 */
using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    /// <summary>
    /// Battery setting dialog of one charge port: edits the port's ChargeData values that the start
    /// command (5) sends, within the DeviceDifferences limits of the connected model.
    /// </summary>
    public partial class Setting : Form
    {
        /// <summary>
        /// Whether the charge current range last applied was the Li Parallel one. It starts false,
        /// so the default current is loaded only when a selection crosses between the two ranges.
        /// </summary>
        private bool paraller;

        public Setting()
        {
            this.InitializeComponent();
        }

        public void BattSetting(int slot)
        {
            this.Text = Language_String.chgSeting_port_str[slot];
            this.groupBox_Battery.Text = Language_String.battery_str;
            this.label_Type.Text = Language_String.type_str;
            this.label_Cells.Text = Language_String.set_cells_str;
            this.groupBox_Operation.Text = Language_String.operation_str;
            this.groupBox_Current.Text = Language_String.current_setting_str;
            this.label_ChargeCurrent.Text = Language_String.chgSeting_seting_current_str[0];
            this.label_DischargeCurrent.Text = Language_String.chgSeting_seting_current_str[1];
            this.groupBox_NiXX.Text = Language_String.set_nixx_str;
            this.label_CycleCount.Text = Language_String.cycle_count_str;
            this.label_RepeakCount.Text = Language_String.repeak_count_str;
            this.button_OK.Text = Language_String.ok_str;
            this.button_Cancel.Text = Language_String.cancel_str;

            // Limits are held like ChargeData currents, so a limit of 500 shows as 0.5. These
            // ranges do not depend on type or mode, so they are set once here.
            this.numericUpDown_DischargeCurrent.Minimum = DeviceDifferences.disCharge_current_mini / 1000m;
            this.numericUpDown_DischargeCurrent.Maximum = DeviceDifferences.disCharge_current_max / 1000m;
            this.numericUpDown_RepeakCount.Minimum = DeviceDifferences.repeakCount_mini;
            this.numericUpDown_RepeakCount.Maximum = DeviceDifferences.repeakCount_max;

            // Selecting the type and mode sets their limits and defaults; the port's own values
            // are put in after that.
            this.comboBox_BattType.Items.Clear();
            this.comboBox_BattType.Items.AddRange(Language_String.batt_type);
            // After Items.Clear the index is -1, so this assignment raises
            // comboBox_BattType_SelectedIndexChanged, which refills the mode list and selects mode
            // 0. The mode line must follow it, or its value would be overwritten.
            this.comboBox_BattType.SelectedIndex = ChargeData.Type[slot];
            // ChargeData.Mode[slot] must be below the count of the list just loaded for the type,
            // or the assignment throws.
            this.comboBox_ChargeMode.SelectedIndex = ChargeData.Mode[slot];
            // SetValue clamps, so a stored value outside the range set for the type shows at the
            // nearest limit.
            Setting.SetValue(this.numericUpDown_Cells, ChargeData.Cells[slot]);
            Setting.SetValue(this.numericUpDown_ChargeCurrent, ChargeData.Cur[slot] / 1000m);
            Setting.SetValue(this.numericUpDown_DischargeCurrent, ChargeData.dCur[slot] / 1000m);
            // Only a count the chosen mode uses takes the stored value. A disabled count keeps the
            // default the mode handler put in.
            if (this.numericUpDown_CycleCount.Enabled)
            {
                Setting.SetValue(this.numericUpDown_CycleCount, ChargeData.Cycle_Count[slot]);
            }
            if (this.numericUpDown_RepeakCount.Enabled)
            {
                Setting.SetValue(this.numericUpDown_RepeakCount, ChargeData.RPeak_Count[slot]);
            }

            // Any result other than OK leaves ChargeData unchanged.
            if (this.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ChargeData.Type[slot] = this.comboBox_BattType.SelectedIndex;
            ChargeData.Cells[slot] = (int)this.numericUpDown_Cells.Value;
            ChargeData.Mode[slot] = this.comboBox_ChargeMode.SelectedIndex;
            // The cast truncates toward zero, and the box holds tenths, so 1.5 A becomes 1500.
            ChargeData.Cur[slot] = (int)(this.numericUpDown_ChargeCurrent.Value * 1000);
            ChargeData.dCur[slot] = (int)(this.numericUpDown_DischargeCurrent.Value * 1000);
            // Both counts are written even when disabled, so a port stores the default for the
            // count its mode does not use.
            ChargeData.Cycle_Count[slot] = (int)this.numericUpDown_CycleCount.Value;
            ChargeData.RPeak_Count[slot] = (int)this.numericUpDown_RepeakCount.Value;
        }

        /// <summary>Sets the box to value, kept within the box's Minimum and Maximum.</summary>
        internal static void SetValue(NumericUpDown box, decimal value)
        {
            // With Minimum 1 and Maximum 6, a value of 9 becomes 6 and -2 becomes 1. Assigning an
            // out-of-range value to Value directly would throw ArgumentOutOfRangeException.
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        /// <summary>
        /// Minimum is set before Maximum. NumericUpDown moves Value into a narrowed range itself,
        /// so callers that need a particular value follow this with SetValue.
        /// </summary>
        private static void SetRange(NumericUpDown box, decimal mini, decimal max)
        {
            box.Minimum = mini;
            box.Maximum = max;
        }

        private void comboBox_BattType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int type = this.comboBox_BattType.SelectedIndex;
            // An index of -1 means no type is chosen, so the lists and ranges are left as they
            // are.
            if (type < 0)
            {
                return;
            }
            // The mode list follows the type; ChargeData.Mode is the index into it.
            this.comboBox_ChargeMode.Items.Clear();
            if (type < 4)
            {
                Setting.SetRange(this.numericUpDown_Cells, DeviceDifferences.LiXX_cells_mini, DeviceDifferences.LiXX_cells_max);
                // Every type change resets the cell count to that type's default. BattSetting puts
                // the stored count in afterwards.
                Setting.SetValue(this.numericUpDown_Cells, DeviceDifferences.LiXX_cells);
                Setting.SetRange(this.numericUpDown_CycleCount, DeviceDifferences.LI_CYCLE_count_mini, DeviceDifferences.LI_CYCLE_count_max);
                this.comboBox_ChargeMode.Items.AddRange(Language_String.li_mode_str);
            }
            else if (type < 6)
            {
                Setting.SetRange(this.numericUpDown_Cells, DeviceDifferences.NiXX_cells_mini, DeviceDifferences.NiXX_cells_max);
                Setting.SetValue(this.numericUpDown_Cells, DeviceDifferences.NiXX_cells);
                Setting.SetRange(this.numericUpDown_CycleCount, DeviceDifferences.NI_CYCLE_count_mini, DeviceDifferences.NI_CYCLE_count_max);
                this.comboBox_ChargeMode.Items.AddRange(Language_String.ni_mode_str);
            }
            else
            {
                // Types above 5 take the PB cell limits but the NI cycle limits.
                Setting.SetRange(this.numericUpDown_Cells, DeviceDifferences.PB_cells_mini, DeviceDifferences.PB_cells_max);
                Setting.SetValue(this.numericUpDown_Cells, DeviceDifferences.PB_cells);
                Setting.SetRange(this.numericUpDown_CycleCount, DeviceDifferences.NI_CYCLE_count_mini, DeviceDifferences.NI_CYCLE_count_max);
                this.comboBox_ChargeMode.Items.AddRange(Language_String.pb_mode_str);
            }
            // The list was just cleared, so selecting 0 raises
            // comboBox_ChargeMode_SelectedIndexChanged, and the current range and count boxes
            // follow the new type.
            this.comboBox_ChargeMode.SelectedIndex = 0;
        }

        private void comboBox_ChargeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int type = this.comboBox_BattType.SelectedIndex;
            int mode = this.comboBox_ChargeMode.SelectedIndex;
            if (mode < 0)
            {
                return;
            }
            // Li "Parallel" (mode 4) has its own charge current range, as update_setting_button
            // limits it; the current goes to that range's default when the range changes.
            bool paraller = type < 4 && mode == 4;
            if (paraller)
            {
                Setting.SetRange(this.numericUpDown_ChargeCurrent, DeviceDifferences.Lixx_paraller_current_mini / 1000m, DeviceDifferences.Lixx_paraller_current_max / 1000m);
            }
            else
            {
                Setting.SetRange(this.numericUpDown_ChargeCurrent, DeviceDifferences.charge_current_mini / 1000m, DeviceDifferences.charge_current_max / 1000m);
            }
            // Switching a Li port from mode 4 to mode 0 turns the flag from true to false and
            // loads charge_current. Moving between two non-Parallel modes keeps the current as it
            // is.
            if (paraller != this.paraller)
            {
                this.paraller = paraller;
                Setting.SetValue(this.numericUpDown_ChargeCurrent, (paraller ? DeviceDifferences.Lixx_paraller_current : DeviceDifferences.charge_current) / 1000m);
            }

            // NiMH/NiCd: Re-Peak uses the repeak count, the two cycle modes the cycle count.
            // A count the mode does not use keeps its default.
            bool nixx = type == 4 || type == 5;
            // Type 4 or 5 with mode 1 enables the repeak count, and with mode 2 or 3 the cycle
            // count. Every other pair disables both.
            this.numericUpDown_RepeakCount.Enabled = nixx && mode == 1;
            this.numericUpDown_CycleCount.Enabled = nixx && (mode == 2 || mode == 3);
            if (!this.numericUpDown_RepeakCount.Enabled)
            {
                Setting.SetValue(this.numericUpDown_RepeakCount, DeviceDifferences.repeakCount);
            }
            if (!this.numericUpDown_CycleCount.Enabled)
            {
                // Li types never enable the cycle count here, so they get LI_CYCLE_count. All
                // other types get NI_CYCLE_count, matching the ranges the type handler set.
                Setting.SetValue(this.numericUpDown_CycleCount, (type < 4) ? DeviceDifferences.LI_CYCLE_count : DeviceDifferences.NI_CYCLE_count);
            }
        }
    }
}
