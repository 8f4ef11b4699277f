/*
 * Checks the lists that Interface's option members return from their dialogs: a parenthesised list
 * after Accept, the empty string after Cancel, decimal points under a comma culture, settings that
 * reload, and refusals that keep a form open. Each test registers a Ui.When handler before the
 * call, since the member shows its form modally and returns only after the handler's Accept or
 * Cancel closes it. The assembly runs tests one at a time because they share the settings file and
 * the open-forms list.
 */
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELRIVEL.Tests
{
    public class OptionDialogTests
    {
        /// <summary>
        /// xUnit builds an instance per test, so every test starts without choices saved by an
        /// earlier one.
        /// </summary>
        public OptionDialogTests()
        {
            Ui.ClearSettings();
        }

        /// <summary>
        /// Calls the named member on a fresh Interface by reflection with the argument 0; it blocks
        /// while the dialog is open.
        /// </summary>
        private static string Call(string member)
        {
            return (string)typeof(Interface).GetMethod(member).Invoke(new Interface(), new object[] { 0 });
        }

        [Theory]
        [InlineData("ExportPolygonsToGEOptions", "frmExportPolygonsToGEOptions", "(1 1 1 1 (0 0 0 255) 0 1 (255 255 255 255) ")]
        [InlineData("ExportPointToGEOptions", "frmExportPointGEOptions", "(")]
        [InlineData("ExportImageToGEOptions", "frmExportImageGEOptions", "(\"\" ")]
        [InlineData("ImportImageFromGEOptions", "frmImportImageGEOptions", "(\"\" ")]
        [InlineData("ImportPolygonMeshFromGEOptions", "frmPolygonSurfaceOptions", "(")]
        public void AcceptReturnsTheListAndCancelNothing(string member, string form, string start)
        {
            // Registered first: the timer fires inside the dialog's modal loop, and Call only
            // returns once the form closes.
            Ui.When(form, f => Ui.Click(f, "btnAccept"));
            string lisp = Call(member);
            Assert.StartsWith(start, lisp);
            Assert.EndsWith(")", lisp);

            Ui.When(form, f => Ui.Click(f, "btnCancel"));
            // Cancel gives the empty string, not an empty list.
            Assert.Equal("", Call(member));
        }

        [Theory]
        [InlineData("ExportPolygonsToGEOptions", "frmExportPolygonsToGEOptions", "ntxbMaxSegLength")]
        [InlineData("ExportPointToGEOptions", "frmExportPointGEOptions", "ntxbOffsetX")]
        [InlineData("ExportImageToGEOptions", "frmExportImageGEOptions", "ntxbOffsetX")]
        [InlineData("ImportImageFromGEOptions", "frmImportImageGEOptions", "ntxbMaxSegLength")]
        [InlineData("ImportPolygonMeshFromGEOptions", "frmPolygonSurfaceOptions", "ntxbElevationOffset")]
        public void ListsWriteADecimalPointWhateverTheCulture(string member, string form, string box)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes 1.5 as "1,5", so culture-dependent formatting would fail both checks
            // below.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Ui.When(form, f => { Ui.Get<NumericTextBox>(f, box).DoubleValue = 1.5; Ui.Click(f, "btnAccept"); });
                string lisp = Call(member);
                Assert.Contains(" 1.5", lisp);
                Assert.DoesNotContain(",", lisp);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SavedChoicesShowTheNextTime()
        {
            // The quotes in the name come back in the list, each escaped with a backslash.
            Ui.When("frmExportPolygonsToGEOptions", f => { Ui.Get<TextBox>(f, "txbName").Text = "Lotes \"A\""; Ui.Click(f, "btnAccept"); });
            Assert.Contains(" \"Lotes \\\"A\\\"\" ", Call("ExportPolygonsToGEOptions"));

            string shown = null;
            // Cancelling still shows the text the form loaded from saved settings; the next call
            // is what opens the form, and its result is not used.
            Ui.When("frmExportPolygonsToGEOptions", f => { shown = Ui.Get<TextBox>(f, "txbName").Text; Ui.Click(f, "btnCancel"); });
            Call("ExportPolygonsToGEOptions");
            Assert.Equal("Lotes \"A\"", shown);
        }

        [Fact]
        public void OwnChecksKeepTheDialogOpen()
        {
            string message = null;
            bool stillOpen = false;
            Ui.When("frmExportPolygonsToGEOptions", f =>
            {
                // Unchecking both polygon kinds makes the form refuse Accept with a message box
                // while staying visible, so the handler closes it with Cancel.
                Ui.Check(f, "chkClosedPolygon", false);
                Ui.Check(f, "chkOpenPolygon", false);
                message = Ui.MessageOf(() => Ui.Click(f, "btnAccept"));
                stillOpen = f.Visible;
                Ui.Click(f, "btnCancel");
            });
            Assert.Equal("", Call("ExportPolygonsToGEOptions"));
            Assert.Equal("Seleccione exportar polígonos cerrados y/o abiertos", message);
            Assert.True(stillOpen);
        }

        /// <summary>
        /// Opens the grid dialog through btnSelectGrid; its handler sets the country before
        /// searching lstGrid for the item that starts with the EPSG number and a space, keeping the
        /// last match and leaving the selection as it was when none matches.
        /// </summary>
        private static void SelectGrid(Form options, string country, int EPSG)
        {
            Ui.When("frmSelectGridDatum", g =>
            {
                Ui.Get<ComboBox>(g, "cboCountry").SelectedItem = country;
                ListBox grids = Ui.Get<ListBox>(g, "lstGrid");
                for (int i = 0; i < grids.Items.Count; i++)
                    if (grids.Items[i].ToString().StartsWith(EPSG + " "))
                        grids.SelectedIndex = i;
                Ui.Click(g, "btnAccept");
            });
            Ui.Click(options, "btnSelectGrid");
        }

        [Fact]
        public void GridAndZoneChosenInsideADialogReachTheList()
        {
            string label = null;
            Ui.When("frmExportPointGEOptions", f =>
            {
                SelectGrid(f, "México", 6372);
                label = Ui.Get<Label>(f, "lblGrid").Text;
                Ui.Click(f, "btnAccept");
            });
            Assert.EndsWith(" 6372 0 0)", Call("ExportPointToGEOptions"));
            Assert.Equal("México, Mexico ITRF2008 / LCC", label);

            Ui.When("frmExportPointGEOptions", f =>
            {
                SelectGrid(f, "Mundial", 32614);
                // Longitude -75 gives zone floor((-75 + 180) / 6) + 1 = 18, which the list shows
                // and which turns the chosen 32614 into 32618.
                Ui.When("frmUTMZoneCalc", z => { Ui.Get<TextBox>(z, "ntxbLongitude").Text = "-75"; Ui.Click(z, "btnAccept"); });
                Ui.Click(f, "btnZoneUTMCalc");
                label = Ui.Get<Label>(f, "lblGrid").Text;
                Ui.Click(f, "btnAccept");
            });
            string lisp = Call("ExportPointToGEOptions");
            Assert.Contains(" 18 0 0 ", lisp);
            Assert.EndsWith(" 32618 0 0)", lisp);
            Assert.Equal("Mundial, WGS 84 / UTM zona 18N", label);
        }

        [Fact]
        public void GridSelectionWithoutAGridSaysSoAndStaysOpen()
        {
            string message = null;
            bool stillOpen = false;
            frmSelectGridDatum form = new frmSelectGridDatum();
            Ui.When("frmSelectGridDatum", g =>
            {
                message = Ui.MessageOf(() => Ui.Click(g, "btnAccept"));
                stillOpen = g.Visible;
                Ui.Click(g, "btnCancel");
            });
            // Cancel after the refused Accept is what makes ShowDialog return Cancel.
            Assert.Equal(DialogResult.Cancel, form.ShowDialog());
            Assert.Equal("Seleccione un sistema de coordenadas.", message);
            Assert.True(stillOpen);
        }

        [Fact]
        public void NumericBoxHandsOnTheTypedValueAndReadsATrailingSign()
        {
            NumericTextBox box = new NumericTextBox();
            decimal seen = 0;
            box.EnterKeyPressed += delegate { seen = box.DecimalValue; };
            box.Text = "2.5";
            // OnKeyPress is protected, so Enter is simulated through reflection with a carriage
            // return.
            typeof(NumericTextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
            Assert.Equal(2.5m, seen);

            box.AllowZero = false;
            box.Text = "5-";
            // With zero disallowed, "5-" still validates: the trailing minus does not make the
            // text unreadable.
            Assert.True(box.Validate());
        }

        /// <summary>
        /// Expected zones follow floor((longitude + 180) / 6) + 1: -99 gives 13 + 1 = 14, -180
        /// gives 1, and 180, which would give 61, is held at 60.
        /// </summary>
        [Theory]
        [InlineData("-99", 14)]
        [InlineData("-180", 1)]
        [InlineData("180", 60)]
        public void ZoneCalculatorKeepsZonesWithinRange(string longitude, int zone)
        {
            frmUTMZoneCalc form = new frmUTMZoneCalc();
            Ui.When("frmUTMZoneCalc", z => { Ui.Get<TextBox>(z, "ntxbLongitude").Text = longitude; Ui.Click(z, "btnAccept"); });
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal(zone, form._utmZone);
        }
    }
}
