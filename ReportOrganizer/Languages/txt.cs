namespace ReportOrganizer.Languages
{
    /// <summary>
    /// Texte der Statusmeldungen beim Speichern.
    /// </summary>
    public static class txt
    {
        public const string gespeicherteDatensätze = "Gespeicherte Datensätze: ";
        public const string fehlerBeimSpeichern = "Fehler beim Speichern: ";
    }
}
