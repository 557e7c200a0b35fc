/*
 * Adds a nullable boolean Monthly_IsLastDayOfMonth column to dbo.Job; Down removes it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start11 : DbMigration
    {
        public override void Up()
        {
            // Unlike Start10 and Start12, no backfill follows, so existing jobs keep null here.
            AddColumn("dbo.Job", "Monthly_IsLastDayOfMonth", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Job", "Monthly_IsLastDayOfMonth");
        }
    }
}
