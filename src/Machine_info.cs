using System;

namespace ChargeMaster3
{
    /// <summary>
    /// The identity of the connected charger, filled from its reply to command 87.
    /// </summary>
    public static class Machine_info
    {
        public static string core_type = "";
        public static int upgrade_type = 0;
        public static bool is_encrypt = false;
        public static int customer_id = 0;
        public static int language_id = 0;
        public static float software_version = 0f;
        public static int hardware_version = 0;
        public static int reserved = 0;
        public static int checksum = 0;
        public static string machine_id = "";
        public static float Discharge_version = 0f;
        public static bool is_Allowed_Devices = false;
    }
}
