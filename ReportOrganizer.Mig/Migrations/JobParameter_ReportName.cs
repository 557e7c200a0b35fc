/*
 * Adds a ReportName text column to dbo.JobParameter, defaulting to an empty string; Down removes
 * it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JobParameter_ReportName : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.JobParameter", "ReportName", c => c.String(defaultValue: ""));
            // Writes '' into every existing row, not only new ones.
            Sql("update dbo.JobParameter set ReportName = ''");
        }
        
        public override void Down()
        {
            DropColumn("dbo.JobParameter", "ReportName");
        }
    }
}
