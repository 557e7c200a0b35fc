/*
 * Extends dbo.JobParameter with a range kind and four nullable date bounds, adds
 * CrystalReportsPath to dbo.Log and dbo.Setting, and drops the separate dbo.Settings table. Down
 * undoes each step and recreates dbo.Settings empty.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Mod1 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.JobParameter", "DiscreteOrRangeKind", c => c.String());
            AddColumn("dbo.JobParameter", "DateTimeRangeStart", c => c.DateTime());
            AddColumn("dbo.JobParameter", "DateTimeRangeEnd", c => c.DateTime());
            AddColumn("dbo.JobParameter", "DateRangeStart", c => c.DateTime());
            AddColumn("dbo.JobParameter", "DateRangeEnd", c => c.DateTime());
            AddColumn("dbo.Log", "CrystalReportsPath", c => c.String());
            AddColumn("dbo.Setting", "CrystalReportsPath", c => c.String());
            // dbo.Settings is a different table from dbo.Setting above, and its rows are discarded
            // here.
            DropTable("dbo.Settings");
        }
        
        public override void Down()
        {
            // Only the schema comes back: ID as the identity key plus two string columns, with
            // none of the dropped rows.
            CreateTable(
                "dbo.Settings",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        UserInterfacePath = c.String(),
                        BinaryPath = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
            // Columns are dropped in the reverse of the order Up added them.
            DropColumn("dbo.Setting", "CrystalReportsPath");
            DropColumn("dbo.Log", "CrystalReportsPath");
            DropColumn("dbo.JobParameter", "DateRangeEnd");
            DropColumn("dbo.JobParameter", "DateRangeStart");
            DropColumn("dbo.JobParameter", "DateTimeRangeEnd");
            DropColumn("dbo.JobParameter", "DateTimeRangeStart");
            DropColumn("dbo.JobParameter", "DiscreteOrRangeKind");
        }
    }
}
