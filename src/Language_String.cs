/*
 * Holds the program's display text and screen images as public static fields, so all code in the
 * program shares one set. The field initializers give English text. Each of the four language
 * methods overwrites the same fields with another language's strings and picks matching images
 * from ResourceImage. Nothing re-pushes text that callers have already read, so a language method
 * has to run before text is taken for display, and the image fields stay null until one of them
 * has run. SetDefaultLanguage works separately: it sets the calling thread's UI culture and stores
 * the language name in the application settings, without touching any field here.
 */
using ChargeMaster3.Properties;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace ChargeMaster3
{
    /// <summary>
    /// Has no instance members: every field and method is static, so a language switch made through
    /// one caller is seen by all. The language methods replace field values rather than editing
    /// them, and each array field gets a newly built array. Code that kept a reference to an
    /// earlier array or string therefore keeps the earlier language until it reads the field again.
    /// Fields are reassigned one at a time, so text read partway through a switch can mix two
    /// languages.
    /// </summary>
    public class Language_String
    {
        /// <summary>
        /// A static field of type Language with no initializer, so it starts at that type's default
        /// value. None of the methods in this class assign it.
        /// </summary>
        public static Language CurrentSelectedLanguage;
        /// <summary>
        /// Starts false and is not changed by any method in this class.
        /// </summary>
        public static bool setLanguageFlag = false;


        /// <summary>
        /// None of the four language methods reassigns this array, so its seven entries keep this
        /// text in every language. Only the mode, status and message texts change.
        /// </summary>
        public static string[] batt_type = { "LiPo", "LiIo", "LiFe", "LiHV", "NiMH", "NiCd", "Pb" };
        /// <summary>
        /// Five mode names, in a fixed order. Each language method assigns a new five-entry array
        /// with the entries in the same order, so a given position names the same mode in every
        /// language. To add a mode, add it at the same position in all five lists.
        /// </summary>
        public static string[] li_mode_str = { "Balance", "Charge", "Storage", "DisCharge", "Parallel" };
        /// <summary>
        /// Five entries in every language. Language_EN writes "Cycle_C_D" and "Cycle_D_C" here, so
        /// after Language_EN has run, positions 2 and 3 no longer read "CYCLE_C_D" and "CYCLE_D_C"
        /// as they do from this initializer.
        /// </summary>
        public static string[] ni_mode_str = { "Charge", "Re-Peak", "CYCLE_C_D", "CYCLE_D_C", "DisCharge" };
        /// <summary>
        /// Four entries, with discharge last. Every language method keeps that count and order.
        /// </summary>
        public static string[] pb_mode_str = { "Normal", "AGM Charge", "Cold Charge", "DisCharge" };
        /// <summary>
        /// Plain labels without a trailing colon. The Language_Voltage and Language_Current fields
        /// further down are the colon-ended versions, and each language method sets both forms on
        /// its own.
        /// </summary>
        public static string voltage_str = "Voltage";
        public static string current_str = "Current";
        /// <summary>
        /// Replaced by each language method, along with message_Unknown_device and the two
        /// connection strings that follow.
        /// </summary>
        public static string message_setting_page = "Setting page must be quit!";
        public static string message_Unknown_device = "Unknown device!";
        public static string not_connected = "Not Connected";
        /// <summary>
        /// Unlike not_connected, this value begins with a colon. Every language method keeps that
        /// leading colon in its replacement, so any text placed in front of it gets the separator
        /// from here.
        /// </summary>
        public static string connected = ":Connected";
        public static string[] error_str_B6DUO = {"Int.temp too high! ", "Ext.temp\u00A0too high! ", "DC in too low!   ",
            "DC in too hi!    ", "Over TIME LIMIT! ","Capacity Limit! ","REVERSE POLARITY!",
            "  Control Fail!  ","   Break  Down! ","   Input Fail!   ","CONNECTION BREAK!",
            "Cell error Voltage invalid!","BALANCE CONNECTER ERROR! ","    No Battery!  ",
            "Cell NumBer Incorrect!","Connection error!","Battery was full!",
            "Not need charge!","Cell error High voltage!","CONNECTION BREAK!","CONNECTION BREAK!","CONNECTION BREAK!",
            " Battery error!  ","Balance Volt. Difference Too High",
            "Only one mode can work at a time between charge and DC modes",
            "Outlet Overload!","DC Mode Error!","AC-DC Too Low!","Set Power Error!","DisCharger： No current!"," DisCharger：Offline!","  Other Error!   "
        };
        
        /// <summary>
        /// File and test commands. Each is a single string that every language method replaces.
        /// </summary>
        public static string cells_str = "Cells";
        public static string cutoff_voltage_str = "Cutoff Voltage";
        public static string graph_str = "Graph";
        public static string new_test_str = "New Test";
        public static string open_str = "Open";
        public static string close_str = "Close";
        /// <summary>
        /// The two spaces between the words are part of the text. The same value is written back by
        /// Language_EN.
        /// </summary>
        public static string delete_file_str = "Delete  File";
        public static string rename_file_str="Rename File";
        public static string append_test_str = "Append Test";
        public static string save_str = "Save";
        public static string save_As_str = "Save As...";
        public static string print_str = "Print";
        public static string export_test_str = "Export Test";
        public static string live_data_str = "Live Data";
        public static string complete_str = "Complete";
        public static string status_str = "Status";
        public static string time_str = "Time";
        public static string batt_stop_str = "STOP";
        /// <summary>
        /// Three states, in the order standby, discharge, done. Each language method assigns a
        /// three-entry array in that order.
        /// </summary>
        public static string[] batt_statusStr = {"Standby", "DisCharge", "Done"};
        /// <summary>
        /// Three graph-axis labels, in the order time, capacity, energy. All four methods keep
        /// three entries.
        /// </summary>
        public static string[] batt_Graph_str = { "Minutes", "AmpHrs", "WattHrs" };
        /// <summary>
        /// Two entries: finished first, running second, in every language.
        /// </summary>
        public static string[] batt_Complete_str = { "Complete", "Running" };
        public static string batt_message_series_max = "The graph record has reached its maximum!";
        /// <summary>
        /// Five column labels, in the order time, voltage, current, capacity, power. The
        /// initializer starts with lowercase "time", while Language_EN writes "Time". Both Japanese
        /// methods use "sec" for the first entry and keep five entries.
        /// </summary>
        public static string[] batt_series_info_item_str = { "time", "Voltage", "Current", "Capacity", "Power consumption" };
        /// <summary>
        /// Messages for the delete, rename and file-error paths. Each language method replaces all
        /// of them.
        /// </summary>
        public static string batt_message_delete_failed = "Failed to delete! This file is occupied!";
        public static string batt_message_delete_succes = "Successfully deleted.";
        public static string batt_message_newName="Enter new file name:";
        public static string batt_message_notexist="File does not exist!";
        public static string batt_message_fileErr = "File Error!";
        /// <summary>
        /// The four report titles are alternatives kept side by side. The language methods reassign
        /// three of them. batt_print_title_Valdania_US is never reassigned, so it keeps this
        /// English text whatever language is active.
        /// </summary>
        public static string batt_print_title_WELMERA = "WELMERA BD350 Battery Discharger & Analyzer - Test Summary Report";
        /// <summary>
        /// Starts with exactly the same text as batt_print_title_Valdania_US, but unlike that
        /// field, every language method replaces this one.
        /// </summary>
        public static string batt_print_title_Valdania_JP = "VALDANIA AD350 Battery Discharger & Analyzer - Test Summary Report";
        public static string batt_print_title_Valdania_US = "VALDANIA AD350 Battery Discharger & Analyzer - Test Summary Report";
        public static string batt_print_title_Selvavo = "SELVAVO GSD350C Battery Discharger & Analyzer - Test Summary Report";
        /// <summary>
        /// Eight report labels, in a fixed order ending with capacity and energy. Each language
        /// method assigns eight entries, so a label's position stays the same across languages.
        /// </summary>
        public static string[] batt_print_info = { "Description:", "Started At:", "DisCharge Rate:", "Starting Voltage:", "Ending Voltage:",
                                                     "Total Time:", "Tested Battery Capacity:","Tested Battery Energy:"};

        /// <summary>
        /// A Point that each language method sets along with the warning texts. Its value depends
        /// on the language, for example (230, 30) after Language_CN against (188, 30) here and
        /// after Language_EN.
        /// </summary>
        public static Point warningLocation = new Point(188, 30);
        public static string startWarningTitle = "WARNING";
        /// <summary>
        /// "\r\n\r\n" puts a blank line between the two sentences. Each translation keeps its own
        /// line breaks.
        /// </summary>
        public static string startWarningStr = "Before testing a battery, please check all test parameters with the manufacturer's rated specifications. \r\n\r\nTesting a battery with improper parameters can damage a battery, or in severe cases cause a fire.";
        public static string endInfoTitle = "Test Complete!";
        public static string endInfoStr = "Low Battery Voltage,\r\nPlease Disconnect Battery.";

        public static string chg_start_str = "Start";
        public static string chg_stop_str = "Stop";
        /// <summary>
        /// Six per-cell prefixes, in cell order. The English and Chinese sets end with a space
        /// after the colon. Language_HJ_JP drops that space, so text placed after a prefix then
        /// sits right against the colon.
        /// </summary>
        public static string[] chg_cell = { "Cell1: ", "Cell2: ", "Cell3: ", "Cell4: ", "Cell5: ", "Cell6: " };
        /// <summary>
        /// Colon-ended readout labels, each replaced on its own by the language methods.
        /// </summary>
        public static string Language_Time = "Time:";
        public static string Language_Current = "Current:";
        public static string Language_Voltage = "Voltage:";
        public static string Language_Wattage = "Wattage:";
        public static string Language_Capacity = "Capacity:";
        public static string Language_WattHour = "Watt-Hour:";
        public static string Language_SysTemp = "SysTemp:";

        /// <summary>
        /// Labels for battery settings. battery_str and operation_str are headings, while type_str
        /// ends with a colon.
        /// </summary>
        public static string battery_str = "Battery";
        public static string type_str = "Type:";
        public static string set_cells_str = "Cells";
        public static string operation_str = "Operation";
        public static string current_setting_str = "Current";
        public static string set_nixx_str = "NiMH/NiCd";
        public static string cycle_count_str = "Cycle Count:";
        public static string repeak_count_str = "Repeak Count:";

        /// <summary>
        /// Dialog button texts. Every language method replaces both; the Japanese methods keep
        /// "OK".
        /// </summary>
        public static string cancel_str = "Cancel";
        public static string ok_str = "OK";

        /// <summary>
        /// Four port names, one per port in A-to-D order. Every language method supplies four.
        /// </summary>
        public static string[] chgSeting_port_str = { "Port A", "Port B", "Port C", "Port D" };
        /// <summary>
        /// Two entries, charge first and discharge second. Each ends in ": ", except the first
        /// entry in Language_HJ_JP, which ends in a plain space.
        /// </summary>
        public static string[] chgSeting_seting_current_str = { "Charge Current: ", "Discharge Current: " };
        public static string setting_str = "Setting:";
        public static string protected_time_str = "Protected Time:";
        /// <summary>
        /// A unit word for minutes. Each language method sets it right beside the protected-time
        /// labels.
        /// </summary>
        public static string min = "min";
        public static string time_limit_to_protect_battery_str = "Time limit to protect battery";
                             
        public static string capacity_limit = "Capacity Limit:";
        public static string capacity_limit_to_protect_battery_str = "Capacity limit to protect battery";
        public static string battery_temperature_limit_str = "Battery Temperature Limit:";
        public static string rest_time_str = "Rest Time:";
        /// <summary>
        /// Assigned by each language method, alongside rest_time_str and the limit labels around
        /// it.
        /// </summary>
        public static string charge_disCharge_str = "Charge>DisCharge";
        public static string low_DC_input_cutOff_str = "Low DC Input Cut-off";
                             
        public static string buzzer_str = "Buzzer:";
        public static string system_buzzer_str = "System Buzzer";
        public static string key_buzzer_str = "Key Buzzer";
        public static string send_to_device_str = "Send To Device";

        public static string advance_option_str = "Advance Option";
        public static string battery_type_str = "Battery Type:";
        public static string charge_end_voltage_str = "Charge End Voltage:";
        public static string discharge_end_voltage_str = "Discharge End Voltage:";
        public static string trickle_str = "Trickle:";
        public static string cycle_way = "Cycle Way:";
        /// <summary>
        /// This colon is the fullwidth form "：" (U+FF1A), not ASCII ":". Language_EN writes the
        /// same fullwidth form back, and Language_CN switches to "语言:" with an ASCII colon.
        /// </summary>
        public static string language_str = "Language：";
        public static string firmware_str = "Firmware";
        public static string charger_version_str = "Charger Version:";
        public static string discharger_version_str = "DisCharger Version:";
        public static string checking_new_version_str = "Checking For New Version";
        public static string update_str = "Update";

        public static string sys_message_send_system_str = "Send system setting OK!";
        /// <summary>
        /// The Japanese methods keep "OFF" and "ON" as they are, and only Language_CN translates
        /// them.
        /// </summary>
        public static string sys_trickle_off_str = "OFF";
        public static string sys_trickle_on_str = "ON";
        public static string sys_updata_checkVer_str = "Checking For Updates...";
        public static string sys_updata_updated_str = "Current Version is Updated";
        public static string sys_updata_download_str = "Downloading Firmware...";
        public static string sys_updata_netERR_str = "Failed,Check network connection!";
        /// <summary>
        /// Ends at "New version:" and holds no version number of its own.
        /// </summary>
        public static string sys_updata_newFirmware_str = "New firmware available! Click to upgrade! New version:";
        /// <summary>
        /// Two cycle orders, charge-first at position 0 and discharge-first at position 1. Every
        /// language method keeps that order, and the two Japanese methods keep the English text
        /// here.
        /// </summary>
        public static string[] sys_cycle_item = { "CHG > DCHG", "DCHG > CHG" };
        public static string language_change_msg = "The switching of some display languages will be completed after the program is restarted.";

        /// <summary>
        /// Texts for the firmware upgrade path. Every language method replaces all six, including
        /// "titel", "successed" and the two hex error texts.
        /// </summary>
        public static string updata_titel="Upgrading! Do not close the window!";
        public static string updata_successed_str = "Update successed";
        public static string updata_notConn_str = "Device not connected!";
        public static string updata_load_failed_str = "File not Load!";
        public static string updata_errHex = "Err hex";
        public static string updata_hexLenErr = "hex length Err!";

        /// <summary>
        /// The nine image fields have no initializer, so they are null until one of the four
        /// language methods assigns them from ResourceImage.
        /// </summary>
        public static Image image_No_Device;
        public static Image battery_Analyzer_img_01;
        public static Image battery_Analyzer_img_02;
        public static Image charge_img_01;
        public static Image charge_img_02;
        public static Image system_img_01;
        public static Image system_img_02;
        public static Image help_img_01;
        public static Image help_img_02;



        //中
        public static void Language_CN()
        {
            // Sets the Chinese texts and images. Running it after another language method
            // overwrites that language's values, and no method brings back the initializer values
            // exactly.
            li_mode_str = new string[] { "平衡充", "充电", "存储", "放电", "并充" };
            ni_mode_str = new string[] { "充电", "重复充电", "循环充-放", "循环放-充", "放电" };
            pb_mode_str = new string[] { "标准", "AGM充电", "低温充电", "放电" };
            voltage_str = "电压";
            current_str = "电流";
            message_setting_page = "设备必须退出设置页面!";
            message_Unknown_device = "未知设备!";
            not_connected = "未连接";
            connected = ":已连接";
            // Thirty-two entries in the same order as the English list. For example, position 6 is
            // 极性接反 here and "REVERSE POLARITY!" in the English list.
            error_str_B6DUO = new string[] {
                "内部温度过高", "外部温度过高", "直流输入太低", "直流输入太高", "超过时间限制",
                "超过容量限制", "极性接反", "控制失败", "断开", "输入失败", "连接断开", "节数与电压不符",
                "平衡口连接错误", "未接电池", "节数错误", "连接错误", "电池已经充满", "不需要充电", "电压过高",
                "断开", "断开", "断开", "电池错误", "平衡口压差过大", "不能同时启动充电和DC模式", "输出过载",
                "DC模式错误！", "AC电源过低", "DC电源设置错误", "放电器：无电流","放电器：离线", "其它错误"};

            cells_str = "电池节数";
            cutoff_voltage_str = "截止电压";
            graph_str = "图表显示";
            new_test_str = "新建测试";
            open_str = "打开";
            close_str = "关闭";
            delete_file_str = "删除";
            rename_file_str = "重命名";
            append_test_str = "添加测试";
            save_str = "保存";
            save_As_str = "另存为...";
            print_str = "打印";
            export_test_str = "导出数据";
            live_data_str = "实时数据";
            complete_str = "完成";
            status_str = "状态";
            time_str = "时间";
            batt_stop_str = "停止";
            batt_statusStr = new string[] { "就绪", "放电", "完成" };
            batt_Graph_str = new string[] { "时间", "安培", "瓦时" };
            batt_Complete_str = new string[] { "完成", "运行中" };
            batt_message_series_max = "图表记录的曲线已达到上限!";
            batt_series_info_item_str = new string[] { "时间", "电压", "电流", "容量", "功耗" };
            batt_message_delete_failed = "删除失败! 请检查文件是否被占用!";
            batt_message_delete_succes = "删除成功！";
            batt_message_newName = "请输入新的文件名:";
            batt_message_notexist = "文件不存在!";
            batt_message_fileErr = "文件错误！";
            // Sets three of the report titles. batt_print_title_Valdania_US keeps whatever text it
            // already holds.
            batt_print_title_WELMERA = "WELMERA BD350 电池放电器和分析仪 - 测试总结报告";
            batt_print_title_Valdania_JP = "VALDANIA AD350 电池放电器和分析仪 - 测试总结报告";
            batt_print_title_Selvavo = "SELVAVO GSD350C 电池放电器和分析仪 - 测试总结报告";
            batt_print_info = new string[] {
                "描述:","开始时间:","放电电流:","开始电压:","结束电压:","总时间:","测试电池容量:","测试电池能量:" };

            // Moves the warning position to (230, 30). The other methods set it back to their own
            // values, so the last language method called decides it.
            warningLocation = new Point(230, 30);
            startWarningTitle = "警告";
            startWarningStr = "在测试电池之前，请检查电池的测试参数和规格是否正确。\r\n\r\n使用不正确的参数测试电池可能会损坏电池，严重的情况下会引起火灾。";
            endInfoTitle = "测试完成！";
            endInfoStr = "电池电压低，\r\n请断开电池连接。";

            chg_start_str = "开始";
            chg_stop_str = "停止";
            chg_cell = new string[] { "第1节: ", "第2节: ", "第3节: ", "第4节: ", "第5节: ", "第6节: " };

            Language_Time = "时间:";
            Language_Current = "电流:";
            Language_Voltage = "电压:";
            Language_Wattage = "瓦数:";
            Language_Capacity = "容量:";
            Language_WattHour = "瓦时:";
            Language_SysTemp = "系统温度:";

            battery_str = "电池设置";
            type_str = "类型:";
            set_cells_str = "节数:";
            operation_str = "模式设置";
            current_setting_str = "电流设置";
            set_nixx_str = "NiMH/NiCd设置";
            cycle_count_str = "循环次数:";
            repeak_count_str = "重复次数:";

            cancel_str = "取消";
            ok_str = "确定";

            chgSeting_port_str = new string[] { "通道A", "通道B", "通道C", "通道D" };
            chgSeting_seting_current_str = new string[] { "充电电流: ", "放电电流: " };
            setting_str = "设置:";
            protected_time_str = "时间保护:";
            time_limit_to_protect_battery_str = "使用时间限制保护电池";
            min = "分钟";

            capacity_limit = "容量限制:";
            capacity_limit_to_protect_battery_str = "使用容量限制保护电池";
            battery_temperature_limit_str = "NiMH\\NiCd温度限制:";
            rest_time_str = "休息时间:";
            charge_disCharge_str = "充电>放电";
            low_DC_input_cutOff_str = "直流输入最低电压：";

            buzzer_str = "蜂鸣器:";
            system_buzzer_str = "打开系统蜂鸣器";
            key_buzzer_str = "打开按键蜂鸣器";
            send_to_device_str = "发送到设备";

            advance_option_str = "高级选项";
            battery_type_str = "电池类型:";
            charge_end_voltage_str = "充电截止电压:";
            discharge_end_voltage_str = "放电截止电压:";
            trickle_str = "涓流:";
            cycle_way = "循环方式:";
            language_str = "语言:";
            firmware_str = "固件升级";
            charger_version_str = "充电器版本:";
            discharger_version_str = "放电器版本:";
            checking_new_version_str = "检查新版本";
            update_str = "升级";

            sys_message_send_system_str = "发送成功!";
            sys_trickle_off_str = "关闭";
            sys_trickle_on_str = "开启";
            sys_updata_checkVer_str = "正在检查新版本...";
            sys_updata_updated_str = "当前已是最新版本!";
            sys_updata_download_str = "正在下载固件...";
            sys_updata_netERR_str = "失败，请检查网络连接!";
            sys_updata_newFirmware_str = "找到新的固件版本，请点击升级按钮进行升级！新版本:";

            sys_cycle_item = new string[] { "充电 > 放电", "放电 > 充电" };

            language_change_msg = "部分显示语言的切换，将在程序重启后完成。";

            updata_titel = "正在升级，请不要断开连接！";
            updata_successed_str = "升级成功!";
            updata_notConn_str = "设备未连接!";
            updata_load_failed_str = "固件载入失败!";
            updata_errHex = "固件错误";
            updata_hexLenErr = "固件长度错误!";

            // All nine images come from ResourceImage's _CN members.
            image_No_Device =ResourceImage.No_Device_CN;
            battery_Analyzer_img_01 = ResourceImage.battery_analyzer_01_CN;
            battery_Analyzer_img_02 = ResourceImage.battery_analyzer_02_CN;
            charge_img_01 = ResourceImage.ChargeMain_01_CN;
            charge_img_02 = ResourceImage.ChargeMain_02_CN;
            system_img_01 = ResourceImage.SystemMain_01_CN;
            system_img_02 = ResourceImage.SystemMain_02_CN;
            help_img_01 = ResourceImage.HelpMain_01_CN;
            help_img_02 = ResourceImage.HelpMain_02_CN;
        }

        //英
        public static void Language_EN()
        {
            // Mostly restores the initializer text, with small differences. ni_mode_str uses
            // "Cycle_C_D" and "Cycle_D_C"; the first series column is "Time"; the delete success
            // message ends in "!"; the third report title has no space after "&"; and the update
            // success text ends in "!". Text read after this call can therefore differ slightly
            // from the text at startup.
            li_mode_str = new string[] { "Balance", "Charge", "Storage", "DisCharge", "Parallel" };
            ni_mode_str = new string[] { "Charge", "Re-Peak", "Cycle_C_D", "Cycle_D_C", "DisCharge" };
            pb_mode_str = new string[]{"Normal", "AGM Charge", "Cold Charge", "DisCharge" };
            voltage_str = "Voltage";
            current_str = "Current";
            message_setting_page = "Setting page must be quit!";
            message_Unknown_device = "Unknown device!";
            not_connected = "Not Connected";
            connected = ":Connected";
            // Same 32 texts and order as the initializer.
            error_str_B6DUO = new string[] {
                "Int.temp too high! "	,"Ext.temp\u00A0too high! ", "DC in too low!   ",  "DC in too hi!    ", "Over TIME LIMIT! ",
                "Capacity Limit! ", "REVERSE POLARITY!", "  Control Fail!  ",  "   Break  Down! ","   Input Fail!   ",
                "CONNECTION BREAK!", "Cell error Voltage invalid!",  "BALANCE CONNECTER ERROR! ", "    No Battery!  ",
                "Cell NumBer Incorrect!", "Connection error!","Battery was full!", "Not need charge!","Cell error High voltage!",
                "CONNECTION BREAK!","CONNECTION BREAK!", "CONNECTION BREAK!", " Battery error!  ", "Balance Volt. Difference Too High",
                "Only one mode can work at a time between charge and DC modes","Outlet Overload!","DC Mode Error!","AC-DC Too Low!",
                "Set Power Error!","DisCharger： No current!"," DisCharger：Offline!","  Other Error!   "};


            cells_str = "Cells";
            cutoff_voltage_str = "Cutoff Voltage";
            graph_str = "Graph";
            new_test_str = "New Test";
            open_str = "Open";
            close_str = "Close";
            delete_file_str = "Delete  File";
            rename_file_str = "Rename File";
            append_test_str = "Append Test";
            save_str = "Save";
            save_As_str = "Save As...";
            print_str = "Print";
            export_test_str = "Export Test";
            live_data_str = "Live Data";
            complete_str = "Complete";
            status_str = "Status";
            time_str = "Time";
            batt_stop_str = "STOP";
            batt_statusStr = new string[] { "Standby", "DisCharge", "Done" };
            batt_Graph_str = new string[] { "Minutes", "AmpHrs", "WattHrs" };
            batt_Complete_str = new string[] { "Complete", "Running" };
            batt_message_series_max = "The graph record has reached its maximum!";
            // Capitalised "Time", whereas the initializer has "time".
            batt_series_info_item_str = new string[] { "Time", "Voltage", "Current", "Capacity", "Power consumption" };
            batt_message_delete_failed = "Failed to delete! This file is occupied!";
            batt_message_delete_succes = "Successfully deleted!";
            batt_message_newName = "Enter new file name:";
            batt_message_notexist = "File does not exist!";
            batt_message_fileErr = "File Error!";
            batt_print_title_WELMERA = "WELMERA BD350 Battery Discharger & Analyzer - Test Summary Report";
            batt_print_title_Valdania_JP = "VALDANIA AD350 Battery Discharger & Analyzer - Test Summary Report";
            // "&Analyzer" has no space after "&". The initializer's text for this field has one.
            batt_print_title_Selvavo = "SELVAVO GSD350C Battery Discharger &Analyzer - Test Summary Report";
            batt_print_info = new string[] {
                "Description:","Started At:","DisCharge Rate:","Starting Voltage:","Ending Voltage:","Total Time:","Tested Battery Capacity:","Tested Battery Energy:" };

            // (188, 30), the same as the initializer, so switching back to English undoes a
            // position set by another language.
            warningLocation = new Point(188, 30);
            startWarningTitle = "WARNING";
            startWarningStr = "Before testing a battery, please check all test parameters with the manufacturer's rated specifications. \r\n\r\nTesting a battery with improper parameters can damage a battery, or in severe cases cause a fire.";
            endInfoTitle = "Test Complete!";
            endInfoStr = "Low Battery Voltage,\r\nPlease Disconnect Battery.";

            chg_start_str = "Start";
            chg_stop_str = "Stop";
            chg_cell = new string[] { "Cell1: ", "Cell2: ", "Cell3: ", "Cell4: ", "Cell5: ", "Cell6: " };

            Language_Time = "Time:";
            Language_Current = "Current:";
            Language_Voltage = "Voltage:";
            Language_Wattage = "Wattage:";
            Language_Capacity = "Capacity:";
            Language_WattHour = "Watt-Hour:";
            Language_SysTemp = "SysTemp:";

            battery_str = "Battery";
            type_str = "Type:";
            set_cells_str = "Cells";
            operation_str = "Operation";
            current_setting_str = "Current";
            set_nixx_str = "NiMH/NiCd";
            cycle_count_str = "Cycle Count:";
            repeak_count_str = "Repeak Count:";

            cancel_str = "Cancel";
            ok_str = "OK";


            chgSeting_port_str = new string[] { "Port A", "Port B", "Port C", "Port D" };
            chgSeting_seting_current_str = new string[] { "Charge Current: ", "Discharge Current: " };
            setting_str = "Setting:";
            protected_time_str = "Protected Time:";
            time_limit_to_protect_battery_str = "Time limit to protect battery";
            min = "min";

            capacity_limit = "Capacity Limit:";
            capacity_limit_to_protect_battery_str = "Capacity limit to protect battery";
            battery_temperature_limit_str = "Battery Temperature Limit:";
            rest_time_str = "Rest Time:";
            charge_disCharge_str = "Charge>DisCharge";
            low_DC_input_cutOff_str = "Low DC Input Cut-off";

            buzzer_str = "Buzzer:";
            system_buzzer_str = "System Buzzer";
            key_buzzer_str = "Key Buzzer";
            send_to_device_str = "Send To Device";

            advance_option_str = "Advance Option";
            battery_type_str = "Battery Type:";
            charge_end_voltage_str = "Charge End Voltage:";
            discharge_end_voltage_str = "Discharge End Voltage:";
            trickle_str = "Trickle:";
            cycle_way = "Cycle Way:";
            language_str = "Language：";
            firmware_str = "Firmware";
            charger_version_str = "Charger Version:";
            discharger_version_str = "DisCharger Version:";
            checking_new_version_str = "Checking For New Version";
            update_str = "Update";


            sys_message_send_system_str = "Send system setting OK!";
            sys_trickle_off_str = "OFF";
            sys_trickle_on_str = "ON";
            sys_updata_checkVer_str = "Checking For Updates...";
            sys_updata_updated_str = "Current Version is Updated";
            sys_updata_download_str = "Downloading Firmware...";
            sys_updata_netERR_str = "Failed,Check network connection!";
            sys_updata_newFirmware_str = "New firmware available! Click to upgrade! New version:";

            sys_cycle_item = new string[] { "CHG > DCHG", "DCHG > CHG" };

            language_change_msg = "The switching of some display languages will be completed after the program is restarted.";

            updata_titel = "Upgrading! Do not close the window!";
            updata_successed_str = "Update successed!";
            updata_notConn_str = "Device not connected!";
            updata_load_failed_str = "File not Load!";
            updata_errHex = "Err hex";
            updata_hexLenErr = "hex length Err!";

            // Every image except the default no-device one is chosen by suffix; here all nine use
            // the _EN members.
            image_No_Device = ResourceImage.No_Device_EN;
            battery_Analyzer_img_01 = ResourceImage.battery_analyzer_01_EN;
            battery_Analyzer_img_02 = ResourceImage.battery_analyzer_02_EN;
            charge_img_01 = ResourceImage.ChargeMain_01_EN;
            charge_img_02 = ResourceImage.ChargeMain_02_EN;
            system_img_01 = ResourceImage.SystemMain_01_EN;
            system_img_02 = ResourceImage.SystemMain_02_EN;
            help_img_01 = ResourceImage.HelpMain_01_EN;
            help_img_02 = ResourceImage.HelpMain_02_EN;
        }

        //日汉
        public static void Language_HJ_JP()
        {
            // Sets a Japanese variant written largely in katakana. It shares the system and help
            // images with Language_GF_JP, and it takes its no-device image from the English set.
            li_mode_str = new string[] { "バランス", "ジュウデン", "ストレージ ホゾン", "ホウデン", "ヘイレツ" };
            ni_mode_str = new string[] { "ジュウデン", "リピーク", "サイクル_C_D", "サイクル_D_C", "ホウデン" };
            pb_mode_str = new string[] { "ノーマル","AGMジュウデン ", "コールド ジュウデン", "ホウデン" };
            voltage_str = "デンアツ";
            current_str = "デンリュウ";
            message_setting_page = "セッテイページ  トジテクダサイ!";
            message_Unknown_device = "フメイナ キキ!";
            not_connected = "ミセツゾク";
            connected = ":セツゾクズミ";
            error_str_B6DUO = new string[] {
                "ナイブオンド コウオン", "ガイブオンド コウオン", "DC ニュウリョク ヒクイ", "DCニュウリョク タカイ", "オーバータイム",
                "ヨウリョウ オーバー", "ギャク セツゾク", "コントロール\u3000エラー", "ブレークダウン", "ニュウリョク ミス", "セツゾク ハズレ",
                "セル エラー デンアツ エラー", "バランスセツゾクエラー", "デンチ ナシ", "セルスウ\u3000ミス", "セツゾクエラーチェック メインポート",
                "デンチハ マンタン", "ジュウデン\u3000フヨウ", "セルエラーデンアツ タカ", "セツゾクハズレ", "セツゾクハズレ",
                "セツゾクハズレ", "デンチ\u3000エラー", "セルデンアツサガ タカイ", "ドチラカ エラビマス", "シュツリョク カフカ",
                "DCモードエラー","AC-DCヒクイ", "パワーセット ミス", "ホウデン\u3000デンリュウナシ", "ホウデンセツゾク ナシ", "ホカノ\u3000エラー"};

            cells_str = "セル";
            cutoff_voltage_str = "カットオフデンアツ";
            graph_str = "グラフ";
            new_test_str = "ニュー テスト";
            open_str = "オープン";
            close_str = "クローズ";
            delete_file_str = "ファイル サクジョ";
            rename_file_str = "ファイル リネーム";
            append_test_str = "ツイカ テスト";
            save_str = "セーブ";
            save_As_str = "ナマエデ ホゾン";
            print_str = "プリント";
            export_test_str = "テスト ガイブへ";
            live_data_str = "ライブデーター";
            complete_str = "カンリョウ";
            status_str = "ステータス";
            time_str = "ジカン";
            // Stays "STOP" in this language, and also in Language_GF_JP.
            batt_stop_str = "STOP";
            batt_statusStr = new string[] { "タイキ", "ホウデン", "オワリ" };
            batt_Graph_str = new string[] { "フン", "AH", "WH" };
            batt_Complete_str = new string[] { "カンリョウ", "ドウサチュウ" };
            batt_message_series_max = "グラフハＭＡＸデス";
            // The first column becomes "sec". The other four labels stay in English.
            batt_series_info_item_str = new string[] { "sec", "Voltage", "Current", "Capacity", "Power consumption" };
            batt_message_delete_failed = " マンタン\u3000デス\u3000サクジョ ヒツヨウ";
            batt_message_delete_succes = "サクジョ セイコウ";
            batt_message_newName = "New ファイルナマエ";
            batt_message_notexist = "ファイル\u3000オワッテ\u3000ナイ";
            batt_message_fileErr = "ファイルエラー";
            batt_print_title_WELMERA = "WELMERA BD350 Battery Discharger & Analyzer – テスト\u3000レポート";
            batt_print_title_Valdania_JP = "VALDANIA AD350 Battery Discharger & Analyzer – テスト\u3000レポート";
            // Assigns the same text that Language_EN gives this title, so Language_HJ_JP leaves
            // this one report title in English.
            batt_print_title_Selvavo = "SELVAVO GSD350C Battery Discharger &Analyzer - Test Summary Report";
            batt_print_info = new string[] {
                "Description:","Started At:","DisCharge Rate:"," カイシ\u3000V:","END V:","Total Time:","ソクテイ mAh:","ソクテイ W:" };

            // (170, 33) is the only position set here that also changes the second coordinate.
            warningLocation = new Point(170, 33);
            startWarningTitle = "ケイコク キケン";
            startWarningStr = "テストする前に、すべてを確認してください\r\nメーカーシテイノ テイカクノパラメータデテストヒツヨウデス\r\nマモラナイト バッテリーテスト ハキケンデ デンチガ コワレマス カサイノ キケンモ アリマス";
            endInfoTitle = "テスト カンリョウ";
            endInfoStr = "デンアツ\u3000ヒクイデス\u3000デンチ\u3000ハズシテクダサイ";

            chg_start_str = "スタート";
            chg_stop_str = "ストップ";
            // These cell prefixes have no trailing space, unlike the other three language methods.
            chg_cell = new string[] { "Cell1:", "Cell2:", "Cell3:", "Cell4:", "Cell5:", "Cell6:" };

            Language_Time = "ジカン:";
            Language_Current = "イマノコトバ:";
            Language_Voltage = "デンアツ:";
            Language_Wattage = "ワット:";
            Language_Capacity = "ヨウリョウ:";
            Language_WattHour = "ワット・アワー:";
            Language_SysTemp = "システム オンド:";

            battery_str = "バッテリー";
            type_str = "デンチ シュルイ";
            set_cells_str = "セル";
            operation_str = "ドウサ";
            current_setting_str = "デンリュウ";
            set_nixx_str = "NiMH/NiCd";
            cycle_count_str = "サイクル カイスウ";
            repeak_count_str = "リピーク カイスウ";

            cancel_str = "キャンセル";
            ok_str = "OK";


            chgSeting_port_str = new string[] { "ポートA", "ポートB", "ポートC", "ポートD" };
            // The first entry ends with a space and no colon; the second ends with ": ".
            chgSeting_seting_current_str = new string[] { "ジュウデンA ", "ホウデンA: " };
            setting_str = "セッティング";
            protected_time_str = "タイマー リミット";
            time_limit_to_protect_battery_str = "タイムリミット  デンチオ ホゴシマス";
            min = "フン";
            capacity_limit = "ヨウリョウ リミット";
            capacity_limit_to_protect_battery_str = "ヨウリョウ リミット デ\u3000デンチオ ホゴシマス";
            battery_temperature_limit_str = "デンチオンド リミット";
            rest_time_str = "キュウソク ジカン";
            charge_disCharge_str = "ジュウデン＞ホウデン";
            low_DC_input_cutOff_str = "ヒクイDCニュウリョク デンアツカット";

            buzzer_str = "ブザー";
            system_buzzer_str = "スステムブザー";
            key_buzzer_str = "キーブザー";
            send_to_device_str = "キキへ オクル";

            advance_option_str = "Option";
            battery_type_str = "デンチ タイプ";
            charge_end_voltage_str = "ジュウデン END V";
            discharge_end_voltage_str = "ホウデン END\u3000V";
            trickle_str = "トリクル";
            cycle_way = "サイクル ジュン";
            language_str = "言語：";
            firmware_str = "ファームウェア";
            charger_version_str = "ジュウデンキVer";
            discharger_version_str = "ホウデンキVer";
            checking_new_version_str = "カクニン New Ver";
            update_str = "アップデート";

            sys_message_send_system_str = "システム\u3000ソウシン\u3000セッテイOK!";
            sys_trickle_off_str = "OFF";
            sys_trickle_on_str = "ON";
            sys_updata_checkVer_str = "アップデート\u3000カクニンチュウ";
            sys_updata_updated_str = "サイシンＶｅｒデス";
            sys_updata_download_str = "FWダウンロードシテマス";
            sys_updata_netERR_str = "チェック\u3000フセイコウ\u3000ネットカイセン\u3000カクニンヒツヨウ";
            sys_updata_newFirmware_str = "アタラシイFWアリ クリックシマス！新しいバージョン:";

            sys_cycle_item = new string[] { "CHG > DCHG", "DCHG > CHG" };

            language_change_msg = "一部の表示言語の切り替えはプログラムを再起動すると完了します。";

            updata_titel = "アップデートチュウ トジルナ";
            updata_successed_str = "アップデート セイコウ";
            updata_notConn_str = "キキ ガ ミセツゾク";
            updata_load_failed_str = "ファイル ミ ロード";
            updata_errHex = "エラーHEX";
            updata_hexLenErr = "HEX Dataエラー";

            // Takes the no-device image from the _EN set, while the other eight images come from
            // _JP members.
            image_No_Device = ResourceImage.No_Device_EN;
            battery_Analyzer_img_01 = ResourceImage.battery_analyzer_01_JP;
            battery_Analyzer_img_02 = ResourceImage.battery_analyzer_02_JP;
            charge_img_01 = ResourceImage.ChargeMain_01_JP;
            charge_img_02 = ResourceImage.ChargeMain_02_JP;
            system_img_01 = ResourceImage.SystemMain_01_JP;
            system_img_02 = ResourceImage.SystemMain_02_JP;
            help_img_01 = ResourceImage.HelpMain_01_JP;
            help_img_02 = ResourceImage.HelpMain_02_JP;
        }

        //日本語
        public static void Language_GF_JP()
        {
            // Sets a second Japanese variant, written with kanji. Its error list, labels and
            // arrays keep the same counts and order as the other methods.
            li_mode_str = new string[] { "バランス", "充電", "ストレージ", "放電", "パラレル" };
            ni_mode_str = new string[] { "充電", "リピーク", "サイクル充→放", "サイクル放→充", "放電" };
            pb_mode_str = new string[] { "ノーマル", "AGM充電", "コールド充電", "放電" };
            voltage_str = "電圧";
            current_str = "電流";
            message_setting_page = "設定画面を閉じてください";
            message_Unknown_device = "不明な機器です";
            not_connected = "未接続";
            connected = ":接続されています";
            // Thirty-two entries in the same order as the other lists. Position 31 is a generic
            // error text ending in a space.
            error_str_B6DUO = new string[] {
                "内部温度高温 ", "外部温度高温 ", "DC入力が低すぎます", "DC入力が高すぎます", "タイムリミット",
                "容量オーバー", "逆接続", "コントロール\u3000エラー", "故障", "入力 誤り", "接続外れ", "セル エラー 電圧不良",
                "バランス接続エラー ", "バッテリーがありません", "セル数が違います", "接続エラー メインポートを確認",
                "満充電です", "充電は不要です", "セルエラー 電圧が高すぎます", "接続外れ", "接続外れ", "接続外れ",
                "バッテリーエラー","セル間電圧差が大きすぎます","充電モードかDC電源モードのどちらかを選択します",
                "出力が過負荷です","DC電源モードエラー","AC-DC低すぎます","電源設定エラー","放電：電流無し","放電：接続無し","エラー "
            };
            cells_str = "セル数";
            cutoff_voltage_str = "カットオフ電圧";
            graph_str = "グラフ";
            new_test_str = "新規計測";
            open_str = "フォルダを開く";
            close_str = "フォルダを閉じる";
            delete_file_str = "ファイル削除";
            rename_file_str = "ファイル名変更";
            append_test_str = "追加計測";
            save_str = "保存";
            save_As_str = "名前を付けて保存";
            print_str = "プリント";
            export_test_str = "テスト結果を出力";
            live_data_str = "Live データ";
            complete_str = "完了";
            status_str = "状態";
            time_str = "時間";
            batt_stop_str = "STOP";
            batt_statusStr = new string[] { "スタンバイ", "放電", "完了" };
            batt_Graph_str = new string[] { "分", "Ah", "Wh" };
            batt_Complete_str = new string[] { "完了", "動作中" };
            batt_message_series_max = "グラフ数が上限です";
            batt_series_info_item_str = new string[] { "sec", "電圧", "電流", "キャパシティ", "消費電力" };
            batt_message_delete_failed = " ファイルの削除が必要です";
            batt_message_delete_succes = "削除完了";
            batt_message_newName = "新しいファイル名";
            // Assigns a completion message to the "not exist" field, so text shown for a missing
            // file reads differently here than in the other languages.
            batt_message_notexist = "完了していません";
            batt_message_fileErr = "ファイルエラー";
            batt_print_title_WELMERA = "WELMERA BD350 Battery Discharger & Analyzer -  テスト\u3000レポート";
            batt_print_title_Valdania_JP = "VALDANIA AD350 Battery Discharger & Analyzer -  テスト\u3000レポート";
            // The brand at the start of this text is not the one the field's own initial value
            // starts with; the report prints whatever is stored here.
            batt_print_title_Selvavo = "G-FORCE GSD350C Battery Discharger & Analyzer – テスト レポート";
            batt_print_info = new string[] {
                "説明:","開始:","放電レート:"," 開始電圧:","終了電圧:","Total Time:","測定容量:","測定Ｗ数:" };

            // Resets the position to (188, 30), the same as English.
            warningLocation = new Point(188, 30);
            startWarningTitle = "警告！";
            startWarningStr = "テスト開始前に、すべてを確認してください メーカー指定の定格設定を厳守してください \r\n\r\n誤った設定で充放電を行なうと、バッテリーの破損や火災などの事故に繋がります。";
            endInfoTitle = "テスト 完了";
            endInfoStr = "電圧が低すぎます,\r\nバッテリーを外してください。";

            chg_start_str = "スタート";
            chg_stop_str = "ストップ";
            chg_cell = new string[] { "セル1: ", "セル2: ", "セル3: ", "セル4: ", "セル5: ", "セル6: " };

            Language_Time = "時間:";
            Language_Current = "電流:";
            Language_Voltage = "電圧:";
            Language_Wattage = "W:";
            Language_Capacity = "容量:";
            Language_WattHour = "W/H:";
            Language_SysTemp = "システム温度:";

            battery_str = "バッテリー";
            type_str = "バッテリー種別:";
            set_cells_str = "セル数";
            operation_str = "動作モード";
            current_setting_str = "電流";
            set_nixx_str = "NiMH/NiCd";
            cycle_count_str = "サイクル回数:";
            repeak_count_str = "リピーク回数:";

            cancel_str = "キャンセル";
            ok_str = "OK";


            chgSeting_port_str = new string[] { "ポート A", "ポート B", "ポート C", "ポート D" };
            chgSeting_seting_current_str = new string[] { "充電電流: ", "放電電流: " };
            setting_str = "セッティング";
            protected_time_str = "セーフティタイマー:";
            time_limit_to_protect_battery_str = "タイムリミットで動作を終了します";
            min = "分";
            capacity_limit = "容量リミット:";
            capacity_limit_to_protect_battery_str = "容量リミットで動作を終了します";
            battery_temperature_limit_str = "バッテリー温度 リミット:";
            rest_time_str = "インターバルタイム:";
            charge_disCharge_str = "充電＞放電";
            low_DC_input_cutOff_str = "DC入力電圧低下 動作を終了";

            buzzer_str = "ブザー:";
            system_buzzer_str = "システムブザー";
            key_buzzer_str = "キーブザー";
            send_to_device_str = "デバイスへ送る";

            advance_option_str = "オプション設定";
            battery_type_str = "バッテリー種別:";
            charge_end_voltage_str = "充電終了電圧:";
            discharge_end_voltage_str = "放電終了電圧:";
            trickle_str = "トリクル:";
            cycle_way = "サイクル順:";
            language_str = "言語：";
            firmware_str = "ファームウェア";
            charger_version_str = "充電器Ver:";
            discharger_version_str = "放電器Ver:";
            checking_new_version_str = "New Ver 確認";
            update_str = "アップデート";


            sys_message_send_system_str = "システムセッテイ送信OK!";
            sys_trickle_off_str = "OFF";
            sys_trickle_on_str = "ON";
            sys_updata_checkVer_str = "アップデート確認中…";
            sys_updata_updated_str = "最新Ｖｅｒです";
            sys_updata_download_str = "ＦＷダウンロード中…";
            sys_updata_netERR_str = "失敗しました。ネットワークを確認!";
            sys_updata_newFirmware_str = "新しいFWがあります Updata クリック! VER:";

            sys_cycle_item = new string[] { "充電 > 放電", "放電 > 充電" };

            language_change_msg = "一部の表示言語の切り替えはプログラムを再起動すると完了します。";

            updata_titel = "アップデート中… 閉じないでください!";
            updata_successed_str = "アップデート成功！";
            updata_notConn_str = "機器ミセツゾク";
            updata_load_failed_str = "ファイルがロードされていません";
            updata_errHex = "エラーHEX";
            updata_hexLenErr = "HEX Dataエラー";

            // The first five images use the _GF_JP members. The system and help images reuse the
            // _JP members that Language_HJ_JP also assigns.
            image_No_Device= ResourceImage.No_Device_GF_JP;
            battery_Analyzer_img_01 = ResourceImage.battery_analyzer_01_GF_JP;
            battery_Analyzer_img_02 = ResourceImage.battery_analyzer_02_GF_JP;
            charge_img_01 = ResourceImage.ChargeMain_01_GF_JP;
            charge_img_02 = ResourceImage.ChargeMain_02_GF_JP;
            system_img_01 = ResourceImage.SystemMain_01_JP;
            system_img_02 = ResourceImage.SystemMain_02_JP;
            help_img_01 = ResourceImage.HelpMain_01_JP;
            help_img_02 = ResourceImage.HelpMain_02_JP;
        }


         /// <summary>
         /// Sets the UI culture of the calling thread only, then writes the name into the
         /// DefaultLanguage application setting and saves it. It calls no language method, so the
         /// text and image fields above keep their current values until one of those methods runs.
         /// The culture is built before anything is saved, so a name the runtime does not accept
         /// throws a culture-not-found exception and leaves the stored setting unchanged.
         /// </summary>
         public static  void SetDefaultLanguage(string lang)
         {
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
            // Changes the in-memory setting. Without the Save call that follows, the value would
            // be lost when the program exits.
            Settings.Default.DefaultLanguage = lang;
            Settings.Default.Save();
         }

         
    }
}
