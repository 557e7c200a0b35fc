namespace ReportOrganizer.Mig.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class MultipleValue : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(MultipleValue));
        
        string IMigrationMetadata.Id
        {
            get { return "201604010148349_MultipleValue"; }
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
