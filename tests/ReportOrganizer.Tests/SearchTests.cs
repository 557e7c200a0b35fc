using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ReportOrganizer.Tests
{
    public class SearchTests
    {
        [Fact]
        public void Search_KeepsOnlyMatchingRowsAndRemovingTheFilterShowsAllAgain()
        {
            using (var window = new SearchWindow("Nord", "Nordwest", "Süd", "Ost"))
            {
                window.Field<UltraComboEditor>("cboExakt").SelectedIndex = 1; // the search type whose text is "Nein": Equals
                window.Field<UltraTextEditor>("txtSuche").Text = "nord";
                Assert.Equal(new[] { "Nord" }, window.ShownNames());

                window.Search.fFilterEntfernen();
                Assert.Equal(new[] { "Nord", "Nordwest", "Süd", "Ost" }, window.ShownNames());
            }
        }

        [Fact]
        public void ShowButtons_HidesTheQuickFilterButtonsAndKeepsTheSearchRow()
        {
            using (var window = new SearchWindow("Nord"))
            {
                window.Search.ShowButtons = false;

                Assert.False(window.Field<Control>("pnlButtons").Visible);
                Assert.True(window.Field<Control>("pnlSuche").Visible);
                Assert.True(window.Field<Control>("txtSuche").Visible);
            }
        }

        public class Region
        {
            public string Name { get; set; }
        }

        /// <summary>A window with a grid bound to a list of names and the search row on it, as the
        /// connection window joins them (fSet with the grid and its "Name" column).</summary>
        private sealed class SearchWindow : IDisposable
        {
            private readonly Form form = new Form();
            private readonly UltraGrid grid = new UltraGrid { Dock = DockStyle.Fill };

            public SearchWindow(params string[] names)
            {
                Search = new ucSuche { Dock = DockStyle.Top };
                form.Controls.Add(grid);
                form.Controls.Add(Search);
                grid.DataSource = new BindingList<Region>(names.Select(n => new Region { Name = n }).ToList());
                form.Show();
                Ui.PumpUntil(() => grid.Rows.Count == names.Length);
                Search.fSet(grid, "Name");
            }

            public ucSuche Search { get; }

            public T Field<T>(string name)
            {
                return (T)typeof(ucSuche).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Search);
            }

            public string[] ShownNames()
            {
                return grid.Rows.GetFilteredInNonGroupByRows().Select(r => ((Region)r.ListObject).Name).ToArray();
            }

            public void Dispose()
            {
                form.Dispose();
            }
        }
    }
}
