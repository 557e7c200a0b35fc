using System.Collections.Generic;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Base for objects that keep a list of registered windows and call each one when told to
    /// notify.
    /// </summary>
    public abstract class Benachrichtigbar
    {
        private List<IIFensterBenachrichtiger> BenachrichtigerListe;

        // Anmelden eines laufenden berechtigten Fensters zum Erhalt von Nachrichten
        public void Anmelden(IIFensterBenachrichtiger o)
        {
            // Duplicates are kept, so a window registered twice is notified twice.
            BenachrichtigerListe.Add(o);
        }

        // Abmelden eines laufenden berechtigten Fensters zum Erhalt von Nachrichten
        public void Abmelden(IIFensterBenachrichtiger o)
        {
            // Removes only the first matching entry, and does nothing if the window is not
            // registered.
            BenachrichtigerListe.Remove(o);
        }

        protected void BenachrichtigeAlleFenster()
        {
            // A window must not register or unregister from inside its own callback, because
            // changing a List while enumerating it throws InvalidOperationException.
            foreach (IIFensterBenachrichtiger benachrichtiger in BenachrichtigerListe)
            {
                benachrichtiger.fensterBenachrichtigen();
            }
        }

        protected Benachrichtigbar()
        {
            BenachrichtigerListe = new List<IIFensterBenachrichtiger>();
        }
    }
}
