/*
 * Adds a required boolean bStartOnStartup column to dbo.Setting; Down drops it again, losing any
 * stored values.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start01 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Setting", "bStartOnStartup", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Setting", "bStartOnStartup");
        }
    }
}
