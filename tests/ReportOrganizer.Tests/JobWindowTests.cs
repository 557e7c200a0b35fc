using System;
using System.Linq;
using System.Windows.Forms;
using ReportOrganizer.BLL;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.WinFrm;
using Xunit;

namespace ReportOrganizer.Tests
{
    public class JobWindowTests
    {
        [Fact]
        public void JobWindow_OpensAndListsTheDatabasesJobs()
        {
            using (var gates = new MainWindowBehindTheGates())
            {
                using (var bll = new BusinessLayer(gates.ConnectionString))
                {
                    bll.AddJob(new Job { Name = "Umsatz", Active = true });
                    bll.AddJob(new Job { Name = "Lager", Active = false });
                    bll._SaveChanges();
                }

                using (var form = new frmJob())
                {
                    form.Show();
                    form.fensterBenachrichtigen();
                    var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)typeof(frmJob).GetField("ultraGrid1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                    Ui.PumpUntil(() => grid.Rows.Count == 2);
                    Assert.Equal(new[] { "Lager", "Umsatz" }, grid.Rows.Select(r => ((JobViewModel)r.ListObject).Name).OrderBy(n => n));
                }
            }
        }
    }
}
