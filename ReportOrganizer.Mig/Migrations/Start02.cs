namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Start02 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "201605260805167_Start02"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(Start02));
        
        public override void Up()
        {
            AddColumn("dbo.Setting", "EmptyReportHandlingOption", c => c.Int(nullable: false, defaultValue: 0));
            AddColumn("dbo.Setting", "EmptyReportNotifySubject", c => c.String(nullable: false, defaultValue: " === NO RECORDS ==="));
            AddColumn("dbo.Setting", "EmptyReportNotifyBody", c => c.String(nullable: false, defaultValue: "=== NO RECORDS === \r\n"));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Setting", "EmptyReportNotifyBody");
            DropColumn("dbo.Setting", "EmptyReportNotifySubject");
            DropColumn("dbo.Setting", "EmptyReportHandlingOption");
        }
    }
}
