/*
 * Holds one string license identifier and nothing else.
 */
namespace ReportOrganizer.Model.JsonModels
{
    public class LicenseRequestJsonModel
    {
        public string LicenseUID { get; set; }
    }
}
