/*
 * Adds a nullable integer JobID column to dbo.Log; Down drops it again.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Start09 : DbMigration
    {
        public override void Up()
        {
            // No default is given, so existing log rows get null.
            AddColumn("dbo.Log", "JobID", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Log", "JobID");
        }
    }
}
