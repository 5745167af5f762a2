using System;
using System.Drawing;

namespace ChargeMaster3
{
    /// <summary>
    /// Positions of the side labels of MainWindow, kept so a language switch can put them back.
    /// </summary>
    public static class Form_info
    {
        public static Point label_Battery_Point = new Point(0, 41);
        public static Point label_ChargeMain_Point = new Point(0, 131);
        public static Point label_SystemMain_Point = new Point(0, 221);
        public static Point label_HelpMain_Point = new Point(0, 311);
    }
}
