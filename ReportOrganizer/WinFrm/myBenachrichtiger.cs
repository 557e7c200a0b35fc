namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Concrete notifier that makes the protected broadcast public to callers.
    /// </summary>
    public class myBenachrichtiger : Benachrichtigbar
    {
        // Nachricht an alle laufenden Fenster-
        public void FensterBenachrichtigen()
        {
            // Calls every registered window in registration order.
            base.BenachrichtigeAlleFenster();
        }
    }
}
