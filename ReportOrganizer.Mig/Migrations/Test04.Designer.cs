namespace ReportOrganizer.Mig.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Test04 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Test04));
        
        string IMigrationMetadata.Id
        {
            get { return "201604130937163_Test04"; }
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
