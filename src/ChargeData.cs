/*
 * Process-wide static fields with no locking and no methods. Each array has four entries, one per
 * port indexed 0 to 3, and vCell keeps six values per port. Setting.BattSetting copies a port's
 * entries into its dialog and writes them back only when the dialog closes with OK, so between
 * dialogs the chosen battery settings live only here.
 */
using System;

namespace ChargeMaster3
{
    /// <summary>
    /// Shared static state of the four charger ports (A-D) and of the USB link, read and written
    /// by the windows and the timers of MainWindow.
    /// </summary>
    public static class ChargeData
    {
        /// <summary>
        /// Index into Language_String.batt_type. Setting treats 0 to 3 as the Li group, 4 and 5 as
        /// NiMH/NiCd, and anything higher as the group that uses pb_mode_str.
        /// </summary>
        public static int[] Type = new int[4];
        public static int[] Cells = new int[4];
        /// <summary>
        /// Index into the mode list of the port's type, so the same number names different modes
        /// for different types. Setting selects it only after Type has refilled that list.
        /// </summary>
        public static int[] Mode = new int[4];
        /// <summary>
        /// Cur and dCur are integers a thousand times the amps that Setting shows, so 1.5 A is
        /// stored as 1500.
        /// </summary>
        public static int[] Cur = new int[4];
        public static int[] dCur = new int[4];
        public static int[] Cycle_Count = new int[4];
        public static int[] Cycle_Delay = new int[4];
        public static int[] Cycle_Mode = new int[4];
        public static int[] RPeak_Count = new int[4];
        public static int[] Caps = new int[4];
        public static int[] Peak_Sense = new int[4];
        public static int[] Cut_Volt = new int[4];
        public static int[] End_Volt = new int[4];

        public static int[] Sys_bTimeCut = new int[4];
        public static int[] Sys_CutTime = new int[4];
        public static int[] Sys_bCapCut = new int[4];
        public static int[] Sys_CutCap = new int[4];
        public static int[] Sys_CutTem = new int[4];
        public static int[] Sys_RestTime = new int[4];
        public static int[] Sys_DC_Min = new int[4];
        public static int[] Sys_bKeyBeep = new int[4];
        public static int[] Sys_bBuzzer = new int[4];

        public static int advTrick = 0;
        public static int advCycway = 0;

        public static bool[] bcharge = new bool[4];
        public static int[] bWork = new int[4];
        public static double[] wh = new double[4];
        public static int[] last_time = new int[4];
        public static int[,] vCell = new int[4, 6];
        public static int cells_num = 0;

        public static int soldId = 0;
        public static bool StartCharge = false;
        public static bool StopCharge = false;
        public static bool WriteSetingValue = false;

        public static bool DeviceFounded = false;
        public static int sendCmdStatus = 0;
        public static bool dataReceived = false;
        public static bool waitAck = false;
        public static bool is_HomePage = false;
        public static bool is_new_page = false;
        public static bool external_Discharge = false;
        public static string charge_name = "";
        public static string disCharge_name = "";

        public static bool updating = false;
        public static bool update_flag = false;
        public static bool isForceUpdate = false;
        public static string hexPath = "";
        public static string hex_string = "";
    }
}
