/*
 * Drives the ucSuche search row against a grid on a shown form. SearchWindow binds a list of names
 * to an UltraGrid and joins the search row to it either through fSet(grid, column) or through the
 * Grid and HauptSpalte properties and the parameterless fSet. The tests then set the row's private
 * editors by reflection, call its handlers or methods, and read back which rows the grid's filter
 * leaves visible or which row is active.
 */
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
                // Setting the text alone filters; lower-case "nord" is expected to match "Nord"
                // but not "Nordwest", so the exact comparison ignores case.
                window.Field<UltraTextEditor>("txtSuche").Text = "nord";
                Assert.Equal(new[] { "Nord" }, window.ShownNames());

                // Removing the filter brings every row back in its bound order.
                window.Search.fFilterEntfernen();
                Assert.Equal(new[] { "Nord", "Nordwest", "Süd", "Ost" }, window.ShownNames());

                // Clearing the box of an exact search shows all rows too.
                window.Field<UltraComboEditor>("cboExakt").SelectedIndex = 1;
                window.Field<UltraTextEditor>("txtSuche").Text = "nord";
                // An empty text in exact mode is expected to show all rows rather than none.
                window.Field<UltraTextEditor>("txtSuche").Text = "";
                Assert.Equal(new[] { "Nord", "Nordwest", "Süd", "Ost" }, window.ShownNames());
            }
        }

        [Fact]
        public void Enter_AfterTheGridWasSetThroughItsProperties_ActivatesTheFirstMatchingRow()
        {
            using (var window = new SearchWindow(false, "Nord", "Süd"))
            {
                window.Field<UltraTextEditor>("txtSuche").Text = "Süd";

                // The key handler is called directly with a null sender, as if Enter was pressed
                // in the text box.
                typeof(ucSuche).GetMethod("txtSuche_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window.Search, new object[] { null, new KeyEventArgs(Keys.Enter) });

                // The active row is the first one matching the typed text.
                Assert.Equal("Süd", ((Region)window.Grid.ActiveRow.ListObject).Name);
            }
        }

        [Fact]
        public void ShowButtons_HidesTheQuickFilterButtonsAndKeepsTheSearchRow()
        {
            using (var window = new SearchWindow("Nord"))
            {
                // Hiding the buttons hides only their panel; the search panel and its text box
                // stay visible.
                window.Search.ShowButtons = false;

                Assert.False(window.Field<Control>("pnlButtons").Visible);
                Assert.True(window.Field<Control>("pnlSuche").Visible);
                Assert.True(window.Field<Control>("txtSuche").Visible);
            }
        }

        /// <summary>
        /// The bound row type; its Name property becomes the grid column the search row is joined
        /// on.
        /// </summary>
        public class Region
        {
            public string Name { get; set; }
        }

        /// <summary>A window with a grid bound to a list of names and the search row on it, as the
        /// connection window joins them (fSet with the grid and its "Name" column), or through the
        /// Grid and HauptSpalte properties and fSet().</summary>
        private sealed class SearchWindow : IDisposable
        {
            private readonly Form form = new Form();
            private readonly UltraGrid grid = new UltraGrid { Dock = DockStyle.Fill };

            public SearchWindow(params string[] names) : this(true, names)
            {
            }

            public SearchWindow(bool withArguments, params string[] names)
            {
                Search = new ucSuche { Dock = DockStyle.Top };
                form.Controls.Add(grid);
                form.Controls.Add(Search);
                // Each name becomes one row object, in the order given.
                grid.DataSource = new BindingList<Region>(names.Select(n => new Region { Name = n }).ToList());
                form.Show();
                // The join happens only after the form is shown and messages are pumped until the
                // grid lists every name, so fSet finds a bound grid with its Name column.
                Ui.PumpUntil(() => grid.Rows.Count == names.Length);
                if (withArguments)
                {
                    Search.fSet(grid, "Name");
                }
                else
                {
                    Search.Grid = grid;
                    Search.HauptSpalte = "Name";
                    Search.fSet();
                }
            }

            public ucSuche Search { get; }

            public UltraGrid Grid => grid;

            /// <summary>
            /// Reads a private field of the search control, such as one of its editors or panels.
            /// </summary>
            public T Field<T>(string name)
            {
                return (T)typeof(ucSuche).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Search);
            }

            public string[] ShownNames()
            {
                // Only rows the filter lets through, skipping group-by rows, mapped back to their
                // names.
                return grid.Rows.GetFilteredInNonGroupByRows().Select(r => ((Region)r.ListObject).Name).ToArray();
            }

            public void Dispose()
            {
                // Disposing the form also disposes the grid and the search control it contains.
                form.Dispose();
            }
        }
    }
}
