namespace ReportOrganizer.WinFrm.Code.StaticData
{
    /// <summary>
    /// Feste Werte für das Info-Fenster. Die Lizenzwerte sind dieselben, die frmMain und
    /// frmSettingAdd dem LicenseMgr übergeben; der Schlüssel der Verbindungszeichenfolge ist
    /// derselbe, den frmMain in der App.config liest.
    /// </summary>
    public static class Constant
    {
        public static string LicenseFilePassword { get { return ResourceStrings.ResourceStrings.LookupString(38430); } }
        public static string LicenseFileName { get { return ResourceStrings.ResourceStrings.LookupString(38466); } }
        public static string LicensePublicKey { get { return ResourceStrings.ResourceStrings.LookupString(38504); } }
        public static string ConnStringKey { get { return ResourceStrings.ResourceStrings.LookupString(44966); } }

        public const string FormProductInfoMsgText = "Copyright © ";
        public const string FormProductInfoMsgText2 = "";
        public const string FormVersionMsgText = "Version ";
        public const string SolutionClosed = "Die Lizenz wurde entfernt.";
    }
}
