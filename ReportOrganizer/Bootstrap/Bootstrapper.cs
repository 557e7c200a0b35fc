using AutoMapper;
using ReportOrganizer.WinFrm.Classes;

namespace Bootstrap2
{
    /// <summary>
    /// Start-up work the main window needs before it builds itself: the AutoMapper maps, which
    /// Bootstrap.Startup.Main also registers before the first window. The static mapper takes one
    /// configuration per process, so the earlier one is reset first.
    /// </summary>
    static class Bootstrapper
    {
        public static void Startup()
        {
            Mapper.Reset();
            MappingConfig.RegisterMaps();
        }
    }
}
