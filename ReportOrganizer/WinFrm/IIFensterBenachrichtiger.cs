/*
 * Contract requiring implementers to supply one parameterless void method.
 */
namespace ReportOrganizer.WinFrm
{
    public interface IIFensterBenachrichtiger
    {
        void fensterBenachrichtigen();
    }
}
