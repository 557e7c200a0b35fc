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
                // Copying a job (and taking a job as template for "copy settings") maps it onto a
                // new Job; its parameters, multiple values, connections, destinations and Excel
                // options become new objects too.
                config.CreateMap<Job, Job>();
                config.CreateMap<JobParameterMultipleValue, JobParameterMultipleValue>();
                config.CreateMap<JobConnection, JobConnection>();
                config.CreateMap<JobDestination, JobDestination>();
                config.CreateMap<JobDestinationExcelFormatOption, JobDestinationExcelFormatOption>();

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
