namespace AppState
{
    // Zugriff auf globale freigegebene Objekte, die von verschiedenen Fenstern benutzt werden
    class ApplicationContext
    {
        /// <summary>
        /// Created once when the type initialises and shared by every window; the private
        /// constructor stops further instances.
        /// </summary>
        public static readonly ApplicationContext Instance = new ApplicationContext();

        private ReportOrganizer.WinFrm.Einstellung settings;

        private ApplicationContext()
        {
        }

        public ReportOrganizer.WinFrm.Einstellung GetSettings()
        {
            // Returns null until SetSettings has been called.
            return settings;
        }

        public void SetSettings(ReportOrganizer.WinFrm.Einstellung e)
        {
            // Replaces the whole settings object, so windows holding the old reference will not
            // see the new one.
            settings = e;
        }


        private ReportOrganizer.WinFrm.myBenachrichtiger notifier;

        public ReportOrganizer.WinFrm.myBenachrichtiger GetNotifier()
        {
            // Returns null until SetNotifier has been called.
            return notifier;
        }

        public void SetNotifier(ReportOrganizer.WinFrm.myBenachrichtiger e)
        {
            notifier = e;
        }

        /// <summary>
        /// Older name for the shared settings: the licence options are the settings object.
        /// </summary>
        public static class AppContext
        {
            public static ReportOrganizer.WinFrm.Einstellung GetLicenseOptions()
            {
                return Instance.GetSettings();
            }
        }
    }
}
