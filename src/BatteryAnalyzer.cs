/*
 * Runs a one-slot battery discharge test window that plots samples on per-tab charts and saves,
 * reopens, exports and prints the runs. A start click copies the settings into ChargeData, adds a
 * series and records a settings row. SetPointList then integrates Wh, stores each sample and plots
 * it by graph type, and a stop copies the run into list_chart_series_info. Saving moves a tab's
 * runs into list_all_chart_series_info and list_all_chart_battset_info, and list_isOver tells the
 * tooltip, CSV and print code which lists to read. list_chart, list_xml_path and list_isOver stay
 * indexed like the tabs, and select_chart follows the selected tab.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml;
using Microsoft.VisualBasic;

namespace ChargeMaster3
{
    public partial class BatteryAnalyzer : Form
    {
        #region 变量定义
        /// <summary>
        /// Series colors by position: a chart's n-th series gets list_color[n-1]. The ten entries
        /// match the ten-series cap checked in pictureBox_start_Click.
        /// </summary>
        private List<Color> list_color = new List<Color> { Color.Blue, Color.Red, Color.Green, Color.Black, Color.DarkRed, Color.Tomato, Color.Violet, Color.IndianRed, Color.Indigo, Color.DeepSkyBlue };
        /// <summary>
        /// Default folder for saved XML files, under the user's Documents folder. The save, open
        /// and rename code append file names straight to it, so it must end with a backslash.
        /// </summary>
        private string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Charger Master Test\";
        /// <summary>
        /// One XML path per tab, null until the tab is saved or opened. Close and delete remove the
        /// entry at the selected tab index.
        /// </summary>
        private List<string> list_xml_path = new List<string>();
        /// <summary>
        /// One chart per tab, the Controls[0] of that tab page, indexed like tabControl1.TabPages.
        /// </summary>
        private List<Chart> list_chart = new List<Chart>();
        /// <summary>
        /// Per tab, whether its runs have been moved into the list_all_* lists by a save or an
        /// open. While false, unsaved runs are read from list_chart_series_info and
        /// list_chart_battset_info instead.
        /// </summary>
        private List<bool> list_isOver = new List<bool>();
        /// <summary>
        /// Counter behind the tab names. It restarts at 0 only when no tab exists, so names keep
        /// rising after tabs are closed.
        /// </summary>
        private int TabPageIndex = 0;
        /// <summary>
        /// Index of the chart being viewed. The SelectedIndexChanged handler keeps it equal to
        /// tabControl1.SelectedIndex, or 0 when no tab exists.
        /// </summary>
        private int select_chart = 0;
        /// <summary>
        /// Index of the chart that receives the samples of the running test. It is fixed at start,
        /// so switching tabs during a run does not move the plotting. It is public and static, so
        /// code outside an instance can read it.
        /// </summary>
        public static int work_chart = 0;
        /// <summary>
        /// Set by Append Test. The next save then writes a new file that merges the tab's saved
        /// runs with the appended ones, and clears the flag.
        /// </summary>
        private bool isAppend = false;
        /// <summary>
        /// Index of the first series still to print on the next page. A value of 0 means the first
        /// page, which also carries the chart image.
        /// </summary>
        int loop_count = 0;

        //保存所有表当前数据曲线信息
        private List<List<List<double[]>>> list_all_chart_series_info = new List<List<List<double[]>>>();
        /// <summary>
        /// Finished runs of the current chart that are not yet moved into
        /// list_all_chart_series_info, one point list per run, in series order.
        /// </summary>
        private List<List<double[]>> list_chart_series_info = new List<List<double[]>>();
        /// <summary>
        /// Samples of the run in progress. Each entry is time in seconds, volts, amps, mAh and Wh,
        /// followed by one value per cell as passed to SetPointList.
        /// </summary>
        private List<double[]> list_point_info = new List<double[]>();

        //保存所有表当前电池设置信息
        private List<List<string[]>> list_all_chart_battset_info = new List<List<string[]>>();
        /// <summary>
        /// Settings rows of runs not yet saved, one per series, in the same order as the series.
        /// </summary>
        private List<string[]> list_chart_battset_info = new List<string[]>();
        /// <summary>
        /// Latest settings row, all as strings: start time formatted yyyy-MM-dd_HH:mm:ss, battery
        /// type index, current, cells, cutoff voltage and graph index.
        /// </summary>
        private string[] batt_set_info = new string[6];

        /// <summary>
        /// True until a test's first zero-capacity or zero-Wh point is plotted. It lets the
        /// capacity and energy graphs draw exactly one point at x = 0 per test.
        /// </summary>
        private bool zeroPointPending = true;
        /// <summary>
        /// Page estimate for printing. The actual page breaks come from line_coutn and loop_count.
        /// </summary>
        private int pageCount = 1;
        /// <summary>
        /// Left margin of the printed run summaries.
        /// </summary>
        private int x = 50;
        /// <summary>
        /// Vertical print position. The first page starts below the chart image at 470 and later
        /// pages start at 80.
        /// </summary>
        private int y = 470;
        /// <summary>
        /// Index of the last series printed on the current page: 2 on the first page, then 4 more
        /// on each following page.
        /// </summary>
        private int line_coutn = 2;
        #endregion

        #region-- 电池休眠--
        /// <summary>
        /// 禁用/启用 电池休眠 状态
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern uint SetThreadExecutionState(uint Flags);
        /// <summary>
        /// Win32 execution-state flags for SetThreadExecutionState. When combined with
        /// ES_CONTINUOUS, a request stays in effect until another call with ES_CONTINUOUS alone
        /// clears it.
        /// </summary>
        const uint ES_SYSTEM_REQUIRED = 0x00000001;
        const uint ES_DISPLAY_REQUIRED = 0x00000002;
        const uint ES_CONTINUOUS = 0x80000000;

        /// <summary>
        /// Builds the controls from the designer part. Charts and tabs are created later, on New
        /// Test or Open.
        /// </summary>
        public BatteryAnalyzer()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 鼠标滚轮缩放X轴
        /// </summary>
        private void chart1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each full wheel notch has Delta 120, so integer division widens or narrows the view
            // by one axis unit per notch. Above size 1 both directions apply. At size 1 or below
            // only a positive Delta is applied, so the view stops shrinking. Example: from size 2,
            // one notch back gives 1, and a further notch back is ignored.
            if (list_chart[select_chart].ChartAreas[0].AxisX.ScaleView.Size > 1)
            {
                list_chart[select_chart].ChartAreas[0].AxisX.ScaleView.Size += e.Delta / 120;
            }
            else if (e.Delta > 0)
            {
                list_chart[select_chart].ChartAreas[0].AxisX.ScaleView.Size += e.Delta / 120;
            }
        }

        #region-- 鼠标划过图片伸缩 --

        /// <summary>
        /// 指定鼠标在图标划过时图片尺寸的变化
        /// </summary>
        /// <param name="sender">指定事件所在的控件</param>
        /// <param name="mode">是否为离开，0表示进去，1表示离开</param>
        /// <returns>返回控件的图标</returns>
        public PictureBox IconClick(object sender, int mode)
        {
            // The sender must be a PictureBox, or the cast throws. Mode 1 shrinks it by 4 pixels
            // each way and mode 0 grows it by 4, so a MouseDown/MouseUp pair returns it to its
            // starting size. Any other mode changes nothing.
            PictureBox pic = (PictureBox)sender;
            if (mode == 1)
            {
                pic.Size = new Size(pic.Size.Width - 4, pic.Size.Height - 4);
            }
            else if (mode == 0)
            {
                pic.Size = new Size(pic.Size.Width + 4, pic.Size.Height + 4);
            }
            return pic;
        }

        /// <summary>
        /// 鼠标移入运行
        /// </summary>
        /// <param name="sender">鼠标所在的控件</param>
        /// <param name="e"></param>
        private void pictureBox_start_MouseDown(object sender, MouseEventArgs e)
        {
            // The returned box is the sender itself, so the assignment only changes the local
            // parameter. The press shrinks the icon and the matching MouseUp restores it.
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出运行
        /// </summary>
        private void pictureBox_start_MouseUp(object sender, MouseEventArgs e)
        {
            // Grows the icon back by the 4 pixels taken on MouseDown.
            sender = IconClick(sender, 0);
        }

        /// <summary>
        /// 鼠标移入打开
        /// </summary>
        private void pictureBox_open_MouseDown(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出打开
        /// </summary>
        private void pictureBox_open_MouseUp(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 0);
        }

        /// <summary>
        /// 鼠标移入关闭
        /// </summary>
        private void pictureBox_close_MouseDown(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出关闭
        /// </summary>
        private void pictureBox_close_MouseUp(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 0);
        }

        /// <summary>
        /// 鼠标移入删除
        /// </summary>
        private void pictureBox_delete_MouseDown(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出删除
        /// </summary>
        private void pictureBox_delete_MouseUp(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 0);
        }

        /// <summary>
        /// 鼠标移入重命名
        /// </summary>
        private void pictureBox_rename_MouseDown(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出重命名
        /// </summary>
        private void pictureBox_rename_MouseUp(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 0);
        }

        /// <summary>
        /// 鼠标移入打印
        /// </summary>
        private void pictureBox_print_MouseDown(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出打印
        /// </summary>
        private void pictureBox_print_MouseUp(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 0);
        }

        /// <summary>
        /// 鼠标移入新测试
        /// </summary>
        private void pictureBox_newTest_MouseDown(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出新测试
        /// </summary>
        private void pictureBox_newTest_MouseUp(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 0);
        }

        /// <summary>
        /// 鼠标移入追加测试
        /// </summary>
        private void pictureBox_appoendTest_MouseDown(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出追加测试
        /// </summary>
        private void pictureBox_appoendTest_MouseUp(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 0);
        }

        /// <summary>
        /// 鼠标移入保存
        /// </summary>
        private void pictureBox_save_MouseDown(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出保存
        /// </summary>
        private void pictureBox_save_MouseUp(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 0);
        }

        /// <summary>
        /// 鼠标移入另存为
        /// </summary>
        private void pictureBox_saveAs_MouseDown(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出另存为
        /// </summary>
        private void pictureBox_saveAs_MouseUp(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 0);
        }

        /// <summary>
        /// 鼠标移入导出
        /// </summary>
        private void pictureBox_export_MouseDown(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出导出
        /// </summary>
        private void pictureBox_export_MouseUp(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 0);
        }

        /// <summary>
        /// 鼠标移入停止
        /// </summary>
        private void pictureBox_stop_MouseDown(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 1);
        }

        /// <summary>
        /// 鼠标移出停止
        /// </summary>
        private void pictureBox_stop_MouseUp(object sender, MouseEventArgs e)
        {
            sender = IconClick(sender, 0);
        }
        #endregion
        #region-- main 页面 --

        /// <summary>
        /// 电池充放开关状态
        /// </summary>
        /// <param name="state">true -> 启动充电, false -> 停止充电</param>
        public void changeState(bool state)
        {
            // Running state: the start icon becomes a stop button, and every setting control plus
            // the file toolbar in tableLayoutPanel3 is disabled, so settings and open/save/close
            // can't change mid-test. label_status then holds batt_stop_str, which SetPointList
            // reads as its "test is running" check.
            if (state == true)//开始充放
            {
                pictureBox_start.Image = ResourceImage.stop_test_01;
                pictureBox_start.Enabled = true;
                label_status.ForeColor = Color.Red;
                label_status.Text = Language_String.batt_stop_str;
                comboBox_BatteryType.Enabled = false;
                numericUpDown_Cells.Enabled = false;
                numericUpDown_CutoffVoltage.Enabled = false;
                numericUpDown_Current.Enabled = false;
                comboBox_Graph.Enabled = false;
                tableLayoutPanel3.Enabled = false;
            }
            else//停止充放
            {
                // Idle state: the start box itself is disabled, so a new test begins only through
                // New Test or Append Test, which call pictureBox_start_Click directly. The status
                // text goes back to its first entry.
                pictureBox_start.Image = ResourceImage.stop_test;
                label_status.ForeColor = Color.FromArgb(182, 182, 182);
                pictureBox_start.Enabled = false;
                comboBox_BatteryType.Enabled = true;
                numericUpDown_Cells.Enabled = true;
                numericUpDown_CutoffVoltage.Enabled = true;
                numericUpDown_Current.Enabled = true;
                comboBox_Graph.Enabled = true;
                tableLayoutPanel3.Enabled = true;
                textBox_statusStr.ForeColor = Color.Black;
                textBox_statusStr.Text = Language_String.batt_statusStr[0];
            }
        }

        /// <summary>
        /// 启动任务运行结束窗口
        /// </summary>
        public void EndForm_Show()
        {
            /* ***************************************
            * 设置EndForm中的信息
            * **************************************/
            EndForm frm = new EndForm();
            // Copies the elapsed time, capacity and energy text into the result window before
            // showing it. ShowDialog blocks until that window closes.
            frm.textBox_sec.Text = textBox_sec.Text;
            frm.textBox_mAh.Text = textBox_mAh.Text;
            frm.textBox_WH.Text = textBox_WH.Text;
            /* ***************************************
            * 以模式窗口弹出,并将窗口放置在屏幕中间
            * **************************************/
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();//显示子窗体
        }

        /// <summary>
        /// 延时指定的秒数，期间继续处理界面消息
        /// </summary>
        /// <param name="delayTime">延时秒数</param>
        public static bool Delay(int delayTime)
        {
            // Busy-waits while pumping messages with Application.DoEvents, so the window stays
            // responsive but clicks and other handlers can run inside the wait. The loop compares
            // the Seconds component of the elapsed time with delayTime, so a value of 1 returns
            // after at least one second.
            DateTime start = DateTime.Now;
            int seconds;
            do
            {
                seconds = (DateTime.Now - start).Seconds;
                Application.DoEvents();
            } while (seconds < delayTime);
            return true;
        }

        /// <summary>
        /// 启动、停止电池的充电
        /// </summary>
        public void pictureBox_start_Click(object sender, EventArgs e)
        {
            // The stop request is set first on both paths. The start path later also sets
            // StartCharge.
            ChargeData.StopCharge = true;

            // Only slot 0 is driven here. soldId carries that slot to GetValue below.
            int slot = 0;
            ChargeData.soldId = slot;

            /* ***************************************
            * 正在测试时停止测试，否则开始新的测试
            * **************************************/
            if (ChargeData.bcharge[slot] == true)
            {
                // Stopping: the result window appears only when the status string shows entry 1 or
                // 2 of batt_statusStr. The controls are then unlocked and the system may sleep
                // again.
                ChargeData.bcharge[slot] = false;
                if (textBox_statusStr.Text == Language_String.batt_statusStr[1] || textBox_statusStr.Text == Language_String.batt_statusStr[2])
                {
                    EndForm_Show();
                }
                changeState(false);

                
                ChargeData.StopCharge = true;
                SleepControl(false);
                label_.Text = Language_String.batt_Complete_str[0];

                // A stop with no recorded samples adds nothing: an appended run's empty series and
                // its settings are dropped, and an empty first series is reused by the next test.
                // Otherwise a copy is kept, since list_point_info is cleared at the next start.
                if (list_point_info.Count == 0)
                {
                    if (list_chart[work_chart].Series.Count > 1)
                    {
                        list_chart[work_chart].Series.RemoveAt(list_chart[work_chart].Series.Count - 1);
                        list_chart_battset_info.RemoveAt(list_chart_battset_info.Count - 1);
                    }
                    return;
                }
                list_chart_series_info.Add(new List<double[]>(list_point_info));
            }
            else
            {
                // Each chart holds at most ten series, matching the ten colors in list_color. The
                // check uses select_chart, the chart on screen, which is also where AddSeries adds
                // the new series.
                if (list_chart[select_chart].Series.Count >= 10)
                {
                    MessageBox.Show(Language_String.batt_message_series_max);
                    return;
                }

                // Start order matters. The controls lock first, then GetValue copies the settings
                // into ChargeData and may lower the current. A one-second pause follows, and only
                // after it are StartCharge and the running flag set.
                changeState(true);

                GetValue(ChargeData.soldId);

                /* ************************************
                * 延时1s
                * ***********************************/
                Delay(1);


                /* ***************************************
                * 开始充放电，并设置充放电的状态
                * **************************************/
                ChargeData.StartCharge = true;
                SleepControl(true);

                ChargeData.bcharge[slot] = true;
                // The Wh totals and last sample times start at zero, because SetPointList
                // integrates energy from the time difference to last_time.
                ChargeData.wh[0] = 0;
                ChargeData.wh[1] = 0;
                ChargeData.last_time[0] = 0;
                ChargeData.last_time[1] = 0;
                label_.Text = Language_String.batt_Complete_str[1];

                // Starts a fresh sample list for the run. The previous run's samples were copied
                // out when it stopped.
                list_point_info.Clear();

                // work_chart is fixed before AddSeries, so later samples go to this tab even if
                // another tab is selected.
                work_chart = tabControl1.SelectedIndex;

                // AddSeries comes before GetSetting, which keeps the series and its settings row
                // at the same index. GetTestName inside AddSeries numbers the run from the current
                // series count.
                AddSeries();

                GetSetting(DateTime.Now);
            }
        }

        /// <summary>
        /// 获取到页面设置信息
        /// </summary>
        /// <param name="datetime"></param>
        private void GetSetting(DateTime datetime)
        {
            // The date text has an underscore between date and time, and OpenXML turns it back
            // into a space before parsing. The numeric settings are formatted with the current
            // culture's ToString.
            batt_set_info = new string[6] { datetime.ToString("yyyy-MM-dd_HH:mm:ss"), comboBox_BatteryType.SelectedIndex.ToString(), numericUpDown_Current.Value.ToString(), numericUpDown_Cells.Value.ToString(), numericUpDown_CutoffVoltage.Value.ToString(), comboBox_Graph.SelectedIndex.ToString() };
            /***************************添加当前页面设置信息到链表list_chart_battset_info***********************/
            list_chart_battset_info.Add(batt_set_info);
        }
        /*================================获取页面的设置信息============================*/
        private void GetValue(int slot)
        {
            /******************************* 放电电流设置 *******************************/
            if (!ChargeData.external_Discharge && numericUpDown_Current.Value > 2)
            {
                // Without an external load and with more than 2 A requested, the current is
                // replaced by DeviceDifferences.disCharge_current_max divided by 1000 before it is
                // read below.
                numericUpDown_Current.Value = DeviceDifferences.disCharge_current_max / 1000;
            }
            /******************************* 电池类型设置 *******************************/
            ChargeData.Type[slot] = comboBox_BatteryType.SelectedIndex;
            /******************************* 电池串数设置 *******************************/
            ChargeData.Cells[slot] = (int)numericUpDown_Cells.Value;

            // The current goes over in milliamps, so 1.5 A becomes 1500. The next statement stores
            // the cutoff per cell, scaled by 1000, as the type's default end value: 6.6 V over 2
            // cells gives 3300.
            ChargeData.dCur[slot] = (int)(numericUpDown_Current.Value * 1000);

            /******************************* 终止电压设置 *******************************/
            DeviceDifferences.EndDV_list[ChargeData.Type[slot]][1] = (int)(numericUpDown_CutoffVoltage.Value * 1000 / numericUpDown_Cells.Value);
            /******************************* 按电池类型设置模式 *******************************/
            if (ChargeData.Type[slot] < 4)
            {
                // Mode by battery type index: 0 to 3 and 6 use mode 3, and 4 and 5 use mode 4. Any
                // other index leaves Mode unchanged.
                ChargeData.Mode[slot] = 3;
            }
            else if (ChargeData.Type[slot] < 6)
            {
                ChargeData.Mode[slot] = 4;
            }
            else if (ChargeData.Type[slot] == 6)
            {
                ChargeData.Mode[slot] = 3;
            }
        }
        #endregion
        /// <summary>
        /// 清空当前表所有的数据
        /// </summary>
        public void ClearList()
        {
            // Counts the points over all series of the shown chart. Saved runs are removed from
            // list_all_chart_series_info only when the chart has points and has been saved or
            // opened, which keeps that list indexed like the remaining tabs.
            int count = 0;
            for (int i = 0; i < list_chart[select_chart].Series.Count; i++)
            {
                count += list_chart[select_chart].Series[i].Points.Count;
            }
            if (list_all_chart_series_info.Count > 0 && count > 0 && list_isOver[select_chart])
            {
                list_all_chart_series_info.RemoveAt(select_chart);
            }
            // The working lists belong to the current chart only, so they are emptied along with
            // its entry in list_all_chart_battset_info.
            list_chart_series_info.Clear();
            list_chart_battset_info.Clear();
            list_point_info.Clear();
            batt_set_info = new string[6];
            if (list_all_chart_battset_info.Count > select_chart)
            {
                list_all_chart_battset_info.RemoveAt(select_chart);
            }
        }
        #region-- 设置point值 --
        /// <summary>
        /// 设置point值
        /// </summary>
        /// <param name="id">测试的槽位id，0</param>
        /// <param name="time">电池测试持续的时间</param>
        /// <param name="voltage">电池电压</param>
        /// <param name="current">电池电流</param>
        /// <param name="mAh">电池电量</param>
        public void SetPointList(int id, int time, double voltage, double current, double mAh, int work_char, double[] cells)
        {
            // Auto stop: while a test runs (label_status shows the stop text), a sample under the
            // cutoff voltage ends the test through the same handler as a stop click. That sample
            // is not recorded.
            if (label_status.Text == Language_String.batt_stop_str && voltage < (double)numericUpDown_CutoffVoltage.Value)
            {
                pictureBox_start_Click(null, null);
                return;
            }
            /* ***************************************
            * 计算Wh的值
            * Wh = 电压(V) * 电流(A) * 小时(s/3600)
            * **************************************/
            ChargeData.wh[id] += (voltage * current * ((double)(time - ChargeData.last_time[id]) / 3600));//单位瓦时

            // Energy is integrated as V × A × hours elapsed since the previous sample, and only
            // then does last_time move on. Example: 8.0 V at 2.0 A over 60 s adds 8 × 2 × 60 /
            // 3600 = 0.267 Wh.
            ChargeData.last_time[id] = time;
            /* ***************************************
            * 将测试显示的数据保存在Point,将point添加到Series
            * **************************************/
            double[] points = { time, voltage, current, mAh, ChargeData.wh[id] };
            // The stored record is the five fixed values followed by the cell values. With six
            // cells it has 11 entries, the length SaveCSV and OpenXML expect.
            double[] point = new double[cells.Length + points.Length];
            points.CopyTo(point, 0);
            cells.CopyTo(point, points.Length);

            list_point_info.Add(point);

            // Capacity is shown as passed in, and energy with three decimals.
            textBox_mAh.Text = mAh.ToString();
            textBox_WH.Text = ChargeData.wh[id].ToString("F3");

            // Only slot 0 is plotted.
            if (id == 0)
            {
                // When no series exists yet, one is created with the next test name. The axis
                // settings below go to work_char too, the chart of the run, whichever tab is shown.
                if (list_chart[work_char].Series.Count == 0)
                {
                    /* ***************************************
                    * 无曲线时，添加一条曲线
                    * **************************************/
                    list_chart[work_char].Series.Add(GetTestName());
                    list_chart[work_char].Series[list_chart[work_char].Series.Count - 1].ChartType = SeriesChartType.Line;
                    list_chart[work_char].Series[list_chart[work_char].Series.Count - 1].Color = list_color[list_chart[work_char].Series.Count - 1];
                }
                /* ***************************************
                * 找到表中点数最多的曲线，取其最后一点的X值
                * **************************************/
                int max = 0;
                // maxdata becomes the last X value of the series with the most points. It stays 1
                // when that series has fewer than two points or ends at X ≤ 1. Example: a longest
                // series ending at 42.5 gives 42.5.
                double maxdata = 1;
                for (int i = 0; i < list_chart[work_char].Series.Count; i++)
                {
                    if (list_chart[work_char].Series[i].Points.Count > list_chart[work_char].Series[max].Points.Count)
                    {
                        max = i;
                    }
                }
                int Count = list_chart[work_char].Series[max].Points.Count - 1;
                if (Count > 0)
                {
                    if (list_chart[work_char].Series[max].Points[Count].XValue > 1)
                    {
                        maxdata = list_chart[work_char].Series[max].Points[Count].XValue;
                    }
                }
                /* ***************************************
                 * 修正坐标轴的距离
                 * **************************************/
                if (list_chart[work_char].ChartAreas[0].AxisX.Maximum < 1)
                {
                    // While below 1, the X maximum is raised to 1. Otherwise it follows maxdata,
                    // so the axis grows with the longest series.
                    list_chart[work_char].ChartAreas[0].AxisX.Maximum = 1;
                }
                else
                {
                    list_chart[work_char].ChartAreas[0].AxisX.Maximum = maxdata;
                }

                /* ***************************************
                 * 按照图表类型添加数据点
                 * **************************************/
                switch (comboBox_Graph.SelectedIndex)
                {
                    default:
                        break;
                    case 0:
                        // Voltage-time graph: X is in minutes from time / 60.0 and Y is rounded to
                        // two decimals. The point goes to the last series, which is the run in
                        // progress.
                        list_chart[work_char].Series[list_chart[work_char].Series.Count - 1].Points.AddXY(time / 60.0/*分钟*/, Math.Round(voltage, 2));//x缩小60倍，显示分钟
                        if (list_chart[work_char].Series.Count < 1)
                        {
                            list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = maxdata;
                        }
                        /* ***************************************
                        *  根据时间，调整Chart控件的x轴坐标动态显示不同的分辨率
                        * **************************************/
                        else
                        {

                            //图表显示
                            if (time / 60 < 3)
                            {
                                // The view width follows whole elapsed minutes, since time / 60 is
                                // integer division, and later thresholds override earlier ones.
                                // Example: 200 s gives 3 min, a view of 4.1 and interval 1. 2000 s
                                // gives 33 min, a view of 34.1 and interval 5. 20000 s gives 333
                                // min and interval 20.
                                list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = 4;
                                list_chart[work_char].ChartAreas[0].AxisX.Interval = 1;
                            }
                            if (time / 60 >= 3)
                            {
                                list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = time / 60 + 1.1;
                                list_chart[work_char].ChartAreas[0].AxisX.Interval = 1;
                            }
                            if (time / 60 >= 30)
                            {
                                list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = time / 60 + 1.1;
                                list_chart[work_char].ChartAreas[0].AxisX.Interval = 5;
                            }
                            if (time / 60 >= 150)
                            {
                                list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = time / 60 + 1.1;
                                list_chart[work_char].ChartAreas[0].AxisX.Interval = 10;
                            }
                            if (time / 60 >= 300)
                            {
                                list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = time / 60 + 1.1;
                                list_chart[work_char].ChartAreas[0].AxisX.Interval = 20;
                            }
                        }
                        break;
                    // Capacity graph: X is mAh. Under 1 mAh the view is 1 wide. Beyond that, with
                    // several series the view matches maxdata, and with one series it is 1.2 ×
                    // mAh, so 500 mAh gives a 600-wide view.
                    case 1://AH
                        if (mAh < 1)/* 给X轴赋予初始值*/
                        {
                            list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = 1;
                        }
                        else
                        {
                            /* 修正X轴数值 **/
                            if (list_chart[work_char].Series.Count > 1)
                            {
                                list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = maxdata;
                            }
                            else
                            {
                                list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = mAh * 1.2;
                            }
                        }
                        // A zero-capacity sample is plotted only once per test, gated by zeroPointPending.
                        // Later zero samples are skipped.
                        if (mAh == 0)
                        {
                            if (zeroPointPending == true)
                            {
                                list_chart[work_char].ChartAreas[0].AxisX.LabelStyle.Format = "F0";
                                list_chart[work_char].Series[list_chart[work_char].Series.Count - 1].Points.AddXY(mAh, Math.Round(voltage, 2));
                                zeroPointPending = false;
                            }
                        }
                        else
                        {
                            list_chart[work_char].Series[list_chart[work_char].Series.Count - 1].Points.AddXY(mAh, Math.Round(voltage, 2));
                            // Interval 0 lets the chart pick its own grid spacing once capacity is
                            // nonzero.
                            list_chart[work_char].ChartAreas[0].AxisX.Interval = 0;
                        }
                        break;
                    // Energy graph: X is Wh rounded to three decimals.
                    case 2:
                        if (list_chart[work_char].Series.Count > 1)
                        {
                            // When other series are on the chart, only the view width is set (to
                            // maxdata), and every sample is plotted, including zero-Wh ones.
                            list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = maxdata;
                        }
                        else
                        {
                            // A single series at zero Wh plots its zero point once and then
                            // returns, so no duplicates pile up at x = 0.
                            if (Math.Round(ChargeData.wh[id], 3) == 0)
                            {
                                if (zeroPointPending == true)
                                {
                                    list_chart[work_char].ChartAreas[0].AxisX.LabelStyle.Format = "F0";
                                    list_chart[work_char].Series[list_chart[work_char].Series.Count - 1].Points.AddXY(Math.Round(ChargeData.wh[id], 3), Math.Round(voltage, 2));
                                    zeroPointPending = false;
                                }
                                return;
                            }
                            else
                            {
                                if (Math.Round(ChargeData.wh[id], 2) < 1)
                                {
                                    // Below 1 Wh the view stays 1 wide. Above that, the view is
                                    // the rounded Wh plus 1, and the interval coarsens from 30,
                                    // 150 and 300 Wh. Example: 45.678 Wh gives a view of 46.68 and
                                    // interval 5.
                                    list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = 1;
                                    list_chart[work_char].ChartAreas[0].AxisX.Interval = 1;
                                }
                                else
                                {
                                    list_chart[work_char].ChartAreas[0].AxisX.ScaleView.Size = Math.Round(ChargeData.wh[id], 2) + 1;
                                    if (Math.Round(ChargeData.wh[id], 2) >= 300)
                                    {
                                        list_chart[work_char].ChartAreas[0].AxisX.Interval = 20;
                                    }
                                    else if (Math.Round(ChargeData.wh[id], 2) >= 150)
                                    {
                                        list_chart[work_char].ChartAreas[0].AxisX.Interval = 10;
                                    }
                                    else if (Math.Round(ChargeData.wh[id], 2) >= 30)
                                    {
                                        list_chart[work_char].ChartAreas[0].AxisX.Interval = 5;
                                    }
                                }
                            }
                        }
                        // Reached for every nonzero sample, and for every sample when the chart
                        // has more than one series.
                        list_chart[work_char].Series[list_chart[work_char].Series.Count - 1].Points.AddXY(Math.Round(ChargeData.wh[id], 3), Math.Round(voltage, 2));

                        break;
                }
            }
        }
        #endregion
        /// <summary>
        /// 电池类型数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BatteryAnalyzer_Load(object sender, EventArgs e)
        {
            // Selecting index 0 fires the type handler, which sets the cell range and cutoff
            // limits before any test. The start box stays disabled until a test is begun from New
            // Test or Append Test.
            comboBox_BatteryType.SelectedIndex = 0;
            comboBox_Graph.SelectedIndex = 0;
            pictureBox_start.Enabled = false;
            // The cutoff step is a tenth of the cell count, so 2 cells step by 0.2 V.
            numericUpDown_CutoffVoltage.Increment = numericUpDown_Cells.Value / 10;
        }

        #region-- 在Chart中实现ToolTip --
        /// <summary>
        /// 在Chart中实现ToolTip
        /// 根据ChartElementType.DataPoint判断出Chart中的区域，进而确定序号
        /// 鼠标悬浮在曲线上面会显示当前测试信息
        /// </summary>
        private void chart_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            // Only data points get a tooltip. i is the point index within the hovered series.
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                int i = e.HitTestResult.PointIndex;
                DataPoint dp = e.HitTestResult.Series.Points[i];
                Chart chart = (Chart)sender;
                // The digits between "Test" and the first "_" in the series name are the 1-based run
                // number. Example: "Test10_2cells_…" gives j = 10.
                int j = Convert.ToInt32(e.HitTestResult.Series.Name.Substring(4, e.HitTestResult.Series.Name.IndexOf('_') - 4));
                // Saved or opened chart: records come from the saved runs. A series numbered
                // beyond them is the appended run in progress and is read from list_point_info.
                if (list_isOver[select_chart])
                {
                    // An out-of-range index in any lookup leaves e.Text unset, so no tooltip
                    // appears instead of an error.
                    try
                    {
                        if (list_all_chart_series_info[select_chart].Count < j)
                        {
                            e.Text = string.Format(list_xml_path[tabControl1.SelectedIndex] + "\r\n"
                        + e.HitTestResult.Series.Name + "\r\n"
                        + Language_String.batt_series_info_item_str[0] + ":{0};\r\n"
                        + Language_String.batt_series_info_item_str[1] + ":{1}V;\r\n"
                        + Language_String.batt_series_info_item_str[2] + ":{2}A;\r\n"
                        + Language_String.batt_series_info_item_str[3] + ":{3}Ah;\r\n"
                        + Language_String.batt_series_info_item_str[4] + ":{4}Wh ",
                        TimeSpan.FromSeconds(list_point_info[i][0]).ToString(),
                        list_point_info[i][1].ToString("F2"),
                        list_point_info[i][2].ToString("F3"),
                        list_point_info[i][3].ToString("F3"),
                        list_point_info[i][4].ToString("F3"));
                        }
                        else
                        {
                            // The time column goes through TimeSpan.FromSeconds, so a sample at
                            // 3725 s shows as 01:02:05.
                            e.Text = string.Format(list_xml_path[tabControl1.SelectedIndex] + "\r\n"
                        + e.HitTestResult.Series.Name + "\r\n"
                        + Language_String.batt_series_info_item_str[0] + ":{0};\r\n"
                        + Language_String.batt_series_info_item_str[1] + ":{1}V;\r\n"
                        + Language_String.batt_series_info_item_str[2] + ":{2}A;\r\n"
                        + Language_String.batt_series_info_item_str[3] + ":{3}Ah;\r\n"
                        + Language_String.batt_series_info_item_str[4] + ":{4}Wh ",
                        TimeSpan.FromSeconds(list_all_chart_series_info[select_chart][j - 1][i][0]).ToString(),
                        list_all_chart_series_info[select_chart][j - 1][i][1].ToString("F2"),
                        list_all_chart_series_info[select_chart][j - 1][i][2].ToString("F3"),
                        list_all_chart_series_info[select_chart][j - 1][i][3].ToString("F3"),
                        list_all_chart_series_info[select_chart][j - 1][i][4].ToString("F3"));
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                else
                {
                    // Unsaved chart: the last series is the run in progress and reads
                    // list_point_info. Any other series reads its finished run from
                    // list_chart_series_info, and there the time is printed as raw seconds.
                    if (chart.Series.Count == j)
                    {
                        try
                        {
                            e.Text = string.Format(list_xml_path[tabControl1.SelectedIndex] + "\r\n"
                        + e.HitTestResult.Series.Name + "\r\n"
                        + Language_String.batt_series_info_item_str[0] + ":{0};\r\n"
                        + Language_String.batt_series_info_item_str[1] + ":{1}V;\r\n"
                        + Language_String.batt_series_info_item_str[2] + ":{2}A;\r\n"
                        + Language_String.batt_series_info_item_str[3] + ":{3}Ah;\r\n"
                        + Language_String.batt_series_info_item_str[4] + ":{4}Wh ",
                        TimeSpan.FromSeconds(list_point_info[i][0]).ToString(),
                        list_point_info[i][1].ToString("F2"),
                        list_point_info[i][2].ToString("F3"),
                        list_point_info[i][3].ToString("F3"),
                        list_point_info[i][4].ToString("F3"));
                        }
                        catch (Exception)
                        {

                        }
                    }
                    else
                    {
                        try
                        {
                            // With no file path yet, the tooltip's first line is empty.
                            string xmlPath = "";
                            /* ************************************************
                             * 没有文件路径时，路径显示为空
                            * ***********************************************/
                            if (list_xml_path.Count > 0)
                            {
                                xmlPath = list_xml_path[tabControl1.SelectedIndex];
                            }

                            e.Text = string.Format(xmlPath + "\r\n"
                                 + e.HitTestResult.Series.Name + "\r\n"
                                 + Language_String.batt_series_info_item_str[0] + ":{0}s;\r\n"
                                 + Language_String.batt_series_info_item_str[1] + ":{1}V;\r\n"
                                 + Language_String.batt_series_info_item_str[2] + ":{2}A;\r\n"
                                 + Language_String.batt_series_info_item_str[3] + ":{3}Ah;\r\n"
                                 + Language_String.batt_series_info_item_str[4] + ":{4}Wh ",
                                 list_chart_series_info[j - 1][i][0],
                                 list_chart_series_info[j - 1][i][1].ToString("F2"),
                                 list_chart_series_info[j - 1][i][2].ToString("F3"),
                                 list_chart_series_info[j - 1][i][3].ToString("F3"),
                                 list_chart_series_info[j - 1][i][4].ToString("F3"));
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 添加series
        /// </summary>
        private void AddSeries()
        {
            // The name is taken before the series is added, so its number is the new series'
            // position.
            string test_name = GetTestName();
            /* ***************************************
            * 添加一条命名为test_name的曲线，并给以下属性赋值
            * **************************************/
            list_chart[select_chart].Series.Add(test_name);
            // Live runs are drawn as FastLine. Series created by OpenXML or by SetPointList use
            // Line.
            list_chart[select_chart].Series[list_chart[select_chart].Series.Count - 1].ChartType = SeriesChartType.FastLine;
            list_chart[select_chart].Series[list_chart[select_chart].Series.Count - 1].Color = list_color[list_chart[select_chart].Series.Count - 1];
            list_chart[select_chart].Series[list_chart[select_chart].Series.Count - 1].BorderWidth = 1;
            list_chart[select_chart].Series[list_chart[select_chart].Series.Count - 1].XValueType = ChartValueType.Double;

            // Shows the axis caption labels that AddChart created hidden.
            foreach (Control control in list_chart[select_chart].Controls)
            {
                if (control is Label)
                {
                    control.Visible = true;
                }
            }
        }

        /// <summary>
        /// 获取到Test_name的字符串
        /// </summary>
        /// <returns></returns>
        private string GetTestName()
        {
            // Example: "Test1_2cells_<type text>_2.0A", with a decimal point in every culture, as
            // SaveXML makes the name an element name. The tooltip reads the run number from the
            // digits after "Test".
            return "Test" + (list_chart[select_chart].Series.Count + 1) + "_" + numericUpDown_Cells.Value + "cells" + "_" + comboBox_BatteryType.Text + "_" + numericUpDown_Current.Value.ToString(CultureInfo.InvariantCulture) + "A";
        }

        /// <summary>
        /// 数据图表的导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_export_Click(object sender, EventArgs e)
        {
            // There is nothing to export without a chart or with an empty first series. The tab is
            // saved first, so its runs are in the saved lists that SaveCSV reads.
            if (list_chart.Count <= 0 || list_chart[select_chart].Series[0].Points.Count <= 0)
            {
                return;
            }
            pictureBox_save_Click(null, null);
            string file = "";
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "CSV File|*.csv";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                file = saveDialog.FileName;
                if (File.Exists(file))
                {
                    // SaveCSV opens with FileMode.OpenOrCreate, which does not truncate. Deleting
                    // the old file first keeps a longer earlier file from leaving its tail behind.
                    File.Delete(file);
                }
                WriteLog("Export File:" + file);
                SaveCSV(file);
            }
        }

        /// <summary>
        /// 新建Chart项进行测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_newTest_Click(object sender, EventArgs e)
        {
            // New tests start only from the home page, which ChargeData.is_HomePage flags.
            if (ChargeData.is_HomePage == false)
            {
                MessageBox.Show(Language_String.message_setting_page);
                return;
            }

            // A chart whose first series has no points is reused: its series and settings are
            // dropped and no tab is added. Otherwise the current tab is saved and a new tab is
            // requested.
            if (list_chart.Count > 0 && list_chart[select_chart].Series.Count > 0 && list_chart[select_chart].Series[0].Points.Count == 0)
            {
                ChargeData.is_new_page = false;
                list_chart[select_chart].Series.Clear();
                list_chart_battset_info.Clear();
            }
            else
            {
                ChargeData.is_new_page = true;
                pictureBox_save_Click(null, null);
            }

            StartForm frm = new StartForm();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
            // Only a confirmed StartForm starts the test. zeroPointPending is reset so the new run
            // gets its zero point, and is_new_page is cleared after the start.
            if (frm.isok)
            {
                if (ChargeData.is_new_page)
                {
                    AddNewTabPage();
                    list_chart_battset_info.Clear();
                }
                zeroPointPending = true;
                pictureBox_start_Click(null, null);
                ChargeData.is_new_page = false;
                WriteLog("New Test");
            }
        }
        /// <summary>
        /// 新建tabpage
        /// </summary>
        public void AddNewTabPage()
        {
            // While tabs are open the counter only increases, so a new tab can carry a number
            // above the tab count. Example: open 3, close 2, and the next tab is numbered 4.
            if (tabControl1.TabPages.Count == 0)
            {
                TabPageIndex = 0;
            }
            else
            {
                TabPageIndex++;
            }
            /**************************** 添加一个新的TabPage *************************/
            TabPage tp = new TabPage();
            /**************************** 给TabPage的属性赋予新的值 *************************/
            tp.Name = "DisCharger" + (TabPageIndex + 1);
            // The tab caption is the fourth li_mode_str entry plus the number, while the Name uses
            // the fixed "DisCharger" prefix.
            tp.Text = Language_String.li_mode_str[3] + (TabPageIndex + 1);//显示的内容
            tp.UseVisualStyleBackColor = true;
            
            /**************************** 添加一个Chart *************************/
            // The chart must be the page's first control, because it is read back through
            // Controls[0]. list_chart, list_xml_path and list_isOver stay indexed like the tabs.
            Chart chart = AddChart();
            tp.Controls.Add(chart);
            tabControl1.TabPages.Add(tp);
            tabControl1.SelectedIndex = tabControl1.TabPages.Count - 1;
            // Selecting the new tab fires SelectedIndexChanged first, so select_chart already
            // points at it when the per-tab lists grow.
            list_chart.Add((Chart)tabControl1.SelectedTab.Controls[0]);
            list_xml_path.Add(null);
            list_isOver.Add(false);
            
            // Append Test is enabled once a tab exists.
            pictureBox_appoendTest.Enabled = true;
            label25.Enabled = true;
        }

        /// <summary>
        /// 添加新的曲线图
        /// </summary>
        /// <returns></returns>
        private Chart AddChart()
        {
            // Builds a chart with a top legend strip taking 5% of the height and a plot area below
            // it (Y 5, height 93). The legend docks to the area by the shared name "ChartArea1".
            Chart chart = new Chart();
            Legend legend1 = new Legend();
            legend1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            legend1.BorderDashStyle = ChartDashStyle.Dot;
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Docking = Docking.Top;
            legend1.Font = new Font("Arial", 8F);
            legend1.IsTextAutoFit = false;
            legend1.LegendStyle = LegendStyle.Row;
            legend1.Name = "Legend1";
            legend1.Position.Auto = false;
            legend1.Position.Height = 5F;
            legend1.Position.Width = 100F;
            chart.Legends.Add(legend1);
            //曲线显示
            ChartArea chartarea = new ChartArea();
            //X轴坐标
            chartarea.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            // X labels show no decimals. The Y axis shows volts with two decimals in 0.5 steps and
            // is not forced to start at zero.
            chartarea.AxisX.IsLabelAutoFit = false;
            chartarea.AxisX.LabelStyle.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartarea.AxisX.MajorGrid.IntervalType = DateTimeIntervalType.Auto;
            chartarea.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartarea.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chartarea.AxisX.MajorTickMark.IntervalType = DateTimeIntervalType.Seconds;
            chartarea.AxisX.Minimum = 0;
            chartarea.AxisX.TitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartarea.AxisX2.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            //Y轴坐标
            chartarea.AxisY.IsLabelAutoFit = false;
            chartarea.AxisY.IsStartedFromZero = false;
            chartarea.AxisY.LabelStyle.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartarea.AxisY.LabelStyle.Format = "F2";
            chartarea.AxisY.Interval = 0.5;
            chartarea.AxisY.LabelStyle.IntervalOffset = 0.5;
            chartarea.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartarea.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;

            chartarea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            chartarea.Name = "ChartArea1";
            chartarea.Position.Auto = false;
            chartarea.Position.Height = 93F;
            chartarea.Position.Width = 100F;
            chartarea.Position.Y = 5F;
            // Initial X view by graph type: 3 units for the time graph, and 1 for capacity and
            // energy. SetPointList widens the view as data arrives.
            switch (comboBox_Graph.SelectedIndex)
            {
                default:
                    break;
                case 0:
                    chartarea.AxisX.LabelStyle.Format = "F0";
                    chartarea.AxisX.ScaleView.Size = 3;
                    break;
                case 1:
                    chartarea.AxisX.LabelStyle.Format = "F0";
                    chartarea.AxisX.ScaleView.Size = 1;
                    break;
                case 2:
                    chartarea.AxisX.LabelStyle.Format = "F0";
                    chartarea.AxisX.ScaleView.Size = 1;
                    break;
            }


            chart.ChartAreas.Add(chartarea);
            #region-- 在Chart中实现ToolTip --
            //鼠标悬浮在曲线上时显示ToolTip信息
            chart.GetToolTipText += new EventHandler<ToolTipEventArgs>(chart_GetToolTipText);
            #endregion

            // Scroll bars are off, so zooming comes only from ScaleView.Size.
            chart.ChartAreas[0].AxisX.ScrollBar.Enabled = false;
            chart.ChartAreas[0].AxisY.ScrollBar.Enabled = false;

            // The chart has a fixed size, and the X caption below is placed from this width.
            chart.Size = new Size(782, 473);
            chart.Location = new Point(0, 0);
            chart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));

            Label yLabel = new Label();
            yLabel.Font = new Font("Arial", 8.25f);
            // Before the first tab exists, the labels get fixed names.
            if (tabControl1.SelectedTab == null)
            {
                yLabel.Name = "DisCharge1_label_y";
            }
            else
            {
                yLabel.Name = tabControl1.SelectedTab.Text + "_label_y";
            }

            // The Y caption is the voltage text and the X caption is the graph type text. OpenXML
            // tells them apart by the voltage text. Both start hidden.
            yLabel.Text = Language_String.voltage_str;
            yLabel.Location = new Point(8, 3);
            yLabel.AutoSize = true;
            yLabel.BackColor = Color.FromArgb(240, 240, 240);
            yLabel.ForeColor = Color.Gray;
            yLabel.Visible = false;

            chart.Controls.Add(yLabel);

            Label xLabel = new Label();
            xLabel.Font = new Font("Arial", 8.25f);
            if (tabControl1.SelectedTab == null)
            {
                xLabel.Name = "DisCharge1_label_x";
            }
            else
            {
                xLabel.Name = tabControl1.SelectedTab.Text + "_label_x";
            }
            xLabel.Text = comboBox_Graph.Text;
            xLabel.Location = new Point((chart.Width / 2), 460);
            xLabel.AutoSize = true;
            xLabel.BackColor = Color.FromArgb(240, 240, 240);
            xLabel.ForeColor = Color.Gray;
            xLabel.Visible = false;
            chart.Controls.Add(xLabel);
            return chart;
        }


        /// <summary>
        /// Add test
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_appoendTest_Click(object sender, EventArgs e)
        {
            // Uses the same home-page guard and empty-series reuse as New Test. The test goes to
            // the current tab, and isAppend makes the next save write a merged new file.
            if (ChargeData.is_HomePage == false)
            {
                MessageBox.Show(Language_String.message_setting_page);
                return;
            }

            if (list_chart.Count > 0 && list_chart[select_chart].Series.Count > 0 && list_chart[select_chart].Series[0].Points.Count == 0)
            {
                ChargeData.is_new_page = false;
                list_chart[select_chart].Series.Clear();
                list_chart_battset_info.Clear();
            }

            StartForm frmStart = new StartForm();
            frmStart.StartPosition = FormStartPosition.CenterScreen;
            frmStart.ShowDialog();
            if (frmStart.isok)
            {
                // isAppend is set before the start, so it is in place for the first save after
                // this run.
                isAppend = true;
                pictureBox_start_Click(null, null);
                WriteLog("Append Test");
            }
        }

        /// <summary>
        /// 关闭当前tabpage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_close_Click(object sender, EventArgs e)
        {
            // Order matters here. The path is removed at the selected index before CloseTabpage
            // changes the selection, and ClearList still sees the closing tab through
            // select_chart.
            if (list_xml_path.Count == 0)
            {
                return;
            }
            list_xml_path.RemoveAt(tabControl1.SelectedIndex);
            ClearList();
            CloseTabpage();

            if (tabControl1.TabCount <= 0)//当tabControl1.TabCount不存在数据
            {
                // With no tab left, Append Test is disabled and the per-cell readouts are hidden.
                pictureBox_appoendTest.Enabled = false;
                label25.Enabled = false;
                textBox_C1.Visible = false;
                textBox_C2.Visible = false;
                textBox_C3.Visible = false;
                textBox_C4.Visible = false;
                textBox_C5.Visible = false;
                textBox_C6.Visible = false;
                label_C1.Visible = false;
                label_C2.Visible = false;
                label_C3.Visible = false;
                label_C4.Visible = false;
                label_C5.Visible = false;
                label_C6.Visible = false;
            }
        }

        /// <summary>
        /// 点击chart表格，按最长曲线调整X轴显示范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart1_Click(object sender, EventArgs e)
        {
            // Fits the X view to 1.2 × the last X of the longest series, so a series ending at 50
            // gives a 60-wide view. A chart whose longest series has fewer than two points is left
            // alone.
            if (list_chart[select_chart].Series.Count <= 0)
            {
                return;
            }
            //在曲线里面找到点数最多的那条曲线
            int maxx1 = 0;
            for (int i = 0; i < list_chart[select_chart].Series.Count; i++)
            {
                if (list_chart[select_chart].Series[i].Points.Count > list_chart[select_chart].Series[maxx1].Points.Count)
                {
                    maxx1 = i;
                }
            }
            //找到该曲线后，获取最后一个点的索引值
            int Count1 = list_chart[select_chart].Series[maxx1].Points.Count - 1;
            if (Count1 <= 0)
            {
                return;
            }

            //根据最后一点调整X轴显示范围
            list_chart[select_chart].ChartAreas[0].AxisX.ScaleView.Size = list_chart[select_chart].Series[maxx1].Points[Count1].XValue * 1.2;
            list_chart[select_chart].ChartAreas[0].AxisX.ScrollBar.Enabled = false;
            list_chart[select_chart].ChartAreas[0].AxisY.ScrollBar.Enabled = false;
        }

        /// <summary>
        /// 保存当前图表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_save_Click(object sender, EventArgs e)
        {
            // Nothing is saved without a chart, a series, or points in the first series.
            if (list_chart.Count <= 0 || list_chart[select_chart].Series.Count == 0 || list_chart[select_chart].Series[0].Points.Count <= 0)
            {
                return;
            }
            FileInfo fi = null;
            // A tab with a saved file is written again only when that file no longer exists or a
            // run was appended. Otherwise the existing file stays as is.
            if (list_xml_path[tabControl1.SelectedIndex] != null)
            {
                fi = new FileInfo(list_xml_path[tabControl1.SelectedIndex]);
            }
            // The file name comes from the current time to the millisecond, so repeated saves
            // don't collide.
            string filename = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff") + ".xml";
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            if (list_xml_path[tabControl1.SelectedIndex] == null || fi.Exists == false || isAppend == true)
            {
                WriteLog("Save File:" + filePath + filename);
                SaveXML(filePath + filename);
                isAppend = false;
                tabControl1.SelectedTab.Text = filename;
                // list_xml_path normally has an entry per tab, and the Add branch covers a missing
                // one.
                if (list_xml_path.Count <= tabControl1.SelectedIndex)
                {
                    list_xml_path.Add(filePath + filename);
                }
                else
                {
                    list_xml_path[tabControl1.SelectedIndex] = filePath + filename;
                }
            }
        }

        /// <summary>
        /// 保存为XML格式的文件
        /// </summary>
        /// <param name="path">文件路径</param>
        private void SaveXML(string path)
        {
            // Append merge: the saved runs come first, then the new ones, for both data and
            // settings. The merged lists replace the tab's entry at select_chart, so each series'
            // index matches its run and its settings row.
            if (list_xml_path[select_chart] != null && isAppend == true)
            {

                /* ******************************************
                * 将之前的信息和当前的信息合并到list_chart_series_info
                * *****************************************/
                List<List<double[]>> temp_series_info = new List<List<double[]>>(list_chart_series_info);
                List<string[]> temp_battset_info = new List<string[]>(list_chart_battset_info);
                list_chart_series_info.Clear();
                for (int i = 0; i < list_all_chart_series_info[select_chart].Count; i++)
                {
                    list_chart_series_info.Add(list_all_chart_series_info[select_chart][i]);
                }
                for (int i = 0; i < temp_series_info.Count; i++)
                {
                    list_chart_series_info.Add(temp_series_info[i]);
                }
                list_chart_battset_info.Clear();
                for (int i = 0; i < list_all_chart_battset_info[select_chart].Count; i++)
                {
                    list_chart_battset_info.Add(list_all_chart_battset_info[select_chart][i]);
                }
                for (int i = 0; i < temp_battset_info.Count; i++)
                {
                    list_chart_battset_info.Add(temp_battset_info[i]);
                }
                list_all_chart_series_info.RemoveAt(select_chart);
                list_all_chart_battset_info.RemoveAt(select_chart);
                list_all_chart_series_info.Insert(select_chart, new List<List<double[]>>(list_chart_series_info));
                list_all_chart_battset_info.Insert(select_chart, new List<string[]>(list_chart_battset_info));
            }
            else if (!list_isOver[select_chart])
            {

                // For a first save, the chart's runs and settings are inserted at select_chart,
                // keeping the outer lists indexed like the tabs. A tab already saved or opened has
                // its entries there, and Save As writes them again.
                if (list_chart_series_info.Count > 0)
                {
                    list_all_chart_series_info.Insert(select_chart, new List<List<double[]>>(list_chart_series_info));
                }
                if (list_chart_battset_info.Count > 0)
                {
                    list_all_chart_battset_info.Insert(select_chart, new List<string[]>(list_chart_battset_info));
                }
            }
            /******************************* 创建XmlDocument工具变量 ********************************/
            XmlDocument xmlDoc = new XmlDocument();
            //描述XML文档的声明节点
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));

            /************************************* 创建XML文档 ***************************************/
            //添加xml文件的根<BatteryAnalyzerInfo>节点
            XmlNode root = xmlDoc.CreateElement("BatteryAnalyzerInfo");
            // Each series becomes an element named after the series, with DateTime/Time,
            // BattSetting (type, current, cells, cutoff, graph) and Points children. Series names
            // must therefore be valid XML element names, or CreateElement throws.
            xmlDoc.AppendChild(root);
            /******* 遍历chart的每一个Series，添加Series节点以及子节点DateTime、BattSetting和Points ********/
            for (int i = 0; i < list_chart[select_chart].Series.Count; i++)
            {
                /******** 添加以曲线名命名的节点 ***********/
                XmlNode A_test = xmlDoc.CreateElement(list_chart[select_chart].Series[i].Name);
                root.AppendChild(A_test);
                /******** 添加<DateTime>***********/
                XmlNode node_DateTime = xmlDoc.CreateElement("DateTime");
                A_test.AppendChild(node_DateTime);
                // Settings are read from the saved list by series index i. The saved lists must
                // hold a settings row and a run for every series on the chart.
                CreateNode(xmlDoc, node_DateTime, "Time", list_all_chart_battset_info[select_chart][i][0]);

                /******** 添加页面设置节点<BattSetting>***********/
                XmlNode root_BattSetting = xmlDoc.CreateNode(XmlNodeType.Element, "BattSetting", null);
                CreateNode(xmlDoc, root_BattSetting, "BattType", list_all_chart_battset_info[select_chart][i][1]);
                CreateNode(xmlDoc, root_BattSetting, "Current", list_all_chart_battset_info[select_chart][i][2]);
                CreateNode(xmlDoc, root_BattSetting, "Cells", list_all_chart_battset_info[select_chart][i][3]);
                CreateNode(xmlDoc, root_BattSetting, "CutoffVoltage", list_all_chart_battset_info[select_chart][i][4]);
                CreateNode(xmlDoc, root_BattSetting, "Graph", list_all_chart_battset_info[select_chart][i][5]);
                A_test.AppendChild(root_BattSetting);

                //添加曲线下的Points节点
                XmlNode node_p = xmlDoc.CreateNode(XmlNodeType.Element, "Points", null);
                // Each sample becomes one item of comma-separated values in the invariant culture,
                // such as 60,8.01,2,33.3,0.267 followed by the cell values. This is the format
                // OpenXML parses back.
                for (int j = 0; j < list_all_chart_series_info[select_chart][i].Count; j++)
                {
                    /* ***********************************
                    * 将time voltage等数据以逗号分隔存储
                    * **********************************/
                    CreateNode(xmlDoc, node_p, "item", string.Join(",", Array.ConvertAll(list_all_chart_series_info[select_chart][i][j], value => value.ToString(CultureInfo.InvariantCulture))));
                }
                A_test.AppendChild(node_p);
            }

            // 将现有的信息清空
            list_chart_series_info.Clear();
            // After this, the working lists are empty and the data lives only in the saved lists.
            list_chart_battset_info.Clear();
            try
            {
                //保存XmlDocument到指定的文件
                xmlDoc.Save(path);
            }
            catch (Exception)
            {

                // An exception from Save passes to the caller, and list_isOver is then left
                // unchanged.
                throw;
            }

            //运行后的图表信息已保存
            list_isOver[select_chart] = true;
        }

        /// <summary>
        /// 保存文件为CSV格式，Excel表格格式
        /// </summary>
        /// <param name="path"></param>
        private void SaveCSV(string path)
        {
            /* *********************************************
            * 以写的方式将path路径下的文件打开
            * ********************************************/
            FileStream fileStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
            // Writes UTF-8 text over the opened file.
            StreamWriter streamWriter = new StreamWriter(fileStream, System.Text.Encoding.UTF8);
            string strV = "";
            // Saved chart: writes one block per run. Each block has a title line, DateTime, and a
            // settings line with type and graph names from Language_String and units added. A data
            // header follows, then one line per sample. Example title: test1_cells:2_<type>_Cutoff
            // Voltage:6.6V_Current:2.0A.
            if (list_isOver[select_chart])
            {
                for (int i = 0; i < list_all_chart_series_info[select_chart].Count; i++)
                {
                    /* ***********************************
                     * 写入测试名称
                     * **********************************/
                    string[] temp_str = list_all_chart_battset_info[select_chart][i];
                    string cell_str = "cells:" + temp_str[3] + "_";
                    string battype_str = Language_String.batt_type[Convert.ToInt32(temp_str[1])] + "_";
                    string cutoff_str = "Cutoff Voltage:" + temp_str[4] + "V_";

                    string current_str = "Current:" + temp_str[2] + "A";
                    strV = "test" + (i + 1) + "_" + cell_str + battype_str + cutoff_str + current_str;
                    streamWriter.WriteLine(strV);
                    /* ***********************************
                    * 将数据以字符串的形式写进文件中
                    * **********************************/
                    strV = "DateTime";
                    streamWriter.WriteLine(strV);
                    strV = list_all_chart_battset_info[select_chart][i][0];
                    streamWriter.WriteLine(strV);
                    streamWriter.WriteLine();
                    string batt_type = Language_String.batt_type[Convert.ToInt32(temp_str[1])];
                    string batt_graph = Language_String.batt_Graph_str[Convert.ToInt32(temp_str[5])];
                    strV = "BattType,Current,Cells,Cutoff Voltage,Graph";
                    streamWriter.WriteLine(strV);
                    strV = batt_type + "," + list_all_chart_battset_info[select_chart][i][2] + "A," +
                        list_all_chart_battset_info[select_chart][i][3] + "," +
                        list_all_chart_battset_info[select_chart][i][4] + "V," +
                        batt_graph;
                    streamWriter.WriteLine(strV);
                    streamWriter.WriteLine();

                    strV = "Time(s),Voltage(V),Current(A),AmpHrs(Ah),Battery Power(Wh),Cell1,Cell2,Cell3,Cell4,Cell5,Cell6";
                    streamWriter.WriteLine(strV);
                    for (int j = 0; j < list_all_chart_series_info[select_chart][i].Count; j++)
                    /* **********************************
                     * 将数据以字符串的形式写进之前打开的文件
                     *********************************/
                    {
                        // Values use the current culture's ToString. Cell voltages get two
                        // decimals, and reading indexes up to 10 requires 11 entries per record.
                        strV = list_all_chart_series_info[select_chart][i][j][0].ToString() + ",";
                        strV += list_all_chart_series_info[select_chart][i][j][1].ToString() + ",";
                        strV += list_all_chart_series_info[select_chart][i][j][2].ToString() + ",";
                        strV += list_all_chart_series_info[select_chart][i][j][3].ToString() + ",";
                        strV += list_all_chart_series_info[select_chart][i][j][4].ToString() + ",";
                        strV += list_all_chart_series_info[select_chart][i][j][5].ToString("F2") + ",";
                        strV += list_all_chart_series_info[select_chart][i][j][6].ToString("F2") + ",";
                        strV += list_all_chart_series_info[select_chart][i][j][7].ToString("F2") + ",";
                        strV += list_all_chart_series_info[select_chart][i][j][8].ToString("F2") + ",";
                        strV += list_all_chart_series_info[select_chart][i][j][9].ToString("F2") + ",";
                        strV += list_all_chart_series_info[select_chart][i][j][10].ToString("F2");
                        streamWriter.WriteLine(strV);
                    }
                    streamWriter.WriteLine();
                    streamWriter.WriteLine();
                }
            }
            else
            {
                // Unsaved chart: writes one block per finished run, with five data columns.
                for (int i = 0; i < list_chart_series_info.Count; i++)
                {
                    strV = list_chart[select_chart].Series[i].Name;
                    streamWriter.WriteLine(strV);
                    strV = "DateTime";
                    streamWriter.WriteLine(strV);
                    strV = list_chart_battset_info[select_chart][i];
                    streamWriter.WriteLine(strV);
                    streamWriter.WriteLine();
                    strV = "BattType,Current,Cells,Capacity,Cutoff Voltage,Graph";
                    streamWriter.WriteLine(strV);
                    strV = list_chart_battset_info[select_chart][i][0].ToString() + "," +
                            list_chart_battset_info[select_chart][i][1].ToString() + "," +
                            list_chart_battset_info[select_chart][i][2].ToString() + "," +
                            list_chart_battset_info[select_chart][i][3].ToString() + "," +
                            list_chart_battset_info[select_chart][i][4].ToString() + "," +
                            list_chart_battset_info[select_chart][i][5].ToString();
                    streamWriter.WriteLine(strV);
                    streamWriter.WriteLine();

                    strV = "Time(s),Voltage(V),Current(A),AmpHrs(Ah),Battery Power(Wh)";
                    streamWriter.WriteLine(strV);
                    for (int j = 0; j < list_chart_series_info[i].Count; j++)
                    {
                        strV = list_chart_series_info[i][j][0].ToString() + ",";
                        strV += list_chart_series_info[i][j][1].ToString() + ",";
                        strV += list_chart_series_info[i][j][2].ToString() + ",";
                        strV += list_chart_series_info[i][j][3].ToString() + ",";
                        strV += list_chart_series_info[i][j][4].ToString();
                        streamWriter.WriteLine(strV);
                    }
                    streamWriter.WriteLine();
                    streamWriter.WriteLine();
                }
            }
            // The writer is closed before its stream.
            streamWriter.Close();
            fileStream.Close();
        }

        /*================创建节点 =========================*/
        private void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            // Adds a child element with the given text. Setting InnerText escapes markup
            // characters in the value.
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// 将数据另存为XML文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_saveAs_Click(object sender, EventArgs e)
        {
            // The save first puts the tab's runs in the saved lists and sets list_isOver. SaveXML
            // here then writes them without merging or inserting again.
            if (list_chart.Count <= 0 || list_chart[select_chart].Series[0].Points.Count <= 0)
            {
                return;
            }
            pictureBox_save_Click(null, null);
            string file = "";
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "xml file|*.xml";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                file = saveDialog.FileName;
                WriteLog("Save As File:" + file);
                SaveXML(file);
            }
        }

        /// <summary>
        /// 打开保存有图表信息的文件，显示在新的页面中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_open_Click(object sender, EventArgs e)
        {
            // The current tab is saved first, so its runs move to the saved lists before a new tab
            // becomes current.
            pictureBox_save_Click(null, null);
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Filter = "xml file|*.xml";
            openfile.InitialDirectory = filePath;

            if (openfile.ShowDialog() == DialogResult.OK)
            {
                /************************已经打开的文件不再重复载入**********************************/
                string strpath = openfile.FileName;
                // A file already open in a tab is selected instead of loaded again. Paths are
                // compared as exact strings.
                for (int i = 0; i < list_xml_path.Count; i++)
                {
                    if (list_xml_path[i] == strpath)
                    {
                        tabControl1.SelectedIndex = i;
                        return;
                    }
                }
                //添加新的chart
                AddNewTabPage();
                // A fresh settings row is started after the new tab is created, and OpenXML loads
                // into that tab.
                batt_set_info = new string[6];

                WriteLog("Open File:" + openfile.FileName);
                try
                {
                    OpenXML(openfile.FileName);
                }
                catch (Exception)
                {
                    // A failed load shows a message, and the tab created for it stays.
                    MessageBox.Show(Language_String.batt_message_fileErr);
                    return;
                }
                //文件打开后，显示坐标轴标签
                foreach (Control control in list_chart[select_chart].Controls)
                {
                    if (control is Label)
                    {
                        control.Visible = true;
                    }
                }
                //文件打开后，显示当前的文件名称
                tabControl1.SelectedTab.Text = Path.GetFileName(openfile.FileName);

                // Records the opened path at the tab's index, or adds it if the list is short.
                if (list_xml_path.Count > tabControl1.SelectedIndex)
                {
                    list_xml_path[tabControl1.SelectedIndex] = openfile.FileName;
                }
                else
                {
                    list_xml_path.Add(openfile.FileName);
                }
            }
        }

        /// <summary>
        /// 导入XML文件中的测试数据
        /// </summary>
        /// <param name="path"></param>
        private void OpenXML(string path)
        {/* ***************************************
            * 将文件数据加载，打开的文件放到新的页面中
            * **************************************/
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, DTDs and external entities referenced by the file are not fetched.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(path);
            /* ***************************************
            * 得到根节点DocumentElement下的所有子节点
            * **************************************/
            XmlNodeList nodeList = xmlDoc.DocumentElement.ChildNodes;
            // The settings list starts empty and, like the runs list, is emptied again once the
            // file's settings are in the saved lists; an Append Test's save merges its own after them.
            list_chart_battset_info.Clear();
            /* ***************************************
            * 每个子节点添加一条曲线，并赋值属性
            * **************************************/
            for (int i = 0; i < nodeList.Count; i++)
            {
                // The tab made by AddNewTabPage is selected, so select_chart points at it. A
                // negative index ends the load.
                select_chart = tabControl1.SelectedIndex;
                if (select_chart < 0)
                {
                    return;
                }
                // Per-series reset, so each series, the first one too, starts from an empty point
                // list, integrates Wh from zero and plots its zero point, as a live run does.
                list_point_info.Clear();
                ChargeData.wh[0] = 0;
                ChargeData.wh[1] = 0;
                ChargeData.last_time[0] = 0;
                ChargeData.last_time[1] = 0;
                zeroPointPending = true;
                list_chart[select_chart].Series.Add(nodeList[i].Name);
                list_chart[select_chart].Series[list_chart[select_chart].Series.Count - 1].ChartType = SeriesChartType.Line;
                list_chart[select_chart].Series[list_chart[select_chart].Series.Count - 1].Color = list_color[list_chart[select_chart].Series.Count - 1];


                /*=========按照键值获取对应的数据==============*/
                for (int k = 0; k < nodeList[i].ChildNodes.Count; k++)
                {
                    /*======按照整型值方式打开==============*/
                    try
                    {
                        // The order of these settings matters. Changing the type fires the type
                        // handler, which resets the cell range and value. Changing the cells fires
                        // their handler, which resets the cutoff range and value. Only then is the
                        // file's cutoff set. Values outside a NumericUpDown's range throw, and the
                        // caller reports that.
                        comboBox_BatteryType.SelectedIndex = Convert.ToInt32(nodeList[i]["BattSetting"]["BattType"].InnerText);
                    }
                    /*=====按照文本方式打开==============*/
                    catch (Exception)
                    {
                        comboBox_BatteryType.SelectedItem = nodeList[i]["BattSetting"]["BattType"].InnerText;
                    }
                    /*=====为请求值添加最大最小值范围约束==============*/
                    if (Convert.ToDecimal(nodeList[i]["BattSetting"]["Current"].InnerText) > numericUpDown_Current.Maximum)
                    {
                        numericUpDown_Current.Value = numericUpDown_Current.Maximum;
                    }
                    else if (Convert.ToDecimal(nodeList[i]["BattSetting"]["Current"].InnerText) < numericUpDown_Current.Minimum)
                    {
                        numericUpDown_Current.Value = numericUpDown_Current.Minimum;
                    }
                    else
                    {
                        // The current is clamped to the control's range, so 3.5 A with a 2.0 A
                        // maximum becomes 2.0.
                        numericUpDown_Current.Value = Convert.ToDecimal(nodeList[i]["BattSetting"]["Current"].InnerText);
                    }

                    numericUpDown_Cells.Value = Convert.ToDecimal(nodeList[i]["BattSetting"]["Cells"].InnerText);
                    numericUpDown_CutoffVoltage.Value = Convert.ToDecimal(nodeList[i]["BattSetting"]["CutoffVoltage"].InnerText);

                    /*=====按照整型值方式打开==============*/
                    try
                    {
                        comboBox_Graph.SelectedIndex = Convert.ToInt32(nodeList[i]["BattSetting"]["Graph"].InnerText);
                    }
                    /*======按照文本方式打开==============*/
                    catch (Exception)
                    {
                        comboBox_Graph.Text = nodeList[i]["BattSetting"]["Graph"].InnerText;
                    }
                }
                /*==========时间转换，将字符串"2019-11-21_09:39:30"中的_还原成空格后转换成日期==========*/
                string strTemp = nodeList[i]["DateTime"]["Time"].InnerText.Replace("_", " ");
                // The underscore is turned back into a space so Convert.ToDateTime can read
                // yyyy-MM-dd HH:mm:ss. GetSetting then records the settings now in the controls.
                GetSetting(Convert.ToDateTime(strTemp));
                //更新point list
                foreach (XmlNode xn in nodeList[i]["Points"])
                {
                    //time,voltage,current,mah,wh,cells[0],cells[1]...cells[5]
                    double[] temp = new double[11];
                    // Each item fills up to 11 slots, parsed with the invariant culture. Missing
                    // values stay 0, and more than 11 values run past the array and throw.
                    string[] list = xn.InnerText.Split(',');
                    for (int j = 0; j < list.Length; j++)
                    {
                        temp[j] = Convert.ToDouble(list[j], CultureInfo.InvariantCulture);
                    }

                    /* ***********************************
                     * 将cell1-6电压值传入SetPointList函数
                     * **********************************/
                    double[] cells = new double[6];
                    Array.Copy(temp, 5, cells, 0, cells.Length);
                    // Each sample goes through SetPointList as if it were measured. Wh is
                    // therefore recomputed from V, A and time, and the file's stored Wh in slot 4
                    // is not used.
                    SetPointList(0, Convert.ToInt32(temp[0]), temp[1], temp[2], temp[3], select_chart, cells);
                }
                //修正X轴标签名称
                foreach (Control control in list_chart[select_chart].Controls)
                {
                    if (control is Label)
                    {
                        Label l = control as Label;
                        // The X caption follows the loaded graph type. The Y caption is recognized
                        // by its voltage text and left alone.
                        if (l.Text != Language_String.voltage_str)
                        {
                            l.Text = comboBox_Graph.Text;
                        }
                    }
                }
                // A copy is stored because list_point_info is cleared for the next series.
                list_chart_series_info.Add(new List<double[]>(list_point_info));
            }
            /* ***************************************
            * 将当前chart的数据加入总列表，并清空当前列表
            * **************************************/
            list_all_chart_series_info.Add(new List<List<double[]>>(list_chart_series_info));
            // The file's runs and settings are appended at the end of the saved lists. That
            // position is the new tab's index, since AddNewTabPage adds the tab last.
            list_chart_series_info.Clear();
            list_all_chart_battset_info.Add(new List<string[]>(list_chart_battset_info));
            list_chart_battset_info.Clear();
            // Marks the tab as saved, so later reads use the saved lists.
            list_isOver[select_chart] = true;
            //修正X轴大小
            int maxx1 = 0;
            for (int i = 0; i < list_chart[select_chart].Series.Count; i++)
            {
                if (list_chart[select_chart].Series[i].Points.Count > list_chart[select_chart].Series[maxx1].Points.Count)
                {
                    maxx1 = i;
                }
            }
            int Count1 = list_chart[select_chart].Series[maxx1].Points.Count;
            // Keeps the view at least 1 wide.
            if (list_chart[select_chart].ChartAreas[0].AxisX.ScaleView.Size < 1)
            {
                list_chart[select_chart].ChartAreas[0].AxisX.ScaleView.Size = 1;
            }
        }

        /// <summary>
        /// 选择到tabcontrol对应的chart
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1, meaning no tabs, is mapped to 0.
            select_chart = tabControl1.SelectedIndex;
            if (select_chart < 0)
            {
                select_chart = 0;
            }
        }

        /// <summary>
        /// 将选中的tabpage关闭
        /// </summary>
        private void CloseTabpage()
        {
            if (tabControl1.TabPages.Count >= 0)
            {
                // The previous index is taken before removal. Closing tab 2 selects tab 1, and
                // closing tab 0 selects the new last tab. The chart and its saved flag are removed
                // at select_chart, the closed tab.
                int index = tabControl1.SelectedIndex - 1;
                list_chart.RemoveAt(select_chart < 0 ? 0 : select_chart);
                list_isOver.RemoveAt(select_chart);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                /* ***************************************
                * 当index < 0时，选中最后一个页面
                * **************************************/
                if (index < 0)
                {
                    tabControl1.SelectedIndex = tabControl1.TabPages.Count - 1;
                }
                else
                {
                    tabControl1.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// 删除当前xml文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_delete_Click(object sender, EventArgs e)
        {
            // Without any tab path there is nothing to delete.
            if (list_xml_path.Count == 0)
            {
                return;
            }
            // A file on disk is deleted, then the tab is closed with a confirmation. If the delete
            // fails, the tab is kept.
            if (File.Exists(list_xml_path[tabControl1.SelectedIndex]))
            {
                try
                {
                    WriteLog("Delete File:" + list_xml_path[tabControl1.SelectedIndex]);
                    File.Delete(list_xml_path[tabControl1.SelectedIndex]);
                }
                catch (Exception)
                {
                    MessageBox.Show(Language_String.batt_message_delete_failed);
                    return;
                }
                list_xml_path.RemoveAt(tabControl1.SelectedIndex);
                ClearList();
                CloseTabpage();
                MessageBox.Show(Language_String.batt_message_delete_succes);
                if (tabControl1.TabCount <= 0)
                {
                    pictureBox_appoendTest.Enabled = false;
                    label25.Enabled = false;
                }
            }
            else
            {
                // With no file on disk, the series are cleared and the tab is closed without a
                // message.
                WriteLog("Delete File:" + tabControl1.SelectedTab.Text);
                list_xml_path.RemoveAt(tabControl1.SelectedIndex);
                ClearList();
                list_chart[select_chart].Series.Clear();
                CloseTabpage();
            }
        }

        /// <summary>
        /// 对xml文件重新命名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_rename_Click(object sender, EventArgs e)
        {
            if (list_xml_path.Count == 0)
            {
                return;
            }
            // InputBox returns an empty string on Cancel, which ends the rename. A name without
            // ".xml" gets the extension added. The target is filePath plus the name, whatever
            // folder the file was in.
            if (File.Exists(list_xml_path[tabControl1.SelectedIndex]))
            {
                FileInfo fi = new FileInfo(list_xml_path[tabControl1.SelectedIndex]);
                string gName = fi.Name;
                string name = Interaction.InputBox(Language_String.batt_message_newName, "Input", gName, -1, -1);
                if (string.IsNullOrEmpty(name))
                {
                    return;
                }
                if (!name.ToLower().Contains(".xml"))
                {
                    name += ".xml";
                }
                WriteLog("RenName:" + gName + " To " + name);
                fi.MoveTo(filePath + name);
                tabControl1.SelectedTab.Text = name;
                list_xml_path[tabControl1.SelectedIndex] = filePath + name;
            }
            else
            {
                MessageBox.Show(Language_String.batt_message_notexist, "Error");
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_print_Click(object sender, EventArgs e)
        {
            // The print dialog is bound to printDocument1, which raises PrintPage once per page.
            if (list_chart.Count <= 0 || list_chart[select_chart].Series[0].Points.Count <= 0)
            {
                return;
            }
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                WriteLog("Print:" + tabControl1.SelectedTab.Text);
                printDocument1.Print();
            }
        }

        /// <summary>
        /// 将chart保存为图片，并写上坐标轴名称
        /// </summary>
        /// <returns></returns>
        private Bitmap SaveImage()
        {
            // Renders the chart as JPEG into memory, loads it as a Bitmap and draws the axis
            // captions on it. The caller disposes the bitmap.
            MemoryStream MS = new MemoryStream();
            list_chart[tabControl1.SelectedIndex].SaveImage(MS, ChartImageFormat.Jpeg);
            Bitmap bitmap = new Bitmap(MS);

            /* *******************************************************
             * 将chart的y和x轴名称用Graphics写到图片上
             * ******************************************************/
            Graphics g = Graphics.FromImage(bitmap);
            Font f = new Font("Arial", 8.25f);
            SolidBrush b = new SolidBrush(Color.Black);
            g.DrawString(Language_String.voltage_str, f, b, new PointF(8, 8));//左上角y轴
            // The Y caption goes top left at (8, 8), and the X caption about mid-width, 20 pixels
            // above the bottom.
            g.DrawString(comboBox_Graph.Text, f, b, new PointF((bitmap.Width / 2) - 5, bitmap.Height - 20));  //X轴
            g.Dispose();
            f.Dispose();
            b.Dispose();
            return bitmap;
        }

        /// <summary>
        /// 打印页面内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            /* ******************************************************
             * 打印页面控制
             * *****************************************************/
            if (list_chart[select_chart].Series.Count <= 3)
            {
                // pageCount: up to 3 series fit one page and 4 to 8 fit two, then each 5 more add
                // a page. Example: 9 series give 1 + 1 + 1 = 3.
                pageCount = 1;
            }
            else if (list_chart[select_chart].Series.Count > 3 && list_chart[select_chart].Series.Count <= 8)
            {
                pageCount = 2;
            }
            else if ((list_chart[select_chart].Series.Count - 3) % 5 == 0)
            {
                pageCount = 1 + (list_chart[select_chart].Series.Count - 3) / 5;
            }
            else
            {
                pageCount = 1 + (list_chart[select_chart].Series.Count - 3) / 5 + 1;
            }
            int width = 900;
            Font titleFont = new Font("Arial", 14, FontStyle.Bold, GraphicsUnit.Point, 0);
            Font seriesFont = new Font("Arial", 13, FontStyle.Bold, GraphicsUnit.Point, 0);
            Font infoFont = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, 0);
            // Each page is cleared to white and titled at y 40. The title's x offset depends on
            // the UI language, and traditional Chinese keeps 0.
            e.Graphics.Clear(Color.White);
            /*************************** 标题位置与语言的兼容性处理 ***************************/
            int title_x = 0;
            switch (Language_String.CurrentSelectedLanguage)
            {
                case Language.ChineseTraditional:
                    break;
                case Language.ChineseSimplified:
                    {
                        title_x = 150;
                        break;
                    }
                case Language.English:
                    {
                        title_x = 70;
                        break;
                    }
                case Language.Japanese:
                    {
                        title_x = 70;
                        break;
                    }
            }
            /* ******************************************************
            * 打印标题
            * *****************************************************/
            switch (OEM_Info.oem)
            {
                // The title text depends on OEM_Info.oem. Any other value draws no title.
                case OEM_Item.WELMERA:
                    e.Graphics.DrawString(Language_String.batt_print_title_WELMERA, titleFont, Brushes.Black, title_x, 40);
                    break;
                case OEM_Item.Valdania_JP:
                    e.Graphics.DrawString(Language_String.batt_print_title_Valdania_JP, titleFont, Brushes.Black, title_x, 40);
                    break;
                case OEM_Item.Valdania_US:
                    e.Graphics.DrawString(Language_String.batt_print_title_Valdania_US, titleFont, Brushes.Black, title_x, 40);
                    break;
                case OEM_Item.Selvavo:
                    e.Graphics.DrawString(Language_String.batt_print_title_Selvavo, titleFont, Brushes.Black, title_x, 40);
                    break;
            }

            if (loop_count == 0)
            {
                // The chart image goes on the first page only, drawn 720 × 349 at (35, 100).
                Image bmp = SaveImage();
                e.Graphics.DrawImage(bmp, (width - 760) / 4, 100, 720, 349);
                bmp.Dispose();
            }


            /* ******************************************************
            * 打印每条曲线的数据
            * *****************************************************/
            for (int i = loop_count; i < list_chart[select_chart].Series.Count; i++)
            {
                int time = 0;
                string ah = "";
                string wh = "";
                string startTime = "";
                string batt_current = "";
                int last_pont = 0;
                // Saved runs come from the saved lists. A series beyond them, such as an unsaved
                // appended run, or any series of an unsaved chart comes from the working lists.
                // The last sample supplies time, mAh and Wh.
                if (list_isOver[select_chart] && i < list_all_chart_series_info[select_chart].Count)
                {
                    last_pont = list_all_chart_series_info[select_chart][i].Count - 1;
                    time = Convert.ToInt32(list_all_chart_series_info[select_chart][i][last_pont][0]);
                    ah = list_all_chart_series_info[select_chart][i][last_pont][3].ToString();
                    wh = list_all_chart_series_info[select_chart][i][last_pont][4].ToString("F3");
                    startTime = list_all_chart_battset_info[select_chart][i][0];
                    batt_current = list_all_chart_battset_info[select_chart][i][2];
                }
                else
                {
                    // Runs appended to a saved chart and not saved yet follow its saved runs.
                    int k = list_isOver[select_chart] ? i - list_all_chart_series_info[select_chart].Count : i;
                    last_pont = list_chart_series_info[k].Count - 1;
                    time = Convert.ToInt32(list_chart_series_info[k][last_pont][0]);
                    ah = list_chart_series_info[k][last_pont][3].ToString();
                    wh = list_chart_series_info[k][last_pont][4].ToString("F3");
                    startTime = list_chart_battset_info[k][0];
                    batt_current = list_chart_battset_info[k][2];
                }
                // The start and end voltages are the first and last plotted Y values.
                int Count = list_chart[select_chart].Series[i].Points.Count - 1;
                string startV = list_chart[select_chart].Series[i].Points[0].YValues[0].ToString();
                string endV = list_chart[select_chart].Series[i].Points[Count].YValues[0].ToString();
                //添加曲线名称
                e.Graphics.DrawString(Language_String.batt_print_info[0] + list_chart[select_chart].Series[i].Name, seriesFont, Brushes.Black, x, y);
                // Each run takes 215 points of height: 30 after the name, 25 after each of six
                // lines, and 35 after the last. Three runs on the first page fill 470 to 1115.
                y = y + 30;
                e.Graphics.DrawString(Language_String.batt_print_info[1] + startTime, infoFont, Brushes.Black, x, y);
                y = y + 25;
                e.Graphics.DrawString(Language_String.batt_print_info[2] + batt_current + "A", infoFont, Brushes.Black, x, y);
                y = y + 25;
                e.Graphics.DrawString(Language_String.batt_print_info[3] + startV + "V", infoFont, Brushes.Black, x, y);
                y = y + 25;
                e.Graphics.DrawString(Language_String.batt_print_info[4] + endV + "V", infoFont, Brushes.Black, x, y);
                y = y + 25;
                // The duration prints as hh:mm:ss, so 3725 s gives 01:02:05.
                int s = time % 60;
                int min = (time / 60) % 60;
                int hour = (time / 3600) % 60;
                string strTime = hour.ToString("00") + ":" + min.ToString("00") + ":" + s.ToString("00");
                e.Graphics.DrawString(Language_String.batt_print_info[5] + strTime, infoFont, Brushes.Black, x, y);
                y = y + 25;
                e.Graphics.DrawString(Language_String.batt_print_info[6] + ah + "mAh", infoFont, Brushes.Black, x, y);
                y = y + 25;
                e.Graphics.DrawString(Language_String.batt_print_info[7] + wh + "Wh", infoFont, Brushes.Black, x, y);
                y = y + 35;
                // A page ends after series line_coutn (2, 6, 10 …). loop_count records where to
                // resume and y resets to 80. HasMorePages then asks for another page unless that
                // was the last series.
                if (i == line_coutn)
                {
                    loop_count = i + 1;
                    line_coutn = line_coutn + 4;
                    y = 80;
                    if (i == list_chart[select_chart].Series.Count - 1)
                    {
                        e.HasMorePages = false;
                    }
                    else
                    {
                        e.HasMorePages = true;
                        return;
                    }
                }
            }
            // After the last page, the paging state returns to its starting values for the next
            // print job.
            e.HasMorePages = false;
            loop_count = 0;
            line_coutn = 2;
            y = 470;
            pageCount = 1;
        }

        /// <summary>
        /// 电池类型设置的选择
        /// </summary>
        public void comboBox_BatteryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            /* ***************************************
            * 获取到选择电池的类型，将电池与串数关联起来
            * 依赖 DeviceDifferences 中已有电池类型数据
            * **************************************/
            if (comboBox_BatteryType.SelectedIndex <= 3)
            {
                // Types 0 to 3 use the LiXX cell limits and default. Type 6 uses the PB limits,
                // steps of 3 cells, and a current maximum chosen from the device and load
                // settings. Other types use the NiXX limits. Setting Value fires
                // numericUpDown_Cells_ValueChanged, which resets the cutoff.
                numericUpDown_Cells.Minimum = DeviceDifferences.LiXX_cells_mini;
                numericUpDown_Cells.Maximum = DeviceDifferences.LiXX_cells_max;
                numericUpDown_Cells.Value = DeviceDifferences.LiXX_cells;
                numericUpDown_Cells.Increment = 1;
            }
            else if (comboBox_BatteryType.SelectedIndex == 6)
            {
                numericUpDown_Cells.Minimum = DeviceDifferences.PB_cells_mini;
                numericUpDown_Cells.Maximum = DeviceDifferences.PB_cells_max;
                numericUpDown_Cells.Value = DeviceDifferences.PB_cells;
                numericUpDown_Cells.Increment = 3;
                // For these two core types, an external load switches the maximum to
                // external_disCharge_current_max. All other cases use disCharge_current_max. Both
                // are divided by 1000 to get amps.
                if (Machine_info.core_type == "100196" || Machine_info.core_type == "100203")
                {
                    if (ChargeData.external_Discharge)
                    {
                        numericUpDown_Current.Maximum = (decimal)DeviceDifferences.external_disCharge_current_max / 1000;
                    }
                    else
                    {
                        numericUpDown_Current.Maximum = (decimal)DeviceDifferences.disCharge_current_max / 1000;
                    }
                }
                else
                {
                    numericUpDown_Current.Maximum = (decimal)DeviceDifferences.disCharge_current_max / 1000;
                }
            }
            else
            {
                numericUpDown_Cells.Minimum = DeviceDifferences.NiXX_cells_mini;
                numericUpDown_Cells.Maximum = DeviceDifferences.NiXX_cells_max;
                numericUpDown_Cells.Value = DeviceDifferences.NiXX_cells;
                numericUpDown_Cells.Increment = 1;
            }
            //绑定cells数到最大值和最小值
            numericUpDown_CutoffVoltage.Maximum = (decimal)(DeviceDifferences.EndDV_list[comboBox_BatteryType.SelectedIndex][2] / 1000.0) * numericUpDown_Cells.Value;
            // The cutoff limits are per-cell values from EndDV_list (index 0 for the minimum, 2
            // for the maximum), divided by 1000 and scaled by the cell count. Example: 3000 with 2
            // cells gives 6.0 V.
            numericUpDown_CutoffVoltage.Minimum = (decimal)(DeviceDifferences.EndDV_list[comboBox_BatteryType.SelectedIndex][0] / 1000.0) * numericUpDown_Cells.Value;
        }

        /// <summary>
        /// cells的更改关联到电压值的更改
        /// 强依赖于设备参数设置的默认值的限定
        /// 将默认数据赋值
        /// </summary>
        private void numericUpDown_Cells_ValueChanged(object sender, EventArgs e)
        {
            // Type 6 steps by 6 cells at 6 or 12 cells and by 3 otherwise. Other types step by 1.
            if (comboBox_BatteryType.SelectedIndex == 6)
            {
                if (numericUpDown_Cells.Value == 6 || numericUpDown_Cells.Value == 12)
                {
                    numericUpDown_Cells.Increment = 6;
                }
                else
                {
                    numericUpDown_Cells.Increment = 3;
                }
            }
            else
            {
                numericUpDown_Cells.Increment = 1;
            }
            if (comboBox_BatteryType.SelectedIndex >= 0)
            {
                // The cutoff limits and value follow the cell count, with the default taken from
                // EndDV_list index 1. Example: 3300 with 2 cells gives 6.6 V with a 0.2 V step.
                numericUpDown_CutoffVoltage.Maximum = (decimal)(DeviceDifferences.EndDV_list[comboBox_BatteryType.SelectedIndex][2] / 1000.0) * numericUpDown_Cells.Value;
                numericUpDown_CutoffVoltage.Minimum = (decimal)(DeviceDifferences.EndDV_list[comboBox_BatteryType.SelectedIndex][0] / 1000.0) * numericUpDown_Cells.Value;
                numericUpDown_CutoffVoltage.Value = (decimal)(DeviceDifferences.EndDV_list[comboBox_BatteryType.SelectedIndex][1] / 1000.0) * numericUpDown_Cells.Value;
                numericUpDown_CutoffVoltage.Increment = numericUpDown_Cells.Value / 10;
            }
        }

        /// <summary>
        /// 记录当前操作的日志
        /// </summary>
        /// <param name="str">要保存的信息</param>
        private void WriteLog(string str)
        {
            // The local filePath shadows the field. The log is batteryanalyzer.log in the TEMP
            // folder, created empty if missing.
            string filePath = Environment.GetEnvironmentVariable("TEMP") + "\\" + "batteryanalyzer.log";
            if (!File.Exists(filePath))
            {
                FileStream fileStream = File.Create(filePath);
                fileStream.Close();
                fileStream.Dispose();
            }
            /* ***************************************
            * 以追加方式写入带时间的日志
            * **************************************/
            using (StreamWriter sw = new StreamWriter(filePath, true))
            {
                // Each appended line is the current time, a tab and the message.
                sw.WriteLine(DateTime.Now.ToString() + "\t" + str);
            }
        }

        /// <summary>
        /// 通过接口，关闭系统休眠状态
        /// </summary>
        public void SleepControl(bool isSleep)
        {
            if (isSleep)
            {
                // Keeps the system out of sleep while a test runs. The request holds until the
                // ES_CONTINUOUS-only call at stop.
                SetThreadExecutionState(ES_SYSTEM_REQUIRED | ES_CONTINUOUS);//离开睡眠
            }
            else
            {
                SetThreadExecutionState(ES_CONTINUOUS);//恢复睡眠
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
