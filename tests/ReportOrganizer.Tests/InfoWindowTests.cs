/*
 * Opens the info window over a BehindTheGates fixture and reads its private controls by reflection
 * through Field. It checks the product name, the version label, an empty licence box and a
 * diagnostics list that must name the fixture's database file, contain a password hash line, be
 * visible and lie inside the window.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReportOrganizer.WinFrm;
using ReportOrganizer.WinFrm.Code.StaticData;
using Xunit;

namespace ReportOrganizer.Tests
{
    public class InfoWindowTests
    {
        [Fact]
        public void InfoWindow_ShowsProductVersionNoLicenceAndTheDiagnostics()
        {
            using (var gates = new BehindTheGates())
            using (var form = new frmInfo())
            {
                form.Show();

                // The product is the program assembly's, as Application.ProductName gives it from frmInfo.
                Assert.Equal(typeof(frmInfo).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product, Field<Control>(form, "lbl_ProductName").Text);
                // The label must start with Constant.FormVersionMsgText followed by at least
                // major.minor digits.
                Assert.Matches("^" + Constant.FormVersionMsgText + @"\d+\.\d+", Field<Control>(form, "lbl_Version").Text);
                Assert.Equal("", Field<Control>(form, "txtLicense").Text);
                var diagnostics = Field<ListBox>(form, "listBox1");
                Assert.Contains(diagnostics.Items.Cast<string>(), line => line.Contains(gates.DatabaseFile));
                Assert.Contains("Password Hash: ", diagnostics.Items.Cast<string>());
                // Feature10 (set behind the gates) shows the diagnostics inside the window.
                Assert.True(diagnostics.Visible);
                // The list's bounds must lie inside the client area, so it is not just visible but
                // shown within the window.
                Assert.True(form.ClientRectangle.Contains(diagnostics.Bounds));
            }
        }

        private static T Field<T>(frmInfo form, string name)
        {
            // GetField returns null for a misspelled name, so the call fails with a
            // NullReferenceException, not an assertion.
            return (T)typeof(frmInfo).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
