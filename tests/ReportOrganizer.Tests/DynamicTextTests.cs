using System;
using System.Reflection;
using System.Windows.Forms;
using ReportOrganizer.WinFrm;
using Xunit;
using static ResourceStrings.ResourceStrings;

namespace ReportOrganizer.Tests
{
    public class DynamicTextTests
    {
        // The week-number keyword as GetText reads it: the pattern's match, then the two format
        // characters at offsets 1-2, the style at offset 4 and the offset number up to ']'. With the
        // string table's stand-in the pattern matches its own id, so the format characters are
        // digits of that id, which name no week rule.
        private static string WeekKeywordWithUnknownFormat => LookupString(64412) + "0]";

        [Theory]
        [InlineData("Umsatzbericht Januar.pdf", "Umsatzbericht Januar.pdf")]
        [InlineData("Bericht KW{0}.pdf", "Bericht KW.pdf")]
        public void GetText_LeavesPlainTextAndDropsOnlyAnUnknownWeekKeyword(string text, string expected)
        {
            Assert.Equal(expected, DynamicText.DynamicText.GetText(string.Format(text, WeekKeywordWithUnknownFormat)));
        }

        [Fact]
        public void Preview_ShowsTheExpandedTextAndTheErrorOfAMalformedKeyword()
        {
            using (new BehindTheGates())
            using (var form = new frmDynamicText())
            {
                form.Show();
                var input = Field(form, "txtInput");
                var output = Field(form, "txtOutput");

                input.Text = "Bericht KW" + WeekKeywordWithUnknownFormat + ".pdf";
                Assert.Equal("Bericht KW.pdf", output.Text);

                // A non-numeric offset: the refresh timer keeps showing the error instead of throwing.
                string malformed = "Bericht KW" + LookupString(64412) + "2x].pdf";
                input.Text = malformed;
                DateTime until = DateTime.Now.AddMilliseconds(1200);
                Ui.PumpUntil(() => DateTime.Now > until);
                Assert.Equal(Assert.Throws<FormatException>(() => DynamicText.DynamicText.GetText(malformed)).Message, output.Text);
            }
        }

        private static Control Field(frmDynamicText form, string name)
        {
            return (Control)typeof(frmDynamicText).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
