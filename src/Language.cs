using System;

namespace ChargeMaster3
{
    /// <summary>
    /// The interface languages.
    /// </summary>
    public enum Language
    {
        English,
        Japanese,
        ChineseSimplified,
        ChineseTraditional
    }
}
