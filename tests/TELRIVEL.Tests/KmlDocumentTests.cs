using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Xunit;

namespace TELRIVEL.Tests
{
    public class KmlDocumentTests
    {
        /// <summary>
        /// Bound to the prefix k in every XPath here, because an unprefixed XPath name matches only
        /// elements in no namespace.
        /// </summary>
        private const string Kml = "http://www.opengis.net/kml/2.2";

        private static XmlNode Node(XmlDocument doc, string path)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("k", Kml);
            return doc.SelectSingleNode(path, ns);
        }

        /// <summary>The document written to a file, opened in Google Earth, read back.</summary>
        private static XmlDocument Written(Interface appGE)
        {
            string file = Path.GetTempFileName();
            appGE.WriteKmlFile(file);
            appGE.StartGEApp(file);
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            File.Delete(file);
            return doc;
        }

        [Fact]
        public void ADrawingWrittenAsKmlOpensInGoogleEarth()
        {
            Interface appGE = new Interface();
            appGE.DefineUTM(14, 0, "m", 32614);
            appGE.NewKmlGEDoc("Borrador");
            appGE.InitKmlDoc("Proyecto", "Lotes");
            appGE.AddNewKmlGEStyle("linea", 255, 0, 0, 255, 2.5);
            appGE.AddNewKmlPolygonGEStyle("poligono", 0, 0, 255, 255, 1, 0, 255, 0, 128, 1, 0);
            appGE.AddNewKmlPointGEStyle("punto", 255, 255, 0, 255, 1.2, 16, 32, 48, 200, 0.8);
            appGE.DrawKmlLineGE(new double[] { 500000, 2100827.4518, 0, 501052.4989, 2100827.4817, 0 }, "Camino", "linea");
            // The array mixes boxed doubles and ints (10.0 and 10), so both have to convert.
            appGE.DrawKmlPolygonGE(new object[] { 500000, 2100827.4518, 10.0, 501052.4989, 2100827.4817, 10, 501052.436, 2101933.960, 10 }, "Lote", "poligono");
            appGE.DrawKmlPointGE(new double[] { 500000, 2100827.4518, 100 }, "P1", "Pozo", "punto");
            appGE.DrawKmlPointGE(new double[] { 501052.4989, 2100827.4817, 0 }, "P2", "Esquina", "punto");
            double[] box = appGE.CE_PMinMaxUTMCoords(500000, 2100827.4518, 501052.4989, 2101933.960);
            appGE.DrawKmlImageGE("captura.png", "Captura", "Imagen", box[0], box[1], box[2], box[3], 200);
            appGE.SetKmlView(700000, 2200000, 200000, 200000);

            XmlDocument doc = Written(appGE);
            Assert.Equal("Proyecto", Node(doc, "/k:kml/k:Document/k:name").InnerText);
            // KML writes colours as aabbggrr in hex, so red 255, green 0, blue 0, alpha 255
            // becomes ff0000ff.
            Assert.Equal("ff0000ff", Node(doc, "//k:Style[@id='linea']/k:LineStyle/k:color").InnerText);
            Assert.Equal("2.5", Node(doc, "//k:Style[@id='linea']/k:LineStyle/k:width").InnerText);
            // Fill red 0, green 255, blue 0, alpha 128 gives 80 00 ff 00.
            Assert.Equal("8000ff00", Node(doc, "//k:Style[@id='poligono']/k:PolyStyle/k:color").InnerText);
            Assert.Equal("0", Node(doc, "//k:Style[@id='poligono']/k:PolyStyle/k:outline").InnerText);
            Assert.Equal("ff00ffff", Node(doc, "//k:Style[@id='punto']/k:IconStyle/k:color").InnerText);
            // Label colour 16, 32, 48 with alpha 200 comes out as c8 30 20 10.
            Assert.Equal("c8302010", Node(doc, "//k:Style[@id='punto']/k:LabelStyle/k:color").InnerText);

            string[] line = Node(doc, "//k:Placemark[k:name='Camino']/k:LineString/k:coordinates").InnerText.Split(' ');
            // KML coordinates read longitude,latitude,altitude, so 19 N 99 W is -99,19,0, and
            // rounding to 6 places hides the conversion's last digits.
            Assert.Equal(new double[] { -99, 19, 0 }, line[0].Split(',').Select(v => System.Math.Round(double.Parse(v, Interface._cInfoEnUS), 6)));
            Assert.Equal(new[] { -98.99, 19, 0 }, line[1].Split(',').Select(v => System.Math.Round(double.Parse(v, Interface._cInfoEnUS), 6)));
            Assert.Equal("#linea", Node(doc, "//k:Placemark[k:name='Camino']/k:styleUrl").InnerText);
            Assert.Equal("clampToGround", Node(doc, "//k:Placemark[k:name='Camino']/k:LineString/k:altitudeMode").InnerText);
            // The ring is closed by repeating its first vertex.
            string[] ring = Node(doc, "//k:Placemark[k:name='Lote']//k:coordinates").InnerText.Split(' ');
            Assert.Equal(4, ring.Length);
            Assert.Equal(ring[0], ring[3]);
            // P1's z of 100 is written as its altitude.
            Assert.EndsWith(",100", Node(doc, "//k:Placemark[k:name='P1']/k:Point/k:coordinates").InnerText);
            Assert.Equal("Esquina", Node(doc, "//k:Placemark[k:name='P2']/k:description").InnerText);

            // The 200 given to DrawKmlImageGE is the overlay's alpha, c8, over white.
            Assert.Equal("c8ffffff", Node(doc, "//k:GroundOverlay/k:color").InnerText);
            // The box is passed as north, south, east, west, so north is 19.01 and west -99.
            Assert.Equal(19.01, double.Parse(Node(doc, "//k:LatLonBox/k:north").InnerText, Interface._cInfoEnUS), 6);
            Assert.Equal(-99, double.Parse(Node(doc, "//k:LatLonBox/k:west").InnerText, Interface._cInfoEnUS), 6);
            // Centred on the point itself, not on the mean of the corners; children in the schema's order.
            XmlNode lookAt = Node(doc, "/k:kml/k:Document/k:LookAt");
            Assert.Equal(new[] { "longitude", "latitude", "heading", "tilt", "range" }, lookAt.ChildNodes.Cast<XmlNode>().Select(n => n.LocalName));
            Assert.Equal(-97.0896953, double.Parse(lookAt["longitude"].InnerText, Interface._cInfoEnUS), 6);
            Assert.Equal(19.8859951, double.Parse(lookAt["latitude"].InnerText, Interface._cInfoEnUS), 6);
            // Tilt 0 looks straight down.
            Assert.Equal("0", lookAt["tilt"].InnerText);
        }

