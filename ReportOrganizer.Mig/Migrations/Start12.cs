/*
 * Adds a boolean FormatTabSeparatedText flag to dbo.JobDestination and backfills existing rows
 * with false; Down drops it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start12 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.JobDestination", "FormatTabSeparatedText", c => c.Boolean());
            // Existing rows start as null after AddColumn; this update sets them to 0, as Start10
            // does.
            Sql("update JobDestination set FormatTabSeparatedText = 0 from JobDestination where FormatTabSeparatedText is null");
        }
        
        public override void Down()
        {
            // Stored values are lost, and running Up again resets them to 0.
            DropColumn("dbo.JobDestination", "FormatTabSeparatedText");
        }
    }
}
