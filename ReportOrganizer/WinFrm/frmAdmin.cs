namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Verwaltung: der Einstellungs-Editor als Fenster im Hauptfenster (Explorer-Eintrag
    /// "Setting"), mit der aktuellen Einstellung geladen.
    /// </summary>
    public class frmAdmin : frmSettingAdd
    {
        public frmAdmin()
        {
            Bearbeiten();
        }
    }
}