        [Fact]
        public void RingsAlreadyClosedAndFeetGrids()
        {
            Interface appGE = new Interface();
            appGE.DefineUTM(14, 0, "us-ft", 32614);
            appGE.NewKmlGEDoc("Pies");
            double x = 500000 * 3937 / 1200.0, y = 2100827.4518 * 3937 / 1200;
            appGE.DrawKmlPolygonGE(new double[] { x, y, 10, x + 3000, y, 10, x, y + 3000, 10, x, y, 10 }, "Lote", "poligono");
            string[] ring = Node(Written(appGE), "//k:coordinates").InnerText.Split(' ');
            // A ring whose last vertex already repeats the first is not closed again, so four
            // tuples go in and four come out.
            Assert.Equal(4, ring.Length);
            // Latitude 19 shows that the feet were turned back into metres before conversion.
            Assert.Equal(19, double.Parse(ring[0].Split(',')[1], Interface._cInfoEnUS), 6);
            // z goes to the file in metres.
            Assert.Equal(10 * 1200 / 3937.0, double.Parse(ring[0].Split(',')[2], Interface._cInfoEnUS), 9);
        }

        [Fact]
        public void TheCadProgramCreatesTheClassByNameAndCallsItThroughTheInterface()
        {
            Assert.Equal("TELRIVEL.Interface", ((ProgIdAttribute)typeof(Interface).GetCustomAttributes(typeof(ProgIdAttribute), false)[0]).Value);
            // With no class interface, COM clients reach the object only through the interfaces it
            // implements, hence IManagedInterface.
            Assert.Equal(ClassInterfaceType.None, ((ClassInterfaceAttribute)typeof(Interface).GetCustomAttributes(typeof(ClassInterfaceAttribute), false)[0]).Value);
            Assert.True(((ComVisibleAttribute)typeof(Interface).GetCustomAttributes(typeof(ComVisibleAttribute), false)[0]).Value);

            IManagedInterface cad = (IManagedInterface)System.Activator.CreateInstance(typeof(Interface).Assembly.GetType("TELRIVEL.Interface"));
            cad.DefineUTM(14, 0, "m", 32614);
            Assert.Equal("(19.00000000 -99.00000000)", cad.UTMtoWGS84(500000, 2100827.4518));
            // ToString is a property of the interface here, not object's method.
            Assert.StartsWith("TELRIVEL ", cad.ToString);
        }
    }
}
