/*
 * Writes a small KML file with styled polygons, a line and a point into a fresh temporary folder
 * for each test, ticks every placemark in frmKmlTree and checks the list Interface builds from
 * them. The list keeps only the kinds asked for by the flags passed in, and gives each placemark
 * its quoted name and description, a closed flag, two RGB colours and vertices projected into the
 * chosen grid and units. The import tests copy the same file in as myplaces.kml and point
 * XDG_CONFIG_HOME at the folder; Dispose undoes both.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace TELRIVEL.Tests
{
    public class PlacemarkImportTests : IDisposable
    {
        /// <summary>
        /// KML colours are aabbggrr: the line colour ff0000ff reaches Lote "1" through the
        /// StyleMap's normal pair as red (255 0 0) and the fill 7f00ff00 as green (0 255 0);
        /// Parque's inline fill ffff0000 is blue and its unstyled line comes out white. Lote's ring
        /// repeats its first vertex, Parque's does not and has no z, and Camino is an open line.
        /// </summary>
        private const string Kml =
            "<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><name>Mis lugares</name>" +
            "<Style id=\"red\"><LineStyle><color>ff0000ff</color></LineStyle><PolyStyle><color>7f00ff00</color></PolyStyle></Style>" +
            "<StyleMap id=\"map\"><Pair><key>normal</key><styleUrl>#red</styleUrl></Pair><Pair><key>highlight</key><styleUrl>#x</styleUrl></Pair></StyleMap>" +
            "<Folder><name>Lotes</name>" +
            "<Placemark><name>Lote \"1\"</name><description>uno</description><styleUrl>#map</styleUrl>" +
            "<Polygon><outerBoundaryIs><LinearRing><coordinates>-99,19,10 -98.99,19,10 -98.99,19.01,10 -99,19,10</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>" +
            "<Placemark><name>Parque</name><Style><PolyStyle><color>ffff0000</color></PolyStyle></Style>" +
            "<Polygon><outerBoundaryIs><LinearRing><coordinates>-99,19 -98.99,19 -98.99,19.01</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>" +
            "<Placemark><name>Camino</name><LineString><coordinates>-99,19,0 -98.99,19.01,0</coordinates></LineString></Placemark>" +
            "</Folder>" +
            "<Placemark><name>Pozo</name><description>agua</description><Point><coordinates>-99,19,100</coordinates></Point></Placemark>" +
            "</Document></kml>";

        /// <summary>
        /// A GUID in the name keeps each test's folder apart; Dispose deletes it with its contents.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "telrivel-" + Guid.NewGuid().ToString("N"));
        private readonly string _kmlFile;

        public PlacemarkImportTests()
        {
            Ui.ClearSettings();
            _kmlFile = Path.Combine(_folder, "lugares.kml");
            Directory.CreateDirectory(_folder);
            File.WriteAllText(_kmlFile, Kml);
        }

        public void Dispose()
        {
            // Cleared so later tests do not look for myplaces.kml in the deleted folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            Directory.Delete(_folder, true);
        }

        /// <summary>Checks every placemark of the tree and accepts it.</summary>
        private static void AcceptAll(Form tree)
        {
            foreach (TreeNode node in Ui.Get<TreeView>(tree, "tvwPlacemarks").Nodes)
                node.Checked = true;
            Ui.Click(tree, "btnAccept");
        }

        /// <summary>
        /// Checks every placemark in the tree dialog and returns the list for the given kind flags,
        /// elevation choices and datum; a caller passes its own Interface to keep settings such as
        /// Units.
        /// </summary>
        private string Select(int poly, int openPoly, int point, int calcElevations, int elevationZero, int datum, Interface appGE = null)
        {
            Ui.When("frmKmlTree", AcceptAll);
            return (appGE ?? new Interface()).SelectGEPlacemark(_kmlFile, "Seleccione", poly, openPoly, point, calcElevations, elevationZero, datum, 0);
        }

        [Fact]
        public void SelectGEPlacemarkReturnsCheckedPolygonsInTheGridWithTheirColours()
        {
            string title = null;
            Ui.When("frmKmlTree", t => { title = t.Text; AcceptAll(t); });
            string lisp = new Interface().SelectGEPlacemark(_kmlFile, "Polígonos", 1, 1, 0, 0, 0, 32614, 0);

            Assert.Equal("Polígonos", title);
            // Longitude -99 is the central meridian of UTM zone 14, so the first vertex has the
            // false easting 500000 exactly.
            Assert.StartsWith("((\"Lote \\\"1\\\"\" \"uno\" 1 (255 0 0) (0 255 0) ((500000 2100827.4518", lisp);
            Assert.Contains(" 10) (501052.4989", lisp);
            Assert.Contains(" 10))) (\"Parque\" \"\" 1 (255 255 255) (0 0 255) ((500000 ", lisp);
            Assert.Contains(") (\"Camino\" \"\" 0 (255 255 255) (255 255 255) ((500000 2100827.4518", lisp);
            // Camino is the last item, and the list ends with a space after its closing
            // parenthesis.
            Assert.EndsWith(" 0))) ) ", lisp);
            Assert.DoesNotContain("Pozo", lisp);
            // The ring's closing vertex is not repeated.
            string lote = lisp.Substring(0, lisp.IndexOf("\"Parque\""));
            Assert.Equal(3, Regex.Matches(lote, @"\([0-9.]+ [0-9.]+ 10\)").Count);
        }

        [Fact]
        public void PlacemarkKindsAreTheOnesAsked()
        {
            Assert.DoesNotContain("Camino", Select(1, 0, 0, 0, 0, 32614));
            string open = Select(0, 1, 0, 0, 0, 32614);
            Assert.Contains("Camino", open);
            Assert.DoesNotContain("Lote", open);
            // With only points asked and elevationZero 1, the list starts with Pozo and its
            // description.
            Assert.StartsWith("((\"Pozo\" \"agua\" (", Select(0, 0, 1, 0, 1, 32614));
        }

        [Fact]
        public void ElevationsAreZeroTerrainOrKmlInTheGridUnits()
        {
            Interface appGE = new Interface();
            appGE.Units = "us-ft";
            // Datum 0: the WGS 84 UTM zone of the first coordinate, 14 north; z from metres to feet.
            double[] point = FirstPoint(Select(0, 0, 1, 0, 0, 0, appGE));
            // One US survey foot is 1200/3937 m: easting 500000 m becomes 1640416.667, northing
            // 2100827.45 m becomes 6892464.731 and Pozo's z of 100 m becomes 328.083.
            Assert.Equal(1640416.667, point[0], 3);
            Assert.Equal(6892464.731, point[1], 3);
            Assert.Equal(328.083, point[2], 3);
            // elevationZero 1 replaces the KML z with 0.
            Assert.Equal(0, FirstPoint(Select(0, 0, 1, 0, 1, 0, appGE))[2]);
            // The stand-in's ground at 19 N 99 W: 2000 + 190 - 495 m.
            Assert.Equal(1695 * 3937 / 1200.0, FirstPoint(Select(0, 0, 1, 1, 0, 0, appGE))[2], 2);
        }

        /// <summary>
        /// Reads the first triple of numbers in the list, parsing with Interface's en-US culture so
        /// the decimal point holds whatever the thread culture.
        /// </summary>
        private static double[] FirstPoint(string lisp)
        {
            Match m = Regex.Match(lisp, @"\(([-0-9.E]+) ([-0-9.E]+) ([-0-9.E]+)\)");
            return new[] { double.Parse(m.Groups[1].Value, Interface._cInfoEnUS), double.Parse(m.Groups[2].Value, Interface._cInfoEnUS), double.Parse(m.Groups[3].Value, Interface._cInfoEnUS) };
        }

        [Fact]
        public void AFileWithoutValidPlacemarksGivesNoList()
        {
            // No kind asked gives the empty string, as does a file that does not exist.
            Assert.Equal("", new Interface().SelectGEPlacemark(_kmlFile, "Puntos", 0, 0, 0, 0, 0, 32614, 0));
            Assert.Equal("", new Interface().SelectGEPlacemark(Path.Combine(_folder, "none.kml"), "Puntos", 0, 0, 1, 0, 0, 32614, 0));
        }

        /// <summary>
        /// Copies the fixture under the test folder as myplaces.kml and points XDG_CONFIG_HOME
        /// there, so the import dialogs read it as the saved places file.
        /// </summary>
        private void UseAsMyPlaces()
        {
            Directory.CreateDirectory(Path.Combine(_folder, "Google", "GoogleEarth"));
            File.Copy(_kmlFile, Path.Combine(_folder, "Google", "GoogleEarth", "myplaces.kml"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _folder);
        }

        [Fact]
        public void ImportPointsFromMyPlaces()
        {
            UseAsMyPlaces();
            Ui.When("frmImportPointGEOptions", f =>
            {
                // Accept then opens frmKmlTree on that file, so its handler is registered before
                // the click.
                Ui.Get<RadioButton>(f, "rbtnImpDataFromGE").Checked = true;
                Ui.Get<RadioButton>(f, "rbtnElevZero").Checked = true;
                Ui.When("frmKmlTree", AcceptAll);
                Ui.Click(f, "btnAccept");
            });
            string lisp = new Interface().ImportPointsFromGEOptions(0);
            // The list holds two 0/1 flags, the one-point list with Pozo at z 0, and a last 0/1
            // flag.
            Assert.Matches(@"^\([01] [01] \(\(""Pozo"" ""agua"" \([0-9.]+ [0-9.]+ 0\)\) \) [01]\)$", lisp);
        }

        [Fact]
        public void ImportPolygonsFromMyPlacesSendsEachPolygonOnce()
        {
            UseAsMyPlaces();
            Ui.When("frmImportPolygonsFromGEOptions", f =>
            {
                Ui.Get<RadioButton>(f, "rbtnImpDataFromGE").Checked = true;
                Ui.Check(f, "chkClosedPolygon", true);
                Ui.Check(f, "chkOpenPolygon", false);
                Ui.When("frmKmlTree", AcceptAll);
                Ui.Click(f, "btnAccept");
            });
            string lisp = new Interface().ImportPolygonsFromGEOptions(0);
            // Splitting on the escaped name gives two pieces only when Lote "1" appears exactly
            // once.
            Assert.Equal(2, lisp.Split(new[] { "\"Lote \\\"1\\\"\"" }, 0).Length);
            Assert.EndsWith(" ) )", lisp);
        }

        [Theory]
        [InlineData("ImportPolygonsFromGEOptions", "frmImportPolygonsFromGEOptions", "No se encontraron polígonos válidos en archivo KML.")]
        [InlineData("ImportPointsFromGEOptions", "frmImportPointGEOptions", "No se encontraron marcas de posición(puntos) válidos en archivo KML.")]
        public void ImportWithoutValidPlacemarksSaysSoAndStaysOpen(string member, string form, string start)
        {
            // An empty Document leaves no placemarks of any kind.
            File.WriteAllText(_kmlFile, "<kml><Document/></kml>");
            UseAsMyPlaces();
            string message = null;
            bool stillOpen = false;
            Ui.When(form, f =>
            {
                Ui.Get<RadioButton>(f, "rbtnImpDataFromGE").Checked = true;
                message = Ui.MessageOf(() => Ui.Click(f, "btnAccept"));
                // A modal dialog whose result is set closes.
                stillOpen = f.DialogResult == DialogResult.None;
                Ui.Click(f, "btnCancel");
            });
            // After the refused Accept, Cancel makes the member return the empty string.
            Assert.Equal("", typeof(Interface).GetMethod(member).Invoke(new Interface(), new object[] { 0 }));
            Assert.StartsWith(start, message);
            Assert.True(stillOpen);
        }
    }
}
