using AutoMapper;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;

namespace ReportOrganizer.WinFrm.Classes
{
    public static class MappingConfig
    {
        public static void RegisterMaps()
        {
            // Initialize replaces the whole static configuration, so call this once at startup;
            // maps registered elsewhere before it are lost.
            Mapper.Initialize(config =>
            {
                // Same-type maps copy members into another instance of that type.
                config.CreateMap<JobViewModel, JobViewModel>();
                config.CreateMap<LogViewModel, LogViewModel>();
                config.CreateMap<JobParameter, JobParameter>();

                // When Number is negative the condition skips Value, leaving the destination's
                // existing value, since a uint cannot hold it.
                config.CreateMap<MappingSource, MappingDestination>()
                            .ForMember(dst => dst.Value, opt => opt.Condition(src => (src.Number >= 0)));

            });
        }

        private class MappingSource
        {
            public int Number;
        }

        private class MappingDestination
        {
            public uint Value;
        }
    }
}
