namespace SyreMex.Core
{
    /// <summary>
    /// Auflistung aller möglichen Lizenz-Status
    /// </summary>
    public enum LicenseStatus
    {
        /// <summary>
        /// Undefinierter Lizenz-Status
        /// </summary>
        UNDEFINED = 0x0,

        /// <summary>
        /// Gültige Lizenz
        /// </summary>
        VALID = 0x1,

        /// <summary>
        /// Ungültige Lizenz
        /// </summary>
        INVALID = 0x2,

        /// <summary>
        /// Lizenz wurde nachträglich geändert!
        /// </summary>
        CRACKED = 0x4,

        /// <summary>
        /// System-Kennung stimmt nicht mit der Lizenz-Datei überein!
        /// </summary>
        WRONGSYSTEM = 0x8,

        /// <summary>
        /// System-Status stimmt mit der Lizenz-Datei überein!
        /// </summary>
        VALIDSYSTEM = 0x10,
        /// <summary>
        /// Lizenz-Datei wurde nicht gefunden!
        /// </summary>
        NOLICENSEFILE = 0x20,

        /// <summary>
        /// Lizenz-Datei existiert bereits!
        /// </summary>
        LICENSEFILEEXIST = 0x40,

        /// <summary>
        /// Lizenz-Datei wurde erfolgreich abgespeichert!
        /// </summary>
        LICENSELICSAVED = 0x80,

        /// <summary>
        /// Lizenz-Datei wurde erfolgreich gelöscht!
        /// </summary>
        LICENSELICDELETED = 0x100,

        /// <summary>
        /// Lizenz gesperrt!
        /// </summary>
        BLACKLIST = 0x200,

        /// <summary>
        /// Lizenz ist leider ausgelaufen!
        /// </summary>
        OUTOFDATE = 0x201
    }
}
