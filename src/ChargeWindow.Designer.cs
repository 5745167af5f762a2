using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ChargeMaster3
{
    public class ChargeWindow : Form
    {
        private static Setting set = new Setting();

        private double chart1_Y_max;

        private double chart1_Y_mini = 999999.0;

        private double chart2_Y_max;

        private double chart2_Y_mini = 999999.0;

        private double chart3_Y_max;

        private double chart3_Y_mini = 999999.0;

        private double chart4_Y_max;

        private double chart4_Y_mini = 999999.0;

        private IContainer components;

        public Button button_1Start;

        public Label label_1DispalyTime;

        public Label label_1DisplayCurrent;

        public Label label_1DispalyVoltage;

        public Label label_1DisplayCapacity;

        public Label label_1Watt_Hour;

        public Label label_1Status;

        public Button button1;

        public Label label3;

        public Label label_1Cell1;

        public Label label_1Cell2;

        public Label label_1Cell3;

        public Label label_1Cell4;

        public Label label_1Cell5;

        public Label label_1Cell6;

        public Label label_1SysTemp;

        private global::System.Windows.Forms.DataVisualization.Charting.Chart chart1;

        public Label label_1Wattage;

        private TableLayoutPanel tableLayoutPanel2;

        private Panel panelA;

        public TabControl TabControl1;

        public TabPage tabPageA;

        public TabPage tabPageB;

        private Panel panelB;

        private global::System.Windows.Forms.DataVisualization.Charting.Chart chart2;

        public Button button_2Start;

        private TableLayoutPanel tableLayoutPanel1;

        public Label label_2DispalyVoltage;

        public Label label_2DisplayCurrent;

        public Label label_2Wattage;

        public Label label_2Watt_Hour;

        public Label label_2SysTemp;

        public Label label_2Cell6;

        public Label label_2DispalyTime;

        public Label label_2Cell5;

        public Label label_2Cell1;

        public Label label_2Cell4;

        public Label label_2Cell2;

        public Label label_2Cell3;

        public Label label_2DisplayCapacity;

        public Label label_2Status;

        public Button button2;

        private TableLayoutPanel tableLayoutPanel3;

        public Label label_1_Time;

        public Label label_1_SysTemp;

        public Label label_1_WattHour;

        public Label label_1_Wattage;

        public Label label_1_Capacity;

        public Label label_1_Current;

        public Label label_1_Voltage;

        private TableLayoutPanel tableLayoutPanel4;

        private TableLayoutPanel tableLayoutPanel6;

        public Label label24;

        private TableLayoutPanel tableLayoutPanel5;

        public Label label_2_Time;

        public Label label_2_SysTemp;

        public Label label_2_WattHour;

        public Label label_2_Wattage;

        public Label label_2_Capacity;

        public Label label_2_Current;

        public Label label_2_Voltage;

        public TabPage tabPageC;

        private Panel panel1;

        private TableLayoutPanel tableLayoutPanel7;

        public Label label1;

        public Label label_3Status;

        private TableLayoutPanel tableLayoutPanel8;

        public Label label_3SysTemp;

        public Label label_3DispalyTime;

        public Label label_3Watt_Hour;

        public Label label_3Wattage;

        public Label label_3DisplayCurrent;

        public Label label_3DispalyVoltage;

        public Label label_3_Time;

        public Label label_3_SysTemp;

        public Label label_3_WattHour;

        public Label label_3_Wattage;

        public Label label_3_Capacity;

        public Label label_3_Current;

        public Label label_3_Voltage;

        public Label label_3DisplayCapacity;

        private global::System.Windows.Forms.DataVisualization.Charting.Chart chart3;

        public Button button_3Start;

        private TableLayoutPanel tableLayoutPanel9;

        public Label label_3Cell6;

        public Label label_3Cell5;

        public Label label_3Cell1;

        public Label label_3Cell4;

        public Label label_3Cell2;

        public Label label_3Cell3;

        public Button button3;

        public TabPage tabPageD;

        private Panel panel2;

        private TableLayoutPanel tableLayoutPanel10;

        public Label label39;

        public Label label_4Status;

        private TableLayoutPanel tableLayoutPanel11;

        public Label label_4SysTemp;

        public Label label_4DispalyTime;

        public Label label_4Watt_Hour;

        public Label label_4Wattage;

        public Label label_4DisplayCurrent;

        public Label label_4DispalyVoltage;

        public Label label_4_Time;

        public Label label_4_SysTemp;

        public Label label_4_WattHour;

        public Label label_4_Wattage;

        public Label label_4_Capacity;

        public Label label_4_Current;

        public Label label_4_Voltage;

        public Label label_4DisplayCapacity;

        private global::System.Windows.Forms.DataVisualization.Charting.Chart chart4;

        public Button button_4Start;

        private TableLayoutPanel tableLayoutPanel12;

        public Label label_4Cell6;

        public Label label_4Cell5;

        public Label label_4Cell1;

        public Label label_4Cell4;

        public Label label_4Cell2;

        public Label label_4Cell3;

        public Button button4;

        public ChargeWindow()
        {
            InitializeComponent();
        }

        public void set_button_start_enable()
        {
            button_1Start.Enabled = true;
            button_2Start.Enabled = true;
            button_3Start.Enabled = true;
            button_4Start.Enabled = true;
        }

        public void set_button_start_disable()
        {
            button_1Start.Enabled = false;
            button_2Start.Enabled = false;
            button_3Start.Enabled = false;
            button_4Start.Enabled = false;
        }

        public void ClearList(int id)
        {
            switch (id)
            {
                case 0:
                    chart1.Series[0].Points.Clear();
                    chart1.Series[1].Points.Clear();
                    chart1.ChartAreas[0].AxisX.ScaleView.Size = 5.0;
                    break;
                case 1:
                    chart2.Series[0].Points.Clear();
                    chart2.Series[1].Points.Clear();
                    chart2.ChartAreas[0].AxisX.ScaleView.Size = 5.0;
                    break;
                case 2:
                    chart3.Series[0].Points.Clear();
                    chart3.Series[1].Points.Clear();
                    chart3.ChartAreas[0].AxisX.ScaleView.Size = 5.0;
                    break;
                case 3:
                    chart4.Series[0].Points.Clear();
                    chart4.Series[1].Points.Clear();
                    chart4.ChartAreas[0].AxisX.ScaleView.Size = 5.0;
                    break;
            }
        }

        public void SetPointList(int id, double xPoint, double[] yPoint)
        {
            switch (id)
            {
                case 0:
                    if (xPoint / 60.0 >= 4.8)
                    {
                        chart1.ChartAreas[0].AxisX.ScaleView.Size = xPoint / 60.0 + 0.5;
                    }
                    chart1.Series[0].Points.AddXY(xPoint / 60.0, yPoint[1]);
                    chart1.Series[1].Points.AddXY(xPoint / 60.0, yPoint[0]);
                    SmoothLines(chart1.Series[0].Points, id);
                    break;
                case 1:
                    if (xPoint / 60.0 >= 4.8)
                    {
                        chart2.ChartAreas[0].AxisX.ScaleView.Size = xPoint / 60.0 + 0.5;
                    }
                    chart2.Series[0].Points.AddXY(xPoint / 60.0, yPoint[1]);
                    chart2.Series[1].Points.AddXY(xPoint / 60.0, yPoint[0]);
                    SmoothLines(chart2.Series[0].Points, id);
                    break;
                case 2:
                    if (xPoint / 60.0 >= 4.8)
                    {
                        chart3.ChartAreas[0].AxisX.ScaleView.Size = xPoint / 60.0 + 0.5;
                    }
                    chart3.Series[0].Points.AddXY(xPoint / 60.0, yPoint[1]);
                    chart3.Series[1].Points.AddXY(xPoint / 60.0, yPoint[0]);
                    SmoothLines(chart3.Series[0].Points, id);
                    break;
                case 3:
                    if (xPoint / 60.0 >= 4.8)
                    {
                        chart4.ChartAreas[0].AxisX.ScaleView.Size = xPoint / 60.0 + 0.5;
                    }
                    chart4.Series[0].Points.AddXY(xPoint / 60.0, yPoint[1]);
                    chart4.Series[1].Points.AddXY(xPoint / 60.0, yPoint[0]);
                    SmoothLines(chart4.Series[0].Points, id);
                    break;
            }
        }

        private void SmoothLines(DataPointCollection points, int id)
        {
            switch (id)
            {
                case 0:
                    foreach (DataPoint point in points)
                    {
                        if (point.YValues[0] > chart1_Y_max)
                        {
                            chart1_Y_max = point.YValues[0];
                        }
                        if (point.YValues[0] < chart1_Y_mini)
                        {
                            chart1_Y_mini = point.YValues[0];
                        }
                    }
                    chart1.ChartAreas[0].AxisY.Maximum = chart1_Y_max + 0.25;
                    if (chart1_Y_mini < 1.0)
                    {
                        chart1.ChartAreas[0].AxisY.Minimum = 0.0;
                    }
                    else
                    {
                        chart1.ChartAreas[0].AxisY.Minimum = chart1_Y_mini - 0.25;
                    }
                    break;
                case 1:
                    foreach (DataPoint point in points)
                    {
                        if (point.YValues[0] > chart2_Y_max)
                        {
                            chart2_Y_max = point.YValues[0];
                        }
                        if (point.YValues[0] < chart2_Y_mini)
                        {
                            chart2_Y_mini = point.YValues[0];
                        }
                    }
                    chart2.ChartAreas[0].AxisY.Maximum = chart2_Y_max + 0.25;
                    if (chart2_Y_mini < 1.0)
                    {
                        chart2.ChartAreas[0].AxisY.Minimum = 0.0;
                    }
                    else
                    {
                        chart2.ChartAreas[0].AxisY.Minimum = chart2_Y_mini - 0.25;
                    }
                    break;
                case 2:
                    foreach (DataPoint point in points)
                    {
                        if (point.YValues[0] > chart3_Y_max)
                        {
                            chart3_Y_max = point.YValues[0];
                        }
                        if (point.YValues[0] < chart3_Y_mini)
                        {
                            chart3_Y_mini = point.YValues[0];
                        }
                    }
                    chart3.ChartAreas[0].AxisY.Maximum = chart3_Y_max + 0.25;
                    if (chart3_Y_mini < 1.0)
                    {
                        chart3.ChartAreas[0].AxisY.Minimum = 0.0;
                    }
                    else
                    {
                        chart3.ChartAreas[0].AxisY.Minimum = chart3_Y_mini - 0.25;
                    }
                    break;
                case 3:
                    foreach (DataPoint point in points)
                    {
                        if (point.YValues[0] > chart4_Y_max)
                        {
                            chart4_Y_max = point.YValues[0];
                        }
                        if (point.YValues[0] < chart4_Y_mini)
                        {
                            chart4_Y_mini = point.YValues[0];
                        }
                    }
                    chart4.ChartAreas[0].AxisY.Maximum = chart4_Y_max + 0.25;
                    if (chart4_Y_mini < 1.0)
                    {
                        chart4.ChartAreas[0].AxisY.Minimum = 0.0;
                    }
                    else
                    {
                        chart4.ChartAreas[0].AxisY.Minimum = chart4_Y_mini - 0.25;
                    }
                    break;
            }
        }

        public static bool Delay(int delayTime)
        {
            DateTime start = DateTime.Now;
            int seconds;
            do
            {
                seconds = (DateTime.Now - start).Seconds;
                Application.DoEvents();
            }
            while (seconds < delayTime);
            return true;
        }

        private void button_Start_Click(object sender, EventArgs e)
        {
            if (!ChargeData.is_HomePage)
            {
                MessageBox.Show(Language_String.message_setting_page);
                return;
            }
            BatteryAnalyzer batteryAnalyzer = new BatteryAnalyzer();
            int soldId = 0;
            Button button = (Button)sender;
            Button settingButton = button1;
            if (ChargeData.sendCmdStatus != 2)
            {
                return;
            }
            if (button.Name == "button_1Start")
            {
                soldId = 0;
                settingButton = button1;
            }
            else if (button.Name == "button_2Start")
            {
                soldId = 1;
                settingButton = button2;
            }
            else if (button.Name == "button_3Start")
            {
                soldId = 2;
                settingButton = button3;
            }
            else if (button.Name == "button_4Start")
            {
                soldId = 3;
                settingButton = button4;
            }
            ChargeData.wh[soldId] = 0.0;
            ChargeData.last_time[soldId] = 0;
            ChargeData.soldId = soldId;
            if (ChargeData.bcharge[soldId])
            {
                ChargeData.bcharge[soldId] = false;
                ChargeData.StopCharge = true;
                settingButton.Enabled = true;
                button.Text = Language_String.chg_start_str;
                batteryAnalyzer.SleepControl(false);
                chart1_Y_max = 0.0;
                chart1_Y_mini = 999999.0;
                chart2_Y_max = 0.0;
                chart2_Y_mini = 999999.0;
                chart3_Y_max = 0.0;
                chart3_Y_mini = 999999.0;
                chart4_Y_max = 0.0;
                chart4_Y_mini = 999999.0;
                return;
            }
            Delay(1);
            ChargeData.bcharge[soldId] = true;
            ChargeData.StartCharge = true;
            settingButton.Enabled = false;
            button.Text = Language_String.chg_stop_str;
            batteryAnalyzer.SleepControl(true);
        }

        public void update_setting_button(int slot)
        {
            Button button = button1;
            string modeName = ((ChargeData.Type[slot] >= 4) ? ((ChargeData.Type[slot] >= 6) ? Language_String.pb_mode_str[ChargeData.Mode[slot]] : Language_String.ni_mode_str[ChargeData.Mode[slot]]) : Language_String.li_mode_str[ChargeData.Mode[slot]]);
            switch (slot)
            {
                case 0:
                    button = button1;
                    break;
                case 1:
                    button = button2;
                    break;
                case 2:
                    button = button3;
                    break;
                case 3:
                    button = button4;
                    break;
            }
            if (ChargeData.Type[slot] < 4 && ChargeData.Mode[slot] == 4)
            {
                if (ChargeData.Cur[slot] > DeviceDifferences.Lixx_paraller_current_max)
                {
                    ChargeData.Cur[slot] = DeviceDifferences.Lixx_paraller_current_max;
                }
            }
            else if (ChargeData.Cur[slot] > DeviceDifferences.charge_current_max)
            {
                ChargeData.Cur[slot] = DeviceDifferences.charge_current_max;
            }
            button.Text = Language_String.batt_type[ChargeData.Type[slot]] + " " + ChargeData.Cells[slot] + "S\n" + modeName + "\nC: " + (ChargeData.Cur[slot] / 1000f).ToString("0.0") + "A\nD: " + (ChargeData.dCur[slot] / 1000f).ToString("0.0") + "A";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            set.BattSetting(0);
            update_setting_button(0);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            set.BattSetting(1);
            update_setting_button(1);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            set.BattSetting(2);
            update_setting_button(2);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            set.BattSetting(3);
            update_setting_button(3);
        }

        private void ChargeWindow_Shown(object sender, EventArgs e)
        {
            update_setting_button(0);
            update_setting_button(1);
            update_setting_button(2);
            update_setting_button(3);
        }

        private void ChargeWindow_Load(object sender, EventArgs e)
        {
            button1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ChargeWindow));
            ChartArea chartArea = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Legend legend = new global::System.Windows.Forms.DataVisualization.Charting.Legend();
            global::System.Windows.Forms.DataVisualization.Charting.Series series = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            global::System.Windows.Forms.DataVisualization.Charting.Series series2 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            ChartArea chartArea2 = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new global::System.Windows.Forms.DataVisualization.Charting.Legend();
            global::System.Windows.Forms.DataVisualization.Charting.Series series3 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            global::System.Windows.Forms.DataVisualization.Charting.Series series4 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            ChartArea chartArea3 = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new global::System.Windows.Forms.DataVisualization.Charting.Legend();
            global::System.Windows.Forms.DataVisualization.Charting.Series series5 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            global::System.Windows.Forms.DataVisualization.Charting.Series series6 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            ChartArea chartArea4 = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new global::System.Windows.Forms.DataVisualization.Charting.Legend();
            global::System.Windows.Forms.DataVisualization.Charting.Series series7 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            global::System.Windows.Forms.DataVisualization.Charting.Series series8 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            button_1Start = new global::System.Windows.Forms.Button();
            label_1DispalyTime = new global::System.Windows.Forms.Label();
            label_1DisplayCurrent = new global::System.Windows.Forms.Label();
            label_1DispalyVoltage = new global::System.Windows.Forms.Label();
            label_1DisplayCapacity = new global::System.Windows.Forms.Label();
            label_1Watt_Hour = new global::System.Windows.Forms.Label();
            label_1Status = new global::System.Windows.Forms.Label();
            button1 = new global::System.Windows.Forms.Button();
            label3 = new global::System.Windows.Forms.Label();
            label_1Cell1 = new global::System.Windows.Forms.Label();
            label_1Cell2 = new global::System.Windows.Forms.Label();
            label_1Cell3 = new global::System.Windows.Forms.Label();
            label_1Cell4 = new global::System.Windows.Forms.Label();
            label_1Cell5 = new global::System.Windows.Forms.Label();
            label_1Cell6 = new global::System.Windows.Forms.Label();
            label_1SysTemp = new global::System.Windows.Forms.Label();
            chart1 = new global::System.Windows.Forms.DataVisualization.Charting.Chart();
            label_1Wattage = new global::System.Windows.Forms.Label();
            tableLayoutPanel2 = new TableLayoutPanel();
            panelA = new global::System.Windows.Forms.Panel();
            tableLayoutPanel4 = new TableLayoutPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            label_1_Time = new global::System.Windows.Forms.Label();
            label_1_SysTemp = new global::System.Windows.Forms.Label();
            label_1_WattHour = new global::System.Windows.Forms.Label();
            label_1_Wattage = new global::System.Windows.Forms.Label();
            label_1_Capacity = new global::System.Windows.Forms.Label();
            label_1_Voltage = new global::System.Windows.Forms.Label();
            label_1_Current = new global::System.Windows.Forms.Label();
            TabControl1 = new global::System.Windows.Forms.TabControl();
            tabPageA = new global::System.Windows.Forms.TabPage();
            tabPageB = new global::System.Windows.Forms.TabPage();
            panelB = new global::System.Windows.Forms.Panel();
            tableLayoutPanel6 = new TableLayoutPanel();
            label24 = new global::System.Windows.Forms.Label();
            label_2Status = new global::System.Windows.Forms.Label();
            tableLayoutPanel5 = new TableLayoutPanel();
            label_2SysTemp = new global::System.Windows.Forms.Label();
            label_2DispalyTime = new global::System.Windows.Forms.Label();
            label_2Watt_Hour = new global::System.Windows.Forms.Label();
            label_2Wattage = new global::System.Windows.Forms.Label();
            label_2DisplayCurrent = new global::System.Windows.Forms.Label();
            label_2DispalyVoltage = new global::System.Windows.Forms.Label();
            label_2_Time = new global::System.Windows.Forms.Label();
            label_2_SysTemp = new global::System.Windows.Forms.Label();
            label_2_WattHour = new global::System.Windows.Forms.Label();
            label_2_Wattage = new global::System.Windows.Forms.Label();
            label_2_Capacity = new global::System.Windows.Forms.Label();
            label_2_Current = new global::System.Windows.Forms.Label();
            label_2_Voltage = new global::System.Windows.Forms.Label();
            label_2DisplayCapacity = new global::System.Windows.Forms.Label();
            chart2 = new global::System.Windows.Forms.DataVisualization.Charting.Chart();
            button_2Start = new global::System.Windows.Forms.Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            label_2Cell6 = new global::System.Windows.Forms.Label();
            label_2Cell5 = new global::System.Windows.Forms.Label();
            label_2Cell1 = new global::System.Windows.Forms.Label();
            label_2Cell4 = new global::System.Windows.Forms.Label();
            label_2Cell2 = new global::System.Windows.Forms.Label();
            label_2Cell3 = new global::System.Windows.Forms.Label();
            button2 = new global::System.Windows.Forms.Button();
            tabPageC = new global::System.Windows.Forms.TabPage();
            panel1 = new global::System.Windows.Forms.Panel();
            tableLayoutPanel7 = new TableLayoutPanel();
            label1 = new global::System.Windows.Forms.Label();
            label_3Status = new global::System.Windows.Forms.Label();
            tableLayoutPanel8 = new TableLayoutPanel();
            label_3SysTemp = new global::System.Windows.Forms.Label();
            label_3DispalyTime = new global::System.Windows.Forms.Label();
            label_3Watt_Hour = new global::System.Windows.Forms.Label();
            label_3Wattage = new global::System.Windows.Forms.Label();
            label_3DisplayCurrent = new global::System.Windows.Forms.Label();
            label_3DispalyVoltage = new global::System.Windows.Forms.Label();
            label_3_Time = new global::System.Windows.Forms.Label();
            label_3_SysTemp = new global::System.Windows.Forms.Label();
            label_3_WattHour = new global::System.Windows.Forms.Label();
            label_3_Wattage = new global::System.Windows.Forms.Label();
            label_3_Capacity = new global::System.Windows.Forms.Label();
            label_3_Current = new global::System.Windows.Forms.Label();
            label_3_Voltage = new global::System.Windows.Forms.Label();
            label_3DisplayCapacity = new global::System.Windows.Forms.Label();
            chart3 = new global::System.Windows.Forms.DataVisualization.Charting.Chart();
            button_3Start = new global::System.Windows.Forms.Button();
            tableLayoutPanel9 = new TableLayoutPanel();
            label_3Cell6 = new global::System.Windows.Forms.Label();
            label_3Cell5 = new global::System.Windows.Forms.Label();
            label_3Cell1 = new global::System.Windows.Forms.Label();
            label_3Cell4 = new global::System.Windows.Forms.Label();
            label_3Cell2 = new global::System.Windows.Forms.Label();
            label_3Cell3 = new global::System.Windows.Forms.Label();
            button3 = new global::System.Windows.Forms.Button();
            tabPageD = new global::System.Windows.Forms.TabPage();
            panel2 = new global::System.Windows.Forms.Panel();
            tableLayoutPanel10 = new TableLayoutPanel();
            label39 = new global::System.Windows.Forms.Label();
            label_4Status = new global::System.Windows.Forms.Label();
            tableLayoutPanel11 = new TableLayoutPanel();
            label_4SysTemp = new global::System.Windows.Forms.Label();
            label_4DispalyTime = new global::System.Windows.Forms.Label();
            label_4Watt_Hour = new global::System.Windows.Forms.Label();
            label_4Wattage = new global::System.Windows.Forms.Label();
            label_4DisplayCurrent = new global::System.Windows.Forms.Label();
            label_4DispalyVoltage = new global::System.Windows.Forms.Label();
            label_4_Time = new global::System.Windows.Forms.Label();
            label_4_SysTemp = new global::System.Windows.Forms.Label();
            label_4_WattHour = new global::System.Windows.Forms.Label();
            label_4_Wattage = new global::System.Windows.Forms.Label();
            label_4_Capacity = new global::System.Windows.Forms.Label();
            label_4_Current = new global::System.Windows.Forms.Label();
            label_4_Voltage = new global::System.Windows.Forms.Label();
            label_4DisplayCapacity = new global::System.Windows.Forms.Label();
            chart4 = new global::System.Windows.Forms.DataVisualization.Charting.Chart();
            button_4Start = new global::System.Windows.Forms.Button();
            tableLayoutPanel12 = new TableLayoutPanel();
            label_4Cell6 = new global::System.Windows.Forms.Label();
            label_4Cell5 = new global::System.Windows.Forms.Label();
            label_4Cell1 = new global::System.Windows.Forms.Label();
            label_4Cell4 = new global::System.Windows.Forms.Label();
            label_4Cell2 = new global::System.Windows.Forms.Label();
            label_4Cell3 = new global::System.Windows.Forms.Label();
            button4 = new global::System.Windows.Forms.Button();
            ((ISupportInitialize)chart1).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            panelA.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            TabControl1.SuspendLayout();
            tabPageA.SuspendLayout();
            tabPageB.SuspendLayout();
            panelB.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((ISupportInitialize)chart2).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            tabPageC.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            ((ISupportInitialize)chart3).BeginInit();
            tableLayoutPanel9.SuspendLayout();
            tabPageD.SuspendLayout();
            panel2.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            ((ISupportInitialize)chart4).BeginInit();
            tableLayoutPanel12.SuspendLayout();
            SuspendLayout();
            button_1Start.BackColor = global::System.Drawing.Color.FromArgb(150, 150, 150);
            componentResourceManager.ApplyResources(button_1Start, "button_1Start");
            button_1Start.ForeColor = global::System.Drawing.Color.Black;
            button_1Start.Name = "button_1Start";
            button_1Start.UseVisualStyleBackColor = false;
            button_1Start.Click += new global::System.EventHandler(button_Start_Click);
            componentResourceManager.ApplyResources(label_1DispalyTime, "label_1DispalyTime");
            label_1DispalyTime.ForeColor = global::System.Drawing.Color.Gray;
            label_1DispalyTime.Name = "label_1DispalyTime";
            componentResourceManager.ApplyResources(label_1DisplayCurrent, "label_1DisplayCurrent");
            label_1DisplayCurrent.ForeColor = global::System.Drawing.Color.Gray;
            label_1DisplayCurrent.Name = "label_1DisplayCurrent";
            componentResourceManager.ApplyResources(label_1DispalyVoltage, "label_1DispalyVoltage");
            label_1DispalyVoltage.ForeColor = global::System.Drawing.Color.Gray;
            label_1DispalyVoltage.Name = "label_1DispalyVoltage";
            componentResourceManager.ApplyResources(label_1DisplayCapacity, "label_1DisplayCapacity");
            label_1DisplayCapacity.ForeColor = global::System.Drawing.Color.Gray;
            label_1DisplayCapacity.Name = "label_1DisplayCapacity";
            componentResourceManager.ApplyResources(label_1Watt_Hour, "label_1Watt_Hour");
            label_1Watt_Hour.ForeColor = global::System.Drawing.Color.Gray;
            label_1Watt_Hour.Name = "label_1Watt_Hour";
            componentResourceManager.ApplyResources(label_1Status, "label_1Status");
            label_1Status.ForeColor = global::System.Drawing.Color.Black;
            label_1Status.Name = "label_1Status";
            button1.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            componentResourceManager.ApplyResources(button1, "button1");
            button1.ForeColor = global::System.Drawing.Color.Black;
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new global::System.EventHandler(button1_Click);
            componentResourceManager.ApplyResources(label3, "label3");
            label3.ForeColor = global::System.Drawing.Color.Gray;
            label3.Name = "label3";
            componentResourceManager.ApplyResources(label_1Cell1, "label_1Cell1");
            label_1Cell1.ForeColor = global::System.Drawing.Color.Gray;
            label_1Cell1.Name = "label_1Cell1";
            componentResourceManager.ApplyResources(label_1Cell2, "label_1Cell2");
            label_1Cell2.ForeColor = global::System.Drawing.Color.Gray;
            label_1Cell2.Name = "label_1Cell2";
            componentResourceManager.ApplyResources(label_1Cell3, "label_1Cell3");
            label_1Cell3.ForeColor = global::System.Drawing.Color.Gray;
            label_1Cell3.Name = "label_1Cell3";
            componentResourceManager.ApplyResources(label_1Cell4, "label_1Cell4");
            label_1Cell4.ForeColor = global::System.Drawing.Color.Gray;
            label_1Cell4.Name = "label_1Cell4";
            componentResourceManager.ApplyResources(label_1Cell5, "label_1Cell5");
            label_1Cell5.ForeColor = global::System.Drawing.Color.Gray;
            label_1Cell5.Name = "label_1Cell5";
            componentResourceManager.ApplyResources(label_1Cell6, "label_1Cell6");
            label_1Cell6.ForeColor = global::System.Drawing.Color.Gray;
            label_1Cell6.Name = "label_1Cell6";
            componentResourceManager.ApplyResources(label_1SysTemp, "label_1SysTemp");
            label_1SysTemp.ForeColor = global::System.Drawing.Color.Gray;
            label_1SysTemp.Name = "label_1SysTemp";
            chart1.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            chart1.BackSecondaryColor = global::System.Drawing.Color.White;
            chart1.BorderlineColor = global::System.Drawing.Color.MidnightBlue;
            chart1.BorderlineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chart1.BorderSkin.BackColor = global::System.Drawing.Color.Transparent;
            chart1.BorderSkin.BorderDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chart1.BorderSkin.PageColor = global::System.Drawing.Color.Azure;
            chartArea.AxisX.IntervalAutoMode = global::System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea.AxisX.IsLabelAutoFit = false;
            chartArea.AxisX.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea.AxisX.MajorGrid.IntervalType = global::System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea.AxisX.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea.AxisX.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea.AxisX.MajorTickMark.IntervalType = global::System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea.AxisX.ScaleView.Size = 5.0;
            chartArea.AxisX.ScrollBar.Enabled = false;
            chartArea.AxisX.TitleFont = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea.AxisX2.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea.AxisY.IsLabelAutoFit = false;
            chartArea.AxisY.IsStartedFromZero = false;
            chartArea.AxisY.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea.AxisY.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea.AxisY.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea.AxisY.Maximum = 100.0;
            chartArea.AxisY.Minimum = 0.0;
            chartArea.AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea.AxisY2.IntervalAutoMode = global::System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea.AxisY2.IsLabelAutoFit = false;
            chartArea.AxisY2.IsStartedFromZero = false;
            chartArea.AxisY2.LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.WordWrap;
            chartArea.AxisY2.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea.AxisY2.MajorGrid.Enabled = false;
            chartArea.AxisY2.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea.AxisY2.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea.AxisY2.Minimum = 0.0;
            chartArea.BackColor = global::System.Drawing.Color.Transparent;
            chartArea.BackSecondaryColor = global::System.Drawing.Color.White;
            chartArea.Name = "ChartArea1";
            chartArea.Position.Auto = false;
            chartArea.Position.Height = 95f;
            chartArea.Position.Width = 100f;
            chartArea.Position.Y = 5f;
            chart1.ChartAreas.Add(chartArea);
            legend.BackColor = global::System.Drawing.Color.Transparent;
            legend.BorderDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            legend.DockedToChartArea = "ChartArea1";
            legend.Docking = global::System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend.Font = new global::System.Drawing.Font("Arial", 8f);
            legend.IsTextAutoFit = false;
            legend.Name = "Legend1";
            legend.Position.Auto = false;
            legend.Position.Height = 15.094339f;
            legend.Position.Width = 16.77215f;
            legend.Position.X = 8.567552f;
            chart1.Legends.Add(legend);
            componentResourceManager.ApplyResources(chart1, "chart1");
            chart1.Name = "chart1";
            series.BackSecondaryColor = global::System.Drawing.Color.White;
            series.BorderColor = global::System.Drawing.Color.Red;
            series.ChartArea = "ChartArea1";
            series.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series.Color = global::System.Drawing.Color.Blue;
            series.Legend = "Legend1";
            series.Name = "V";
            series.ShadowColor = global::System.Drawing.Color.Silver;
            series.SmartLabelStyle.CalloutLineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series.XValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series.YValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            series2.BorderColor = global::System.Drawing.Color.Transparent;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = global::System.Drawing.Color.Red;
            series2.Legend = "Legend1";
            series2.Name = "A";
            series2.XValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series2.YAxisType = global::System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series2.YValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            chart1.Series.Add(series);
            chart1.Series.Add(series2);
            componentResourceManager.ApplyResources(label_1Wattage, "label_1Wattage");
            label_1Wattage.ForeColor = global::System.Drawing.Color.Gray;
            label_1Wattage.Name = "label_1Wattage";
            componentResourceManager.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(label_1Cell6, 0, 5);
            tableLayoutPanel2.Controls.Add(label_1Cell1, 0, 0);
            tableLayoutPanel2.Controls.Add(label_1Cell5, 0, 4);
            tableLayoutPanel2.Controls.Add(label_1Cell2, 0, 1);
            tableLayoutPanel2.Controls.Add(label_1Cell4, 0, 3);
            tableLayoutPanel2.Controls.Add(label_1Cell3, 0, 2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            panelA.Controls.Add(tableLayoutPanel4);
            panelA.Controls.Add(tableLayoutPanel3);
            panelA.Controls.Add(chart1);
            panelA.Controls.Add(tableLayoutPanel2);
            panelA.Controls.Add(button_1Start);
            panelA.Controls.Add(button1);
            componentResourceManager.ApplyResources(panelA, "panelA");
            panelA.Name = "panelA";
            componentResourceManager.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(label3, 0, 0);
            tableLayoutPanel4.Controls.Add(label_1Status, 1, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            componentResourceManager.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(label_1DispalyTime, 5, 1);
            tableLayoutPanel3.Controls.Add(label_1_Time, 4, 1);
            tableLayoutPanel3.Controls.Add(label_1SysTemp, 3, 1);
            tableLayoutPanel3.Controls.Add(label_1_SysTemp, 2, 1);
            tableLayoutPanel3.Controls.Add(label_1_WattHour, 0, 1);
            tableLayoutPanel3.Controls.Add(label_1Watt_Hour, 1, 1);
            tableLayoutPanel3.Controls.Add(label_1Wattage, 7, 0);
            tableLayoutPanel3.Controls.Add(label_1_Wattage, 6, 0);
            tableLayoutPanel3.Controls.Add(label_1_Capacity, 4, 0);
            tableLayoutPanel3.Controls.Add(label_1DisplayCurrent, 3, 0);
            tableLayoutPanel3.Controls.Add(label_1_Voltage, 0, 0);
            tableLayoutPanel3.Controls.Add(label_1DispalyVoltage, 1, 0);
            tableLayoutPanel3.Controls.Add(label_1DisplayCapacity, 5, 0);
            tableLayoutPanel3.Controls.Add(label_1_Current, 2, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            componentResourceManager.ApplyResources(label_1_Time, "label_1_Time");
            label_1_Time.ForeColor = global::System.Drawing.Color.Gray;
            label_1_Time.Name = "label_1_Time";
            componentResourceManager.ApplyResources(label_1_SysTemp, "label_1_SysTemp");
            label_1_SysTemp.ForeColor = global::System.Drawing.Color.Gray;
            label_1_SysTemp.Name = "label_1_SysTemp";
            componentResourceManager.ApplyResources(label_1_WattHour, "label_1_WattHour");
            label_1_WattHour.ForeColor = global::System.Drawing.Color.Gray;
            label_1_WattHour.Name = "label_1_WattHour";
            componentResourceManager.ApplyResources(label_1_Wattage, "label_1_Wattage");
            label_1_Wattage.ForeColor = global::System.Drawing.Color.Gray;
            label_1_Wattage.Name = "label_1_Wattage";
            componentResourceManager.ApplyResources(label_1_Capacity, "label_1_Capacity");
            label_1_Capacity.ForeColor = global::System.Drawing.Color.Gray;
            label_1_Capacity.Name = "label_1_Capacity";
            componentResourceManager.ApplyResources(label_1_Voltage, "label_1_Voltage");
            label_1_Voltage.ForeColor = global::System.Drawing.Color.Gray;
            label_1_Voltage.Name = "label_1_Voltage";
            componentResourceManager.ApplyResources(label_1_Current, "label_1_Current");
            label_1_Current.ForeColor = global::System.Drawing.Color.Gray;
            label_1_Current.Name = "label_1_Current";
            componentResourceManager.ApplyResources(TabControl1, "TabControl1");
            TabControl1.Controls.Add(tabPageA);
            TabControl1.Controls.Add(tabPageB);
            TabControl1.Controls.Add(tabPageC);
            TabControl1.Controls.Add(tabPageD);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            tabPageA.BackColor = global::System.Drawing.Color.Transparent;
            tabPageA.Controls.Add(panelA);
            tabPageA.ForeColor = global::System.Drawing.Color.Gray;
            componentResourceManager.ApplyResources(tabPageA, "tabPageA");
            tabPageA.Name = "tabPageA";
            tabPageB.Controls.Add(panelB);
            componentResourceManager.ApplyResources(tabPageB, "tabPageB");
            tabPageB.Name = "tabPageB";
            tabPageB.UseVisualStyleBackColor = true;
            panelB.Controls.Add(tableLayoutPanel6);
            panelB.Controls.Add(tableLayoutPanel5);
            panelB.Controls.Add(chart2);
            panelB.Controls.Add(button_2Start);
            panelB.Controls.Add(tableLayoutPanel1);
            panelB.Controls.Add(button2);
            componentResourceManager.ApplyResources(panelB, "panelB");
            panelB.Name = "panelB";
            componentResourceManager.ApplyResources(tableLayoutPanel6, "tableLayoutPanel6");
            tableLayoutPanel6.Controls.Add(label24, 0, 0);
            tableLayoutPanel6.Controls.Add(label_2Status, 1, 0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            componentResourceManager.ApplyResources(label24, "label24");
            label24.ForeColor = global::System.Drawing.Color.Gray;
            label24.Name = "label24";
            componentResourceManager.ApplyResources(label_2Status, "label_2Status");
            label_2Status.ForeColor = global::System.Drawing.Color.Black;
            label_2Status.Name = "label_2Status";
            componentResourceManager.ApplyResources(tableLayoutPanel5, "tableLayoutPanel5");
            tableLayoutPanel5.Controls.Add(label_2SysTemp, 3, 1);
            tableLayoutPanel5.Controls.Add(label_2DispalyTime, 5, 1);
            tableLayoutPanel5.Controls.Add(label_2Watt_Hour, 1, 1);
            tableLayoutPanel5.Controls.Add(label_2Wattage, 7, 0);
            tableLayoutPanel5.Controls.Add(label_2DisplayCurrent, 3, 0);
            tableLayoutPanel5.Controls.Add(label_2DispalyVoltage, 1, 0);
            tableLayoutPanel5.Controls.Add(label_2_Time, 4, 1);
            tableLayoutPanel5.Controls.Add(label_2_SysTemp, 2, 1);
            tableLayoutPanel5.Controls.Add(label_2_WattHour, 0, 1);
            tableLayoutPanel5.Controls.Add(label_2_Wattage, 6, 0);
            tableLayoutPanel5.Controls.Add(label_2_Capacity, 4, 0);
            tableLayoutPanel5.Controls.Add(label_2_Current, 2, 0);
            tableLayoutPanel5.Controls.Add(label_2_Voltage, 0, 0);
            tableLayoutPanel5.Controls.Add(label_2DisplayCapacity, 5, 0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            componentResourceManager.ApplyResources(label_2SysTemp, "label_2SysTemp");
            label_2SysTemp.ForeColor = global::System.Drawing.Color.Gray;
            label_2SysTemp.Name = "label_2SysTemp";
            componentResourceManager.ApplyResources(label_2DispalyTime, "label_2DispalyTime");
            label_2DispalyTime.ForeColor = global::System.Drawing.Color.Gray;
            label_2DispalyTime.Name = "label_2DispalyTime";
            componentResourceManager.ApplyResources(label_2Watt_Hour, "label_2Watt_Hour");
            label_2Watt_Hour.ForeColor = global::System.Drawing.Color.Gray;
            label_2Watt_Hour.Name = "label_2Watt_Hour";
            componentResourceManager.ApplyResources(label_2Wattage, "label_2Wattage");
            label_2Wattage.ForeColor = global::System.Drawing.Color.Gray;
            label_2Wattage.Name = "label_2Wattage";
            componentResourceManager.ApplyResources(label_2DisplayCurrent, "label_2DisplayCurrent");
            label_2DisplayCurrent.ForeColor = global::System.Drawing.Color.Gray;
            label_2DisplayCurrent.Name = "label_2DisplayCurrent";
            componentResourceManager.ApplyResources(label_2DispalyVoltage, "label_2DispalyVoltage");
            label_2DispalyVoltage.ForeColor = global::System.Drawing.Color.Gray;
            label_2DispalyVoltage.Name = "label_2DispalyVoltage";
            componentResourceManager.ApplyResources(label_2_Time, "label_2_Time");
            label_2_Time.ForeColor = global::System.Drawing.Color.Gray;
            label_2_Time.Name = "label_2_Time";
            componentResourceManager.ApplyResources(label_2_SysTemp, "label_2_SysTemp");
            label_2_SysTemp.ForeColor = global::System.Drawing.Color.Gray;
            label_2_SysTemp.Name = "label_2_SysTemp";
            componentResourceManager.ApplyResources(label_2_WattHour, "label_2_WattHour");
            label_2_WattHour.ForeColor = global::System.Drawing.Color.Gray;
            label_2_WattHour.Name = "label_2_WattHour";
            componentResourceManager.ApplyResources(label_2_Wattage, "label_2_Wattage");
            label_2_Wattage.ForeColor = global::System.Drawing.Color.Gray;
            label_2_Wattage.Name = "label_2_Wattage";
            componentResourceManager.ApplyResources(label_2_Capacity, "label_2_Capacity");
            label_2_Capacity.ForeColor = global::System.Drawing.Color.Gray;
            label_2_Capacity.Name = "label_2_Capacity";
            componentResourceManager.ApplyResources(label_2_Current, "label_2_Current");
            label_2_Current.ForeColor = global::System.Drawing.Color.Gray;
            label_2_Current.Name = "label_2_Current";
            componentResourceManager.ApplyResources(label_2_Voltage, "label_2_Voltage");
            label_2_Voltage.ForeColor = global::System.Drawing.Color.Gray;
            label_2_Voltage.Name = "label_2_Voltage";
            componentResourceManager.ApplyResources(label_2DisplayCapacity, "label_2DisplayCapacity");
            label_2DisplayCapacity.ForeColor = global::System.Drawing.Color.Gray;
            label_2DisplayCapacity.Name = "label_2DisplayCapacity";
            chart2.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            chart2.BackSecondaryColor = global::System.Drawing.Color.White;
            chart2.BorderlineColor = global::System.Drawing.Color.MidnightBlue;
            chart2.BorderlineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chart2.BorderSkin.BackColor = global::System.Drawing.Color.Transparent;
            chart2.BorderSkin.BorderDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chart2.BorderSkin.PageColor = global::System.Drawing.Color.Azure;
            chartArea2.AxisX.IntervalAutoMode = global::System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea2.AxisX.IsLabelAutoFit = false;
            chartArea2.AxisX.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea2.AxisX.MajorGrid.IntervalType = global::System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea2.AxisX.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea2.AxisX.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea2.AxisX.MajorTickMark.IntervalType = global::System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.Minimum = 0.0;
            chartArea2.AxisX.ScaleView.Size = 5.0;
            chartArea2.AxisX.ScrollBar.Enabled = false;
            chartArea2.AxisX.TitleFont = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea2.AxisX2.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.IsStartedFromZero = false;
            chartArea2.AxisY.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea2.AxisY.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea2.AxisY.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea2.AxisY.Maximum = 100.0;
            chartArea2.AxisY.Minimum = 0.0;
            chartArea2.AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea2.AxisY2.IntervalAutoMode = global::System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea2.AxisY2.IsLabelAutoFit = false;
            chartArea2.AxisY2.IsStartedFromZero = false;
            chartArea2.AxisY2.LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.WordWrap;
            chartArea2.AxisY2.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea2.AxisY2.MajorGrid.Enabled = false;
            chartArea2.AxisY2.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea2.AxisY2.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY2.Minimum = 0.0;
            chartArea2.BackColor = global::System.Drawing.Color.Transparent;
            chartArea2.BackSecondaryColor = global::System.Drawing.Color.White;
            chartArea2.Name = "ChartArea1";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 95f;
            chartArea2.Position.Width = 100f;
            chartArea2.Position.Y = 5f;
            chart2.ChartAreas.Add(chartArea2);
            legend2.BackColor = global::System.Drawing.Color.Transparent;
            legend2.BorderDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Docking = global::System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend2.Font = new global::System.Drawing.Font("Arial", 8f);
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            legend2.Position.Auto = false;
            legend2.Position.Height = 15.094339f;
            legend2.Position.Width = 16.77215f;
            legend2.Position.X = 8.567552f;
            chart2.Legends.Add(legend2);
            componentResourceManager.ApplyResources(chart2, "chart2");
            chart2.Name = "chart2";
            series3.BackSecondaryColor = global::System.Drawing.Color.White;
            series3.BorderColor = global::System.Drawing.Color.Red;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = global::System.Drawing.Color.Blue;
            series3.Legend = "Legend1";
            series3.Name = "V";
            series3.ShadowColor = global::System.Drawing.Color.Silver;
            series3.SmartLabelStyle.CalloutLineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series3.XValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series3.YValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            series4.BorderColor = global::System.Drawing.Color.Transparent;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = global::System.Drawing.Color.Red;
            series4.Legend = "Legend1";
            series4.Name = "A";
            series4.XValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series4.YAxisType = global::System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series4.YValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            chart2.Series.Add(series3);
            chart2.Series.Add(series4);
            button_2Start.BackColor = global::System.Drawing.Color.FromArgb(150, 150, 150);
            componentResourceManager.ApplyResources(button_2Start, "button_2Start");
            button_2Start.ForeColor = global::System.Drawing.Color.Black;
            button_2Start.Name = "button_2Start";
            button_2Start.UseVisualStyleBackColor = false;
            button_2Start.Click += new global::System.EventHandler(button_Start_Click);
            componentResourceManager.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(label_2Cell6, 0, 5);
            tableLayoutPanel1.Controls.Add(label_2Cell5, 0, 4);
            tableLayoutPanel1.Controls.Add(label_2Cell1, 0, 0);
            tableLayoutPanel1.Controls.Add(label_2Cell4, 0, 3);
            tableLayoutPanel1.Controls.Add(label_2Cell2, 0, 1);
            tableLayoutPanel1.Controls.Add(label_2Cell3, 0, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            componentResourceManager.ApplyResources(label_2Cell6, "label_2Cell6");
            label_2Cell6.ForeColor = global::System.Drawing.Color.Gray;
            label_2Cell6.Name = "label_2Cell6";
            componentResourceManager.ApplyResources(label_2Cell5, "label_2Cell5");
            label_2Cell5.ForeColor = global::System.Drawing.Color.Gray;
            label_2Cell5.Name = "label_2Cell5";
            componentResourceManager.ApplyResources(label_2Cell1, "label_2Cell1");
            label_2Cell1.ForeColor = global::System.Drawing.Color.Gray;
            label_2Cell1.Name = "label_2Cell1";
            componentResourceManager.ApplyResources(label_2Cell4, "label_2Cell4");
            label_2Cell4.ForeColor = global::System.Drawing.Color.Gray;
            label_2Cell4.Name = "label_2Cell4";
            componentResourceManager.ApplyResources(label_2Cell2, "label_2Cell2");
            label_2Cell2.ForeColor = global::System.Drawing.Color.Gray;
            label_2Cell2.Name = "label_2Cell2";
            componentResourceManager.ApplyResources(label_2Cell3, "label_2Cell3");
            label_2Cell3.ForeColor = global::System.Drawing.Color.Gray;
            label_2Cell3.Name = "label_2Cell3";
            button2.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            componentResourceManager.ApplyResources(button2, "button2");
            button2.ForeColor = global::System.Drawing.Color.Black;
            button2.Name = "button2";
            button2.UseVisualStyleBackColor = false;
            button2.Click += new global::System.EventHandler(button2_Click);
            tabPageC.Controls.Add(panel1);
            componentResourceManager.ApplyResources(tabPageC, "tabPageC");
            tabPageC.Name = "tabPageC";
            tabPageC.UseVisualStyleBackColor = true;
            panel1.Controls.Add(tableLayoutPanel7);
            panel1.Controls.Add(tableLayoutPanel8);
            panel1.Controls.Add(chart3);
            panel1.Controls.Add(button_3Start);
            panel1.Controls.Add(tableLayoutPanel9);
            panel1.Controls.Add(button3);
            componentResourceManager.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            componentResourceManager.ApplyResources(tableLayoutPanel7, "tableLayoutPanel7");
            tableLayoutPanel7.Controls.Add(label1, 0, 0);
            tableLayoutPanel7.Controls.Add(label_3Status, 1, 0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            componentResourceManager.ApplyResources(label1, "label1");
            label1.ForeColor = global::System.Drawing.Color.Gray;
            label1.Name = "label1";
            componentResourceManager.ApplyResources(label_3Status, "label_3Status");
            label_3Status.ForeColor = global::System.Drawing.Color.Black;
            label_3Status.Name = "label_3Status";
            componentResourceManager.ApplyResources(tableLayoutPanel8, "tableLayoutPanel8");
            tableLayoutPanel8.Controls.Add(label_3SysTemp, 3, 1);
            tableLayoutPanel8.Controls.Add(label_3DispalyTime, 5, 1);
            tableLayoutPanel8.Controls.Add(label_3Watt_Hour, 1, 1);
            tableLayoutPanel8.Controls.Add(label_3Wattage, 7, 0);
            tableLayoutPanel8.Controls.Add(label_3DisplayCurrent, 3, 0);
            tableLayoutPanel8.Controls.Add(label_3DispalyVoltage, 1, 0);
            tableLayoutPanel8.Controls.Add(label_3_Time, 4, 1);
            tableLayoutPanel8.Controls.Add(label_3_SysTemp, 2, 1);
            tableLayoutPanel8.Controls.Add(label_3_WattHour, 0, 1);
            tableLayoutPanel8.Controls.Add(label_3_Wattage, 6, 0);
            tableLayoutPanel8.Controls.Add(label_3_Capacity, 4, 0);
            tableLayoutPanel8.Controls.Add(label_3_Current, 2, 0);
            tableLayoutPanel8.Controls.Add(label_3_Voltage, 0, 0);
            tableLayoutPanel8.Controls.Add(label_3DisplayCapacity, 5, 0);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            componentResourceManager.ApplyResources(label_3SysTemp, "label_3SysTemp");
            label_3SysTemp.ForeColor = global::System.Drawing.Color.Gray;
            label_3SysTemp.Name = "label_3SysTemp";
            componentResourceManager.ApplyResources(label_3DispalyTime, "label_3DispalyTime");
            label_3DispalyTime.ForeColor = global::System.Drawing.Color.Gray;
            label_3DispalyTime.Name = "label_3DispalyTime";
            componentResourceManager.ApplyResources(label_3Watt_Hour, "label_3Watt_Hour");
            label_3Watt_Hour.ForeColor = global::System.Drawing.Color.Gray;
            label_3Watt_Hour.Name = "label_3Watt_Hour";
            componentResourceManager.ApplyResources(label_3Wattage, "label_3Wattage");
            label_3Wattage.ForeColor = global::System.Drawing.Color.Gray;
            label_3Wattage.Name = "label_3Wattage";
            componentResourceManager.ApplyResources(label_3DisplayCurrent, "label_3DisplayCurrent");
            label_3DisplayCurrent.ForeColor = global::System.Drawing.Color.Gray;
            label_3DisplayCurrent.Name = "label_3DisplayCurrent";
            componentResourceManager.ApplyResources(label_3DispalyVoltage, "label_3DispalyVoltage");
            label_3DispalyVoltage.ForeColor = global::System.Drawing.Color.Gray;
            label_3DispalyVoltage.Name = "label_3DispalyVoltage";
            componentResourceManager.ApplyResources(label_3_Time, "label_3_Time");
            label_3_Time.ForeColor = global::System.Drawing.Color.Gray;
            label_3_Time.Name = "label_3_Time";
            componentResourceManager.ApplyResources(label_3_SysTemp, "label_3_SysTemp");
            label_3_SysTemp.ForeColor = global::System.Drawing.Color.Gray;
            label_3_SysTemp.Name = "label_3_SysTemp";
            componentResourceManager.ApplyResources(label_3_WattHour, "label_3_WattHour");
            label_3_WattHour.ForeColor = global::System.Drawing.Color.Gray;
            label_3_WattHour.Name = "label_3_WattHour";
            componentResourceManager.ApplyResources(label_3_Wattage, "label_3_Wattage");
            label_3_Wattage.ForeColor = global::System.Drawing.Color.Gray;
            label_3_Wattage.Name = "label_3_Wattage";
            componentResourceManager.ApplyResources(label_3_Capacity, "label_3_Capacity");
            label_3_Capacity.ForeColor = global::System.Drawing.Color.Gray;
            label_3_Capacity.Name = "label_3_Capacity";
            componentResourceManager.ApplyResources(label_3_Current, "label_3_Current");
            label_3_Current.ForeColor = global::System.Drawing.Color.Gray;
            label_3_Current.Name = "label_3_Current";
            componentResourceManager.ApplyResources(label_3_Voltage, "label_3_Voltage");
            label_3_Voltage.ForeColor = global::System.Drawing.Color.Gray;
            label_3_Voltage.Name = "label_3_Voltage";
            componentResourceManager.ApplyResources(label_3DisplayCapacity, "label_3DisplayCapacity");
            label_3DisplayCapacity.ForeColor = global::System.Drawing.Color.Gray;
            label_3DisplayCapacity.Name = "label_3DisplayCapacity";
            chart3.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            chart3.BackSecondaryColor = global::System.Drawing.Color.White;
            chart3.BorderlineColor = global::System.Drawing.Color.MidnightBlue;
            chart3.BorderlineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chart3.BorderSkin.BackColor = global::System.Drawing.Color.Transparent;
            chart3.BorderSkin.BorderDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chart3.BorderSkin.PageColor = global::System.Drawing.Color.Azure;
            chartArea3.AxisX.IntervalAutoMode = global::System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea3.AxisX.IsLabelAutoFit = false;
            chartArea3.AxisX.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea3.AxisX.MajorGrid.IntervalType = global::System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea3.AxisX.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea3.AxisX.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea3.AxisX.MajorTickMark.IntervalType = global::System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea3.AxisX.Minimum = 0.0;
            chartArea3.AxisX.ScaleView.Size = 5.0;
            chartArea3.AxisX.ScrollBar.Enabled = false;
            chartArea3.AxisX.TitleFont = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea3.AxisX2.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea3.AxisY.IsLabelAutoFit = false;
            chartArea3.AxisY.IsStartedFromZero = false;
            chartArea3.AxisY.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea3.AxisY.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea3.AxisY.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea3.AxisY.Maximum = 100.0;
            chartArea3.AxisY.Minimum = 0.0;
            chartArea3.AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea3.AxisY2.IntervalAutoMode = global::System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea3.AxisY2.IsLabelAutoFit = false;
            chartArea3.AxisY2.IsStartedFromZero = false;
            chartArea3.AxisY2.LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.WordWrap;
            chartArea3.AxisY2.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea3.AxisY2.MajorGrid.Enabled = false;
            chartArea3.AxisY2.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea3.AxisY2.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisY2.Minimum = 0.0;
            chartArea3.BackColor = global::System.Drawing.Color.Transparent;
            chartArea3.BackSecondaryColor = global::System.Drawing.Color.White;
            chartArea3.Name = "ChartArea1";
            chartArea3.Position.Auto = false;
            chartArea3.Position.Height = 95f;
            chartArea3.Position.Width = 100f;
            chartArea3.Position.Y = 5f;
            chart3.ChartAreas.Add(chartArea3);
            legend3.BackColor = global::System.Drawing.Color.Transparent;
            legend3.BorderDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            legend3.DockedToChartArea = "ChartArea1";
            legend3.Docking = global::System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend3.Font = new global::System.Drawing.Font("Arial", 8f);
            legend3.IsTextAutoFit = false;
            legend3.Name = "Legend1";
            legend3.Position.Auto = false;
            legend3.Position.Height = 15.094339f;
            legend3.Position.Width = 16.77215f;
            legend3.Position.X = 8.567552f;
            chart3.Legends.Add(legend3);
            componentResourceManager.ApplyResources(chart3, "chart3");
            chart3.Name = "chart3";
            series5.BackSecondaryColor = global::System.Drawing.Color.White;
            series5.BorderColor = global::System.Drawing.Color.Red;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = global::System.Drawing.Color.Blue;
            series5.Legend = "Legend1";
            series5.Name = "V";
            series5.ShadowColor = global::System.Drawing.Color.Silver;
            series5.SmartLabelStyle.CalloutLineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series5.XValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series5.YValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            series6.BorderColor = global::System.Drawing.Color.Transparent;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = global::System.Drawing.Color.Red;
            series6.Legend = "Legend1";
            series6.Name = "A";
            series6.XValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series6.YAxisType = global::System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series6.YValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            chart3.Series.Add(series5);
            chart3.Series.Add(series6);
            button_3Start.BackColor = global::System.Drawing.Color.FromArgb(150, 150, 150);
            componentResourceManager.ApplyResources(button_3Start, "button_3Start");
            button_3Start.ForeColor = global::System.Drawing.Color.Black;
            button_3Start.Name = "button_3Start";
            button_3Start.UseVisualStyleBackColor = false;
            button_3Start.Click += new global::System.EventHandler(button_Start_Click);
            componentResourceManager.ApplyResources(tableLayoutPanel9, "tableLayoutPanel9");
            tableLayoutPanel9.Controls.Add(label_3Cell6, 0, 5);
            tableLayoutPanel9.Controls.Add(label_3Cell5, 0, 4);
            tableLayoutPanel9.Controls.Add(label_3Cell1, 0, 0);
            tableLayoutPanel9.Controls.Add(label_3Cell4, 0, 3);
            tableLayoutPanel9.Controls.Add(label_3Cell2, 0, 1);
            tableLayoutPanel9.Controls.Add(label_3Cell3, 0, 2);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            componentResourceManager.ApplyResources(label_3Cell6, "label_3Cell6");
            label_3Cell6.ForeColor = global::System.Drawing.Color.Gray;
            label_3Cell6.Name = "label_3Cell6";
            componentResourceManager.ApplyResources(label_3Cell5, "label_3Cell5");
            label_3Cell5.ForeColor = global::System.Drawing.Color.Gray;
            label_3Cell5.Name = "label_3Cell5";
            componentResourceManager.ApplyResources(label_3Cell1, "label_3Cell1");
            label_3Cell1.ForeColor = global::System.Drawing.Color.Gray;
            label_3Cell1.Name = "label_3Cell1";
            componentResourceManager.ApplyResources(label_3Cell4, "label_3Cell4");
            label_3Cell4.ForeColor = global::System.Drawing.Color.Gray;
            label_3Cell4.Name = "label_3Cell4";
            componentResourceManager.ApplyResources(label_3Cell2, "label_3Cell2");
            label_3Cell2.ForeColor = global::System.Drawing.Color.Gray;
            label_3Cell2.Name = "label_3Cell2";
            componentResourceManager.ApplyResources(label_3Cell3, "label_3Cell3");
            label_3Cell3.ForeColor = global::System.Drawing.Color.Gray;
            label_3Cell3.Name = "label_3Cell3";
            button3.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            componentResourceManager.ApplyResources(button3, "button3");
            button3.ForeColor = global::System.Drawing.Color.Black;
            button3.Name = "button3";
            button3.UseVisualStyleBackColor = false;
            button3.Click += new global::System.EventHandler(button3_Click);
            tabPageD.Controls.Add(panel2);
            componentResourceManager.ApplyResources(tabPageD, "tabPageD");
            tabPageD.Name = "tabPageD";
            tabPageD.UseVisualStyleBackColor = true;
            panel2.Controls.Add(tableLayoutPanel10);
            panel2.Controls.Add(tableLayoutPanel11);
            panel2.Controls.Add(chart4);
            panel2.Controls.Add(button_4Start);
            panel2.Controls.Add(tableLayoutPanel12);
            panel2.Controls.Add(button4);
            componentResourceManager.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            componentResourceManager.ApplyResources(tableLayoutPanel10, "tableLayoutPanel10");
            tableLayoutPanel10.Controls.Add(label39, 0, 0);
            tableLayoutPanel10.Controls.Add(label_4Status, 1, 0);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            componentResourceManager.ApplyResources(label39, "label39");
            label39.ForeColor = global::System.Drawing.Color.Gray;
            label39.Name = "label39";
            componentResourceManager.ApplyResources(label_4Status, "label_4Status");
            label_4Status.ForeColor = global::System.Drawing.Color.Black;
            label_4Status.Name = "label_4Status";
            componentResourceManager.ApplyResources(tableLayoutPanel11, "tableLayoutPanel11");
            tableLayoutPanel11.Controls.Add(label_4SysTemp, 3, 1);
            tableLayoutPanel11.Controls.Add(label_4DispalyTime, 5, 1);
            tableLayoutPanel11.Controls.Add(label_4Watt_Hour, 1, 1);
            tableLayoutPanel11.Controls.Add(label_4Wattage, 7, 0);
            tableLayoutPanel11.Controls.Add(label_4DisplayCurrent, 3, 0);
            tableLayoutPanel11.Controls.Add(label_4DispalyVoltage, 1, 0);
            tableLayoutPanel11.Controls.Add(label_4_Time, 4, 1);
            tableLayoutPanel11.Controls.Add(label_4_SysTemp, 2, 1);
            tableLayoutPanel11.Controls.Add(label_4_WattHour, 0, 1);
            tableLayoutPanel11.Controls.Add(label_4_Wattage, 6, 0);
            tableLayoutPanel11.Controls.Add(label_4_Capacity, 4, 0);
            tableLayoutPanel11.Controls.Add(label_4_Current, 2, 0);
            tableLayoutPanel11.Controls.Add(label_4_Voltage, 0, 0);
            tableLayoutPanel11.Controls.Add(label_4DisplayCapacity, 5, 0);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            componentResourceManager.ApplyResources(label_4SysTemp, "label_4SysTemp");
            label_4SysTemp.ForeColor = global::System.Drawing.Color.Gray;
            label_4SysTemp.Name = "label_4SysTemp";
            componentResourceManager.ApplyResources(label_4DispalyTime, "label_4DispalyTime");
            label_4DispalyTime.ForeColor = global::System.Drawing.Color.Gray;
            label_4DispalyTime.Name = "label_4DispalyTime";
            componentResourceManager.ApplyResources(label_4Watt_Hour, "label_4Watt_Hour");
            label_4Watt_Hour.ForeColor = global::System.Drawing.Color.Gray;
            label_4Watt_Hour.Name = "label_4Watt_Hour";
            componentResourceManager.ApplyResources(label_4Wattage, "label_4Wattage");
            label_4Wattage.ForeColor = global::System.Drawing.Color.Gray;
            label_4Wattage.Name = "label_4Wattage";
            componentResourceManager.ApplyResources(label_4DisplayCurrent, "label_4DisplayCurrent");
            label_4DisplayCurrent.ForeColor = global::System.Drawing.Color.Gray;
            label_4DisplayCurrent.Name = "label_4DisplayCurrent";
            componentResourceManager.ApplyResources(label_4DispalyVoltage, "label_4DispalyVoltage");
            label_4DispalyVoltage.ForeColor = global::System.Drawing.Color.Gray;
            label_4DispalyVoltage.Name = "label_4DispalyVoltage";
            componentResourceManager.ApplyResources(label_4_Time, "label_4_Time");
            label_4_Time.ForeColor = global::System.Drawing.Color.Gray;
            label_4_Time.Name = "label_4_Time";
            componentResourceManager.ApplyResources(label_4_SysTemp, "label_4_SysTemp");
            label_4_SysTemp.ForeColor = global::System.Drawing.Color.Gray;
            label_4_SysTemp.Name = "label_4_SysTemp";
            componentResourceManager.ApplyResources(label_4_WattHour, "label_4_WattHour");
            label_4_WattHour.ForeColor = global::System.Drawing.Color.Gray;
            label_4_WattHour.Name = "label_4_WattHour";
            componentResourceManager.ApplyResources(label_4_Wattage, "label_4_Wattage");
            label_4_Wattage.ForeColor = global::System.Drawing.Color.Gray;
            label_4_Wattage.Name = "label_4_Wattage";
            componentResourceManager.ApplyResources(label_4_Capacity, "label_4_Capacity");
            label_4_Capacity.ForeColor = global::System.Drawing.Color.Gray;
            label_4_Capacity.Name = "label_4_Capacity";
            componentResourceManager.ApplyResources(label_4_Current, "label_4_Current");
            label_4_Current.ForeColor = global::System.Drawing.Color.Gray;
            label_4_Current.Name = "label_4_Current";
            componentResourceManager.ApplyResources(label_4_Voltage, "label_4_Voltage");
            label_4_Voltage.ForeColor = global::System.Drawing.Color.Gray;
            label_4_Voltage.Name = "label_4_Voltage";
            componentResourceManager.ApplyResources(label_4DisplayCapacity, "label_4DisplayCapacity");
            label_4DisplayCapacity.ForeColor = global::System.Drawing.Color.Gray;
            label_4DisplayCapacity.Name = "label_4DisplayCapacity";
            chart4.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            chart4.BackSecondaryColor = global::System.Drawing.Color.White;
            chart4.BorderlineColor = global::System.Drawing.Color.MidnightBlue;
            chart4.BorderlineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chart4.BorderSkin.BackColor = global::System.Drawing.Color.Transparent;
            chart4.BorderSkin.BorderDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chart4.BorderSkin.PageColor = global::System.Drawing.Color.Azure;
            chartArea4.AxisX.IntervalAutoMode = global::System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea4.AxisX.IsLabelAutoFit = false;
            chartArea4.AxisX.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea4.AxisX.MajorGrid.IntervalType = global::System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea4.AxisX.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea4.AxisX.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea4.AxisX.MajorTickMark.IntervalType = global::System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea4.AxisX.Minimum = 0.0;
            chartArea4.AxisX.ScaleView.Size = 5.0;
            chartArea4.AxisX.ScrollBar.Enabled = false;
            chartArea4.AxisX.TitleFont = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea4.AxisX2.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea4.AxisY.IsLabelAutoFit = false;
            chartArea4.AxisY.IsStartedFromZero = false;
            chartArea4.AxisY.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea4.AxisY.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea4.AxisY.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea4.AxisY.Maximum = 100.0;
            chartArea4.AxisY.Minimum = 0.0;
            chartArea4.AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea4.AxisY2.IntervalAutoMode = global::System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea4.AxisY2.IsLabelAutoFit = false;
            chartArea4.AxisY2.IsStartedFromZero = false;
            chartArea4.AxisY2.LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.WordWrap;
            chartArea4.AxisY2.LabelStyle.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chartArea4.AxisY2.MajorGrid.Enabled = false;
            chartArea4.AxisY2.MajorGrid.LineColor = global::System.Drawing.Color.Silver;
            chartArea4.AxisY2.MajorGrid.LineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea4.AxisY2.Minimum = 0.0;
            chartArea4.BackColor = global::System.Drawing.Color.Transparent;
            chartArea4.BackSecondaryColor = global::System.Drawing.Color.White;
            chartArea4.Name = "ChartArea1";
            chartArea4.Position.Auto = false;
            chartArea4.Position.Height = 95f;
            chartArea4.Position.Width = 100f;
            chartArea4.Position.Y = 5f;
            chart4.ChartAreas.Add(chartArea4);
            legend4.BackColor = global::System.Drawing.Color.Transparent;
            legend4.BorderDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            legend4.DockedToChartArea = "ChartArea1";
            legend4.Docking = global::System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend4.Font = new global::System.Drawing.Font("Arial", 8f);
            legend4.IsTextAutoFit = false;
            legend4.Name = "Legend1";
            legend4.Position.Auto = false;
            legend4.Position.Height = 15.094339f;
            legend4.Position.Width = 16.77215f;
            legend4.Position.X = 8.567552f;
            chart4.Legends.Add(legend4);
            componentResourceManager.ApplyResources(chart4, "chart4");
            chart4.Name = "chart4";
            series7.BackSecondaryColor = global::System.Drawing.Color.White;
            series7.BorderColor = global::System.Drawing.Color.Red;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = global::System.Drawing.Color.Blue;
            series7.Legend = "Legend1";
            series7.Name = "V";
            series7.ShadowColor = global::System.Drawing.Color.Silver;
            series7.SmartLabelStyle.CalloutLineDashStyle = global::System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series7.XValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series7.YValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            series8.BorderColor = global::System.Drawing.Color.Transparent;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = global::System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Color = global::System.Drawing.Color.Red;
            series8.Legend = "Legend1";
            series8.Name = "A";
            series8.XValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series8.YAxisType = global::System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series8.YValueType = global::System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            chart4.Series.Add(series7);
            chart4.Series.Add(series8);
            button_4Start.BackColor = global::System.Drawing.Color.FromArgb(150, 150, 150);
            componentResourceManager.ApplyResources(button_4Start, "button_4Start");
            button_4Start.ForeColor = global::System.Drawing.Color.Black;
            button_4Start.Name = "button_4Start";
            button_4Start.UseVisualStyleBackColor = false;
            button_4Start.Click += new global::System.EventHandler(button_Start_Click);
            componentResourceManager.ApplyResources(tableLayoutPanel12, "tableLayoutPanel12");
            tableLayoutPanel12.Controls.Add(label_4Cell6, 0, 5);
            tableLayoutPanel12.Controls.Add(label_4Cell5, 0, 4);
            tableLayoutPanel12.Controls.Add(label_4Cell1, 0, 0);
            tableLayoutPanel12.Controls.Add(label_4Cell4, 0, 3);
            tableLayoutPanel12.Controls.Add(label_4Cell2, 0, 1);
            tableLayoutPanel12.Controls.Add(label_4Cell3, 0, 2);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            componentResourceManager.ApplyResources(label_4Cell6, "label_4Cell6");
            label_4Cell6.ForeColor = global::System.Drawing.Color.Gray;
            label_4Cell6.Name = "label_4Cell6";
            componentResourceManager.ApplyResources(label_4Cell5, "label_4Cell5");
            label_4Cell5.ForeColor = global::System.Drawing.Color.Gray;
            label_4Cell5.Name = "label_4Cell5";
            componentResourceManager.ApplyResources(label_4Cell1, "label_4Cell1");
            label_4Cell1.ForeColor = global::System.Drawing.Color.Gray;
            label_4Cell1.Name = "label_4Cell1";
            componentResourceManager.ApplyResources(label_4Cell4, "label_4Cell4");
            label_4Cell4.ForeColor = global::System.Drawing.Color.Gray;
            label_4Cell4.Name = "label_4Cell4";
            componentResourceManager.ApplyResources(label_4Cell2, "label_4Cell2");
            label_4Cell2.ForeColor = global::System.Drawing.Color.Gray;
            label_4Cell2.Name = "label_4Cell2";
            componentResourceManager.ApplyResources(label_4Cell3, "label_4Cell3");
            label_4Cell3.ForeColor = global::System.Drawing.Color.Gray;
            label_4Cell3.Name = "label_4Cell3";
            button4.BackColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            componentResourceManager.ApplyResources(button4, "button4");
            button4.ForeColor = global::System.Drawing.Color.Black;
            button4.Name = "button4";
            button4.UseVisualStyleBackColor = false;
            button4.Click += new global::System.EventHandler(button4_Click);
            componentResourceManager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.BackColor = global::System.Drawing.Color.Gainsboro;
            base.Controls.Add(TabControl1);
            base.ForeColor = global::System.Drawing.Color.Gray;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "ChargeWindow";
            base.TopMost = true;
            base.Load += new global::System.EventHandler(ChargeWindow_Load);
            base.Shown += new global::System.EventHandler(ChargeWindow_Shown);
            ((ISupportInitialize)chart1).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            panelA.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            TabControl1.ResumeLayout(false);
            tabPageA.ResumeLayout(false);
            tabPageB.ResumeLayout(false);
            panelB.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            ((ISupportInitialize)chart2).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tabPageC.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            ((ISupportInitialize)chart3).EndInit();
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            tabPageD.ResumeLayout(false);
            panel2.ResumeLayout(false);
            tableLayoutPanel10.ResumeLayout(false);
            tableLayoutPanel10.PerformLayout();
            tableLayoutPanel11.ResumeLayout(false);
            tableLayoutPanel11.PerformLayout();
            ((ISupportInitialize)chart4).EndInit();
            tableLayoutPanel12.ResumeLayout(false);
            tableLayoutPanel12.PerformLayout();
            ResumeLayout(false);
        }
    }
}
