// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// The program imports CrystalDecisions.ReportSource but uses nothing from it; this internal type
// only makes the namespace exist.
namespace CrystalDecisions.ReportSource
{
    internal static class NamespaceMarker
    {
    }
}
