using System;

namespace ChargeMaster3
{
    /// <summary>
    /// The brands the program can be built for.
    /// </summary>
    public enum OEM_Item
    {
        WELMERA,
        Valdania_JP,
        Valdania_US,
        Selvavo
    }

    /// <summary>
    /// The brand of this build.
    /// </summary>
    public static class OEM_Info
    {
        public static OEM_Item oem = OEM_Item.WELMERA;
    }
}
