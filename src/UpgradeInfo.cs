using System;

namespace ChargeMaster3
{
    /// <summary>
    /// The program upgrade server's answer (JSON), read by MainWindow.ForceUpdataProgram.
    /// </summary>
    public class ProgramRoot
    {
        public ProgramData data { get; set; }
    }

    public class ProgramData
    {
        public string ver { get; set; }
        public string notice_type { get; set; }
        public string info { get; set; }
        public string title { get; set; }
        public string url { get; set; }
    }

    /// <summary>
    /// One firmware of the device upgrade server's list (JSON), read by MainWindow.Forced_Upgrade.
    /// </summary>
    public class FirmwareRoot
    {
        public string version { get; set; }
        public string force { get; set; }
        public string download_url { get; set; }
    }
}
