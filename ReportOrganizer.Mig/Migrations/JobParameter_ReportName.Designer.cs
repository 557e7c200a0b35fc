namespace ReportOrganizer.Mig.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class JobParameter_ReportName : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JobParameter_ReportName));
        
        string IMigrationMetadata.Id
        {
            get { return "201604061359237_JobParameter_ReportName"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
