/*
 * Two-valued enum: Alle has value 0, ZahlenNichtsRechtsbündig has value 1.
 */
namespace ReportOrganizer
{
    public enum Einstellung
    {
        Alle,
        ZahlenNichtsRechtsbündig
    }
}
