namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Texte für Protokolleinträge.
    /// </summary>
    public static class Strings
    {
        public const string ErrorMessage = "Fehler: ";
    }
}
