/*
 * Holds process-wide static state for a firmware update: a shared lock object, a fixed image
 * buffer with its length and checksum, load and progress markers, and send length, address and
 * timing values, all as public fields with no logic.
 */
using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    public static class Firmware_Info
    {
        // https://docs.microsoft.com/en-us/dotnet/csharp/programming-guide/concepts/threading/using-locks-in-threads?redirectedfrom=MSDN
        public static Object Update_lock = new Object();
        public static bool flag_01 = false;
        public static bool flag_03 = true;
        public static bool flag_04 = false;      //在正規升級中
        public static bool flag_05 = false;

        /// <summary>
        /// Fixed at 1048576 bytes (1 MiB) and never resized here.
        /// </summary>
        public static byte[] BinBuffer = new byte[1048576];
        public static int FW_length = 0;
        public static int FW_checksum = 0;
        public static bool FileLoaded = false;
        public static bool updataFlag = false;
        public static int updata_index = 0;

        public static int send_length = 0;
        public static int send_add = 0;


        public static int sleep = 30;
        public static int tick = 0;
    }
}
