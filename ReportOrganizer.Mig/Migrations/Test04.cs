/*
 * Adds a nullable string column named Test04 to dbo.Log; Down drops it along with its contents.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Test04 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Log", "Test04", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Log", "Test04");
        }
    }
}
