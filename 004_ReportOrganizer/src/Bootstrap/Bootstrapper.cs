using ReportOrganizer.WinFrm.Classes;

namespace Bootstrap2
{
    /// <summary>
    /// Start-up work the main window needs before it builds itself: the AutoMapper maps, which
    /// Bootstrap.Startup.Main also registers before the first window.
    /// </summary>
    static class Bootstrapper
    {
        public static void Startup()
        {
            MappingConfig.RegisterMaps();
        }
    }
}
