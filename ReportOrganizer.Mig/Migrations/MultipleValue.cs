/*
 * Creates dbo.JobParameterMultipleValue, where each row stores one value for a JobParameter
 * through a required foreign key. Also adds an EnableAllowMultipleValue flag to dbo.JobParameter,
 * and Down removes both.
 */
using System;
using System.Data.Entity.Migrations;

namespace ReportOrganizer.Mig.Migrations
{
    public partial class MultipleValue : DbMigration
    {
        public override void Up()
        {
            // ID is an identity key, and JobParameterID, ReportKindName and Value are required.
            // JobParameterID is indexed for lookups by parent.
            CreateTable(
                "dbo.JobParameterMultipleValue",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        JobParameterID = c.Int(nullable: false),
                        ReportKindName = c.String(nullable: false),
                        Value = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.JobParameter", t => t.JobParameterID)
                .Index(t => t.JobParameterID);
            AddColumn("dbo.JobParameter", "EnableAllowMultipleValue", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            // The foreign key and its index are removed before the table is dropped.
            DropForeignKey("dbo.JobParameterMultipleValue", "JobParameterID", "dbo.JobParameter");
            DropIndex("dbo.JobParameterMultipleValue", new[] { "JobParameterID" });
            DropColumn("dbo.JobParameter", "EnableAllowMultipleValue");
            DropTable("dbo.JobParameterMultipleValue");
        }
    }
}
