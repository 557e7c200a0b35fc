/*
 * Adds a boolean AddJobIdAfterFilename flag to dbo.JobDestination and backfills existing rows with
 * false; Down drops it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start10 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.JobDestination", "AddJobIdAfterFilename", c => c.Boolean());
            // Must run after AddColumn, because existing rows start as null; this sets them to 0
            // so they read as false.
            Sql("update JobDestination set AddJobIdAfterFilename = 0 from JobDestination where AddJobIdAfterFilename is null");
        }
        
        public override void Down()
        {
            DropColumn("dbo.JobDestination", "AddJobIdAfterFilename");
        }
    }
}
