/*
 * Private method that concatenates "A" with two local strings, returning "Aab".
 */
namespace ReportOrganizer.BLL.Classes
{
    public class Testklasse
    {
        string BuildText()
        {
            var first = "a";
            var second = "b";
            return "A"+first+second;
        }
    }
}
