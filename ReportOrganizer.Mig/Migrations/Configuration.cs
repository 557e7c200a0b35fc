/*
 * Configures Entity Framework migrations for ReportOrganizerContext; schema changes must come from
 * explicit migration classes, and no data is seeded.
 */
namespace ReportOrganizer.Mig.Migrations {
    using ReportOrganizer.Model.Models;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    public class Configuration : DbMigrationsConfiguration<ReportOrganizerContext> {
        public Configuration() {
            // With this off, model changes without a matching migration class are not applied to
            // the database.
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(ReportOrganizerContext context) {
        }
    }
}
