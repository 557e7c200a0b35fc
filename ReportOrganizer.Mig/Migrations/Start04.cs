namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Start04 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "201608150743171_Start04"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(Start04));
        
        public override void Up()
        {
            AddColumn("dbo.Job", "EmptyReportHandlingOption", c => c.Int(nullable: false));
            AddColumn("dbo.Job", "EmptyReportNotifySubject", c => c.String());
            AddColumn("dbo.Job", "EmptyReportNotifyBody", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Job", "EmptyReportNotifyBody");
            DropColumn("dbo.Job", "EmptyReportNotifySubject");
            DropColumn("dbo.Job", "EmptyReportHandlingOption");
        }
    }
}
