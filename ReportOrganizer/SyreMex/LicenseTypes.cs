using System;
using System.ComponentModel;

namespace SyreMex
{
    /// <summary>
    /// Auflistung über die verschiedenen Lizenz Typen
    /// </summary>
    public enum LicenseTypes
    {
        /// <summary>
        /// Unbekannte Lizenz
        /// </summary>
        [Description("Unknown")]
        Unknown,
        /// <summary>
        /// Einzelplatzlizenz
        /// </summary>
        [Description("Single")]
        Single,
        /// <summary>
        /// Volumenlizenz
        /// </summary>
        [Description("Volume")]
        Volume
    }
}
