namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Start07 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "201610091845042_Start07"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(Start07));
        
        public override void Up()
        {
            CreateTable(
                "dbo.JobDestinationExcelFormatOption",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        IsColFilterVisible = c.Boolean(nullable: false),
                        ColWidth = c.Double(nullable: false),
                        Type = c.Boolean(nullable: false),
                        IsRowFilterVisible = c.Boolean(nullable: false),
                        FormatAsTable = c.Boolean(nullable: false),
                        TableColStyleStripe = c.Boolean(nullable: false),
                        TableColStyleFirst = c.Boolean(nullable: false),
                        TableColStyleLast = c.Boolean(nullable: false),
                        TableRowStyleStripe = c.Boolean(nullable: false),
                        TableRowStyleHeader = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            AddColumn("dbo.JobDestination", "JobDestinationExcelFormatOptionID", c => c.Int());
            CreateIndex("dbo.JobDestination", "JobDestinationExcelFormatOptionID");
            AddForeignKey("dbo.JobDestination", "JobDestinationExcelFormatOptionID", "dbo.JobDestinationExcelFormatOption", "ID");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.JobDestination", "JobDestinationExcelFormatOptionID", "dbo.JobDestinationExcelFormatOption");
            DropIndex("dbo.JobDestination", new[] { "JobDestinationExcelFormatOptionID" });
            DropColumn("dbo.JobDestination", "JobDestinationExcelFormatOptionID");
            DropTable("dbo.JobDestinationExcelFormatOption");
        }
    }
}
