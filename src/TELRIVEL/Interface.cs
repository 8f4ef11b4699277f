using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using EARTHLib;
using Google.KML;

namespace TELRIVEL
{
    /// <summary>
    /// The class that the CAD program's LISP code creates: option dialogs, coordinate conversion
    /// between the drawing's grid and WGS 84, and the link with Google Earth.
    /// </summary>
    [ComVisible(true), Guid("5C0E8F3A-7B2D-4E61-9A8C-3F1D2B6E4A75"), ProgId("TELRIVEL.Interface"), ClassInterface(ClassInterfaceType.None)]
    public class Interface : IManagedInterface
    {
        public static CultureInfo _cInfoEnUS = new CultureInfo("en-US");

        private static DataTable _gridTable;

        private string _units = "m";
        private int _hUTM;
        private int _hWGS84;
        private ApplicationGEClass _appGE;
        private frmWait _waitForm;

        public Interface()
        {
        }

        /// <summary>
        /// Calls the Interface method of that name with args and returns its result, or null when
        /// there is no such method.
        /// </summary>
        public static object InvokeGEMethod(string methodName, object[] args)
        {
            MethodInfo method = typeof(Interface).GetMethod(methodName);
            if (method == null)
                return null;
            return method.Invoke(method.IsStatic ? null : new Interface(), args);
        }

        #region Grid table

        /// <summary>
        /// One row per coordinate system: numId (EPSG), Country, GridName, read once from the
        /// embedded GridData.csv.
        /// </summary>
        internal static DataTable GridTable
        {
            get
            {
                if (_gridTable == null)
                {
                    DataTable table = new DataTable("GridData");
                    table.Columns.Add("numId", typeof(int));
                    table.Columns.Add("Country", typeof(string));
                    table.Columns.Add("GridName", typeof(string));
                    using (StreamReader reader = new StreamReader(typeof(Interface).Assembly.GetManifestResourceStream("TELRIVEL.GridData.csv")))
                    {
                        reader.ReadLine();
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            string[] fields = line.Split(';');
                            if (fields.Length == 3)
                                table.Rows.Add(int.Parse(fields[0], _cInfoEnUS), fields[1], fields[2]);
                        }
                    }
                    _gridTable = table;
                }
                return _gridTable;
            }
        }

        /// <summary>
        /// The first row that the DataTable.Select filter and sort order give, as
        /// {numId, Country, GridName}; null when none matches.
        /// </summary>
        public string[] CE_FilterGridData(string filter, string order)
        {
            DataRow[] rows = GridTable.Select(filter, order);
            if (rows.Length == 0)
                return null;
            return new string[] { rows[0]["numId"].ToString(), (string)rows[0]["Country"], (string)rows[0]["GridName"] };
        }

        #endregion

        #region Option dialogs

        /// <summary>
        /// The CAD window as owner of a form; none for 0.
        /// </summary>
        private static IWin32Window Owner(int intHwnd)
        {
            return intHwnd == 0 ? null : new WindowWrapper((IntPtr)intHwnd);
        }

        private static bool ShowOptions(Form form, int intHwnd)
        {
            return form.ShowDialog(Owner(intHwnd)) == DialogResult.OK;
        }

        public string ExportPolygonsToGEOptions(int intHwnd)
        {
            frmExportPolygonsToGEOptions form = new frmExportPolygonsToGEOptions();
            return ShowOptions(form, intHwnd) ? form.LispString : "";
        }

        public string ExportPointToGEOptions(int intHwnd)
        {
            frmExportPointGEOptions form = new frmExportPointGEOptions();
            return ShowOptions(form, intHwnd) ? form.LispString : "";
        }

        public string ExportImageToGEOptions(int intHwnd)
        {
            frmExportImageGEOptions form = new frmExportImageGEOptions();
            return ShowOptions(form, intHwnd) ? form.LispString : "";
        }

        public string ImportPolygonsFromGEOptions(int intHwnd)
        {
            frmImportPolygonsFromGEOptions form = new frmImportPolygonsFromGEOptions(this);
            return ShowOptions(form, intHwnd) ? form.LispString : "";
        }

        public string ImportPointsFromGEOptions(int intHwnd)
        {
            frmImportPointGEOptions form = new frmImportPointGEOptions(this);
            return ShowOptions(form, intHwnd) ? form.LispString : "";
        }

        public string ImportImageFromGEOptions(int intHwnd)
        {
            frmImportImageGEOptions form = new frmImportImageGEOptions();
            return ShowOptions(form, intHwnd) ? form.LispString : "";
        }

        public string ImportPolygonMeshFromGEOptions(int intHwnd)
        {
            frmPolygonSurfaceOptions form = new frmPolygonSurfaceOptions();
            return ShowOptions(form, intHwnd) ? form.LispString : "";
        }

        /// <summary>
        /// Lets the user check placemarks of the asked kinds in kmlFile; their LISP list, or ""
        /// when cancelled or when the file has no valid placemark.
        /// </summary>
        public string SelectGEPlacemark(string kmlFile, string frmTitle, int Poly, int OpenPoly, int ReadPoint, int CalcElevations, int ElevationZero, int datum, int intHwnd)
        {
            frmKmlTree form = new frmKmlTree(kmlFile, Poly != 0, OpenPoly != 0, ReadPoint != 0, CalcElevations != 0, ElevationZero != 0, this, datum);
            form.FormTitle = frmTitle;
            // Without a valid placemark the form closes itself, so it is not accepted.
            return ShowOptions(form, intHwnd) ? form.LispString : "";
        }

        /// <summary>
        /// Google Earth's My Places file, or "" when there is none.
        /// </summary>
        public string GetDefaultGEKmlFileName()
        {
            string[] candidates = {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData", "LocalLow", "Google", "GoogleEarth", "myplaces.kml"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Google", "GoogleEarth", "myplaces.kml")
            };
            foreach (string candidate in candidates)
            {
                if (File.Exists(candidate))
                    return candidate;
            }
            return "";
        }

        #endregion

        #region Coordinates

        /// <summary>
        /// Units of the drawing's grid: "m" or "us-ft".
        /// </summary>
        public string Units
        {
            get { return _units; }
            set { _units = value; }
        }

        /// <summary>
        /// Defines the drawing's grid: the WGS 84 UTM zone when datum is a WGS 84 UTM EPSG code or
        /// 0, else the EPSG code datum.
        /// </summary>
        public void DefineUTM(int zoneUTM, int south, string units, int datum)
        {
            if (datum == 0 || Functions.IsWGS84(datum))
                DefineUTMStr(zoneUTM, south, units, "WGS84");
            else
                SetGrid(units, ProLat.DefineFromFile("EPSG", datum.ToString(), units));
        }

        /// <summary>
        /// Defines the drawing's grid as a UTM zone on a datum: WGS84, NAD27, NAD83 or ITRF92.
        /// </summary>
        public void DefineUTMStr(int zoneUTM, int south, string units, string datum)
        {
            SetGrid(units, ProLat.DefineUTM(datum, zoneUTM, south, units));
        }

        private void SetGrid(string units, int handle)
        {
            Units = units;
            CloseUTM();
            _hUTM = handle;
        }

        public void CloseUTM()
        {
            if (_hUTM != 0)
                ProLat.Close(_hUTM);
            _hUTM = 0;
        }

        /// <summary>
        /// WGS 84 is defined again when next needed.
        /// </summary>
        public void CloseWGS84()
        {
            if (_hWGS84 != 0)
                ProLat.Close(_hWGS84);
            _hWGS84 = 0;
        }

        public void InitApp()
        {
            Functions.InitHelp();
            WGS84();
        }

        /// <summary>
        /// Metres per grid unit.
        /// </summary>
        public double CE_GetGridToMFact()
        {
            return Units == "us-ft" ? 1200.0 / 3937.0 : 1.0;
        }

        /// <summary>
        /// The WGS 84 lat/long handle, defined when first needed.
        /// </summary>
        private int WGS84()
        {
            if (_hWGS84 == 0)
                _hWGS84 = ProLat.DefineLatLong("WGS84");
            return _hWGS84;
        }

        private static double[] Transform(int srcHandle, int destHandle, double x, double y)
        {
            double[] X = { x }, Y = { y }, Z = { 0 };
            if (srcHandle == 0 || destHandle == 0 || ProLat.Transform(srcHandle, destHandle, X, Y, Z, 1) != 0)
                return null;
            return new double[] { X[0], Y[0] };
        }

        /// <summary>
        /// {longitude, latitude} of a grid point; null when it cannot be converted.
        /// </summary>
        internal double[] GridToWGS84(double x, double y)
        {
            return Transform(_hUTM, WGS84(), x, y);
        }

        /// <summary>
        /// {x, y} in the grid of a longitude and latitude; null when it cannot be converted.
        /// </summary>
        internal double[] WGS84ToGrid(double longitude, double latitude)
        {
            return Transform(WGS84(), _hUTM, longitude, latitude);
        }

        /// <summary>
        /// "(latitude longitude)" of a grid point in decimal degrees; "" when it cannot be
        /// converted.
        /// </summary>
        public string UTMtoWGS84(double xUTM, double yUTM)
        {
            double[] point = GridToWGS84(xUTM, yUTM);
            if (point == null)
                return "";
            return "(" + point[1].ToString("F8", _cInfoEnUS) + " " + point[0].ToString("F8", _cInfoEnUS) + ")";
        }

        /// <summary>
        /// Transverse Mercator on WGS 84 with central meridian longMC, scale 0.9996 and false
        /// easting 500000 m, in Units; the caller closes the handle.
        /// </summary>
        private int DefineTME(double longMC)
        {
            int custom = ProLat.CustomAdd(0, "proj=tmerc");
            ProLat.CustomAdd(custom, "lon_0=" + longMC.ToString(_cInfoEnUS));
            ProLat.CustomAdd(custom, "k=0.9996");
            ProLat.CustomAdd(custom, "x_0=500000");
            ProLat.CustomAdd(custom, "datum=WGS84");
            ProLat.CustomAdd(custom, "units=" + Units);
            return ProLat.DefineCustom(custom);
        }

        /// <summary>
        /// {x, y} in the grid of a point of the TME grid on longMC; null when it cannot be
        /// converted.
        /// </summary>
        public double[] TMEtoUTM(double xTME, double yTME, double longMC)
        {
            int hTME = DefineTME(longMC);
            double[] point = Transform(hTME, _hUTM, xTME, yTME);
            ProLat.Close(hTME);
            return point;
        }

        /// <summary>
        /// {x, y} in the TME grid on longMC of a grid point; null when it cannot be converted.
        /// </summary>
        public double[] UTMtoTME(double xUTM, double yUTM, double longMC)
        {
            int hTME = DefineTME(longMC);
            double[] point = Transform(_hUTM, hTME, xUTM, yUTM);
            ProLat.Close(hTME);
            return point;
        }

        #endregion

        #region Google Earth

        /// <summary>
        /// Connects with Google Earth unless connected, waiting up to 60 s for it to start.
        /// </summary>
        public int InitGE(int intHwnd)
        {
            if (_appGE != null)
                return (int)GEResult.Success;
            try
            {
                _appGE = new ApplicationGEClass();
            }
            catch
            {
                return (int)GEResult.Error;
            }
            GEResult result = Wait(delegate { return _appGE.IsInitialized() != 0; }, 60, "Iniciando Google Earth...", intHwnd, GEResult.Error);
            if (result != GEResult.Success)
                _appGE = null;
            return (int)result;
        }

        /// <summary>
        /// Waits up to seconds for done, with the wait form owned by intHwnd when message is not
        /// null: Success when done, Canceled when the wait form is cancelled, else timeout.
        /// </summary>
        private static GEResult Wait(Func<bool> done, double seconds, string message, int intHwnd, GEResult timeout)
        {
            frmWait wait = null;
            if (message != null)
            {
                wait = new frmWait(message);
                wait.Show(Owner(intHwnd));
            }
            DateTime end = DateTime.Now.AddSeconds(seconds);
            GEResult result = GEResult.Success;
            while (!done())
            {
                Application.DoEvents();
                if (wait != null && wait.Canceled)
                {
                    result = GEResult.Canceled;
                    break;
                }
                if (DateTime.Now > end)
                {
                    result = timeout;
                    break;
                }
                Thread.Sleep(100);
            }
            if (wait != null)
                wait.Close();
            return result;
        }

        /// <summary>
        /// Points the camera straight down on (latitude, longitude) so that the view shows
        /// degwView by deghView degrees, then waits for the view to stream.
        /// </summary>
        public int SetView(double latitude, double longitude, double degwView, double deghView, int waitSeconds, int displayMessage, int Hwnd)
        {
            if (_appGE == null)
                return (int)GEResult.Error;
            _appGE.SetCameraParams(latitude, longitude, 0, __MIDL___MIDL_itf_earthcom_0000_0000_0001.RelativeToGroundAltitudeGE,
                                   ViewRange(latitude, degwView, deghView), 0, 0, 5);
            return (int)WaitForStreaming(waitSeconds, displayMessage != 0 ? "Cargando vista de Google Earth..." : null, Hwnd);
        }

        /// <summary>
        /// Waits up to seconds for Google Earth to stream the view; not waiting long enough is
        /// not an error.
        /// </summary>
        private GEResult WaitForStreaming(double seconds, string message, int intHwnd)
        {
            return Wait(delegate { return _appGE.StreamingProgressPercentage >= 100; }, seconds, message, intHwnd, GEResult.Success);
        }

        /// <summary>
        /// Range of a camera straight down whose 60 degree view shows degwView by deghView degrees
        /// at latitude: half the larger size over tan(30).
        /// </summary>
        private static double ViewRange(double latitude, double degwView, double deghView)
        {
            const double metresPerDegree = 111320;
            double size = Math.Max(degwView * metresPerDegree * Math.Cos(latitude * Math.PI / 180), deghView * metresPerDegree);
            return size / (2 * Math.Tan(Math.PI / 6));
        }

        /// <summary>
        /// {latitude, longitude, width, height} in degrees of a wView by hView grid-unit view
        /// centred on (xUTM, yUTM); null when it cannot be converted.
        /// </summary>
        private double[] GridView(double xUTM, double yUTM, double wView, double hView)
        {
            double[] centre = GridToWGS84(xUTM, yUTM);
            double[] southWest = GridToWGS84(xUTM - wView / 2, yUTM - hView / 2);
            double[] northEast = GridToWGS84(xUTM + wView / 2, yUTM + hView / 2);
            if (centre == null || southWest == null || northEast == null)
                return null;
            return new double[] { centre[1], centre[0],
                                  Math.Abs(northEast[0] - southWest[0]), Math.Abs(northEast[1] - southWest[1]) };
        }

        /// <summary>
        /// SetView centred on the grid point (xUTM, yUTM) for a wView by hView grid-unit view.
        /// </summary>
        public int SetViewUTM(double xUTM, double yUTM, double wView, double hView, int waitSeconds, int displayMessage, int intHwnd)
        {
            double[] view = GridView(xUTM, yUTM, wView, hView);
            if (view == null)
                return (int)GEResult.Error;
            return SetView(view[0], view[1], view[2], view[3], waitSeconds, displayMessage, intHwnd);
        }

        /// <summary>
        /// Releases Google Earth, which keeps running.
        /// </summary>
        public void DeInitGE()
        {
            _appGE = null;
        }

        /// <summary>
        /// Closes Google Earth's main window and releases it; true when one was open.
        /// </summary>
        public bool CE_CloseGE()
        {
            if (_appGE == null)
                return false;
            Form main = Control.FromHandle((IntPtr)_appGE.GetMainHwnd()) as Form;
            if (main != null)
                main.Close();
            _appGE = null;
            return true;
        }

        public void StartGEApp(string kmlFileName)
        {
            ConnectedGE.OpenKmlFile(kmlFileName, 1);
        }

        /// <summary>
        /// True when the connected Google Earth is 4.2 or later, the first with this interface.
        /// </summary>
        public bool CheckGEPluginDLLVersion()
        {
            return _appGE != null && (_appGE.VersionMajor > 4 || _appGE.VersionMajor == 4 && _appGE.VersionMinor >= 2);
        }

        /// <summary>
        /// Google Earth's layer of that name; null when not connected.
        /// </summary>
        private FeatureGE Layer(string name)
        {
            return _appGE == null ? null : _appGE.GetFeatureByName(name);
        }

        private void SetLayerVisibility(string name, int visible, double waitSeconds)
        {
            FeatureGE layer = Layer(name);
            if (layer == null)
                return;
            layer.Visibility = visible;
            WaitForStreaming(waitSeconds, null, 0);
        }

        private int GetLayerVisibility(string name)
        {
            FeatureGE layer = Layer(name);
            return layer == null ? 0 : layer.Visibility;
        }

        public void SetTerrainLayerVisibility(int visible)
        {
            SetLayerVisibility("Terrain", visible, 0);
        }

        public void CE_SetTerrainLayerVisibility(int visible, double waitseconds = 5.0)
        {
            SetLayerVisibility("Terrain", visible, waitseconds);
        }

        public int CE_GetTerrainLayerVisibility()
        {
            return GetLayerVisibility("Terrain");
        }

        public void CE_Set3DBuildingVisibility(int visible, double waitSeconds)
        {
            SetLayerVisibility("3D Buildings", visible, waitSeconds);
        }

        public int CE_Get3DBuildingVisibility()
        {
            return GetLayerVisibility("3D Buildings");
        }

        private ApplicationGEClass ConnectedGE
        {
            get
            {
                if (_appGE == null)
                    InitGE(0);
                return _appGE;
            }
        }

        /// <summary>
        /// Ground altitude, in Units, at a grid point: views it 1000 m across and reads the
        /// terrain under the centre of the screen.
        /// </summary>
        public double GetUTMGroundAltitude(double xUTM, double yUTM)
        {
            ApplicationGEClass ge = ConnectedGE;
            double across = 1000 / CE_GetGridToMFact();
            SetViewUTM(xUTM, yUTM, across, across, 5, 0, 0);
            return ge.GetPointOnTerrainFromScreenCoords(0, 0).Altitude / CE_GetGridToMFact();
        }

        /// <summary>
        /// Ground altitude, in Units, at a grid point of the current view, without moving it.
        /// </summary>
        public double GEtUTMViewGroundAltitude(double xUTM, double yUTM)
        {
            ApplicationGEClass ge = ConnectedGE;
            double[] point = GridToWGS84(xUTM, yUTM);
            ViewExtentsGE view = ge.ViewExtents;
            double screenX = 2 * (point[0] - view.West) / (view.East - view.West) - 1;
            double screenY = 2 * (point[1] - view.South) / (view.North - view.South) - 1;
            return ge.GetPointOnTerrainFromScreenCoords(screenX, screenY).Altitude / CE_GetGridToMFact();
        }

        #endregion

        #region KML documents

        private const string KmlNamespace = "http://www.opengis.net/kml/2.2";

        private XmlDocument _kml;
        private XmlElement _kmlDocument;

        private XmlElement AddKml(XmlElement parent, string name, string text)
        {
            XmlElement element = _kml.CreateElement(name, KmlNamespace);
            if (text != null)
                element.InnerText = text;
            parent.AppendChild(element);
            return element;
        }

        /// <summary>
        /// KML's aabbggrr colour.
        /// </summary>
        private static string KmlColor(int r, int g, int b, int a)
        {
            return string.Format("{0:x2}{1:x2}{2:x2}{3:x2}", a, b, g, r);
        }

        private static string KmlNumber(double value)
        {
            return value.ToString(_cInfoEnUS);
        }

        /// <summary>
        /// Starts a new KML document; the one in progress is dropped.
        /// </summary>
        public void InitKmlDoc(string docName, string description)
        {
            _kml = new XmlDocument();
            _kml.AppendChild(_kml.CreateXmlDeclaration("1.0", "UTF-8", null));
            XmlElement root = _kml.CreateElement("kml", KmlNamespace);
            _kml.AppendChild(root);
            _kmlDocument = AddKml(root, "Document", null);
            AddKml(_kmlDocument, "name", docName);
            AddKml(_kmlDocument, "description", description);
        }

        public void NewKmlGEDoc(string docName)
        {
            InitKmlDoc(docName, "");
        }

        private XmlElement AddKmlStyle(string styleName)
        {
            XmlElement style = AddKml(_kmlDocument, "Style", null);
            style.SetAttribute("id", styleName);
            return style;
        }

        private XmlElement AddKmlSubStyle(XmlElement style, string name, string color)
        {
            XmlElement subStyle = AddKml(style, name, null);
            AddKml(subStyle, "color", color);
            AddKml(subStyle, "colorMode", geColorModeEnum.normal.ToString());
            return subStyle;
        }

        public void AddNewKmlGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels)
        {
            AddKml(AddKmlSubStyle(AddKmlStyle(styleName), "LineStyle", KmlColor(linR, linG, linB, linA)), "width", KmlNumber(widthPixels));
        }

        public void AddNewKmlPolygonGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels, int polR, int polG, int polB, int polA, int fillPolygon, int outlinePolygon)
        {
            XmlElement style = AddKmlStyle(styleName);
            AddKml(AddKmlSubStyle(style, "LineStyle", KmlColor(linR, linG, linB, linA)), "width", KmlNumber(widthPixels));
            XmlElement polyStyle = AddKmlSubStyle(style, "PolyStyle", KmlColor(polR, polG, polB, polA));
            AddKml(polyStyle, "fill", fillPolygon != 0 ? "1" : "0");
            AddKml(polyStyle, "outline", outlinePolygon != 0 ? "1" : "0");
        }

        /// <summary>
        /// An icon style and a label style; pointTag is the label's alpha.
        /// </summary>
        public void AddNewKmlPointGEStyle(string styleName, int pointR, int pointG, int pointB, int pointA, double scale, int pointTagR, int pointTagG, int pointTagB, int pointTag, double scaleTag)
        {
            XmlElement style = AddKmlStyle(styleName);
            AddKml(AddKmlSubStyle(style, "IconStyle", KmlColor(pointR, pointG, pointB, pointA)), "scale", KmlNumber(scale));
            AddKml(AddKmlSubStyle(style, "LabelStyle", KmlColor(pointTagR, pointTagG, pointTagB, pointTag)), "scale", KmlNumber(scaleTag));
        }

        /// <summary>
        /// "lon,lat,z" of the grid vertices in a flat x1 y1 z1 x2 y2 z2 ... array (double[] or a
        /// COM variant array of numbers), z in metres.
        /// </summary>
        private List<string> KmlCoordinates(object coordinates)
        {
            List<string> points = new List<string>();
            object[] values = ((Array)coordinates).Cast<object>().ToArray();
            for (int i = 0; i + 2 < values.Length; i += 3)
            {
                double[] point = GridToWGS84(Convert.ToDouble(values[i], _cInfoEnUS), Convert.ToDouble(values[i + 1], _cInfoEnUS));
                points.Add(KmlNumber(point[0]) + "," + KmlNumber(point[1]) + "," + KmlNumber(Convert.ToDouble(values[i + 2], _cInfoEnUS) * CE_GetGridToMFact()));
            }
            return points;
        }

        private XmlElement AddKmlPlacemark(string name, string description, string styleName)
        {
            XmlElement placemark = AddKml(_kmlDocument, "Placemark", null);
            AddKml(placemark, "name", name);
            if (description != null)
                AddKml(placemark, "description", description);
            AddKml(placemark, "styleUrl", "#" + styleName);
            return placemark;
        }

        private void AddKmlGeometry(XmlElement parent, string name, List<string> points)
        {
            XmlElement geometry = AddKml(parent, name, null);
            AddKml(geometry, "altitudeMode", geAltitudeModeEnum.clampToGround.ToString());
            AddKml(geometry, "coordinates", string.Join(" ", points.ToArray()));
        }

        public void DrawKmlLineGE(object coordinates, string polygonName, string styleName)
        {
            AddKmlGeometry(AddKmlPlacemark(polygonName, null, styleName), "LineString", KmlCoordinates(coordinates));
        }

        /// <summary>
        /// A polygon whose outer ring is closed by repeating its first vertex when it is not.
        /// </summary>
        public void DrawKmlPolygonGE(object coordinates, string polygonName, string styleName)
        {
            List<string> ring = KmlCoordinates(coordinates);
            if (ring[0] != ring[ring.Count - 1])
                ring.Add(ring[0]);
            XmlElement polygon = AddKml(AddKmlPlacemark(polygonName, null, styleName), "Polygon", null);
            AddKml(polygon, "altitudeMode", geAltitudeModeEnum.clampToGround.ToString());
            AddKml(AddKml(AddKml(polygon, "outerBoundaryIs", null), "LinearRing", null), "coordinates", string.Join(" ", ring.ToArray()));
        }

        public void DrawKmlPointGE(object coordinates, string pointName, string pointDescription, string styleName)
        {
            AddKmlGeometry(AddKmlPlacemark(pointName, pointDescription, styleName), "Point", KmlCoordinates(coordinates));
        }

        /// <summary>
        /// An image laid on the ground over the latitude/longitude box; alfa is its opacity 0-255.
        /// </summary>
        public void DrawKmlImageGE(string imageFileName, string imageName, string description, double latNorth, double latSouth, double longEast, double longWest, int alfa)
        {
            XmlElement overlay = AddKml(_kmlDocument, "GroundOverlay", null);
            AddKml(overlay, "name", imageName);
            AddKml(overlay, "description", description);
            AddKml(overlay, "color", KmlColor(255, 255, 255, alfa));
            AddKml(AddKml(overlay, "Icon", null), "href", imageFileName);
            XmlElement box = AddKml(overlay, "LatLonBox", null);
            AddKml(box, "north", KmlNumber(latNorth));
            AddKml(box, "south", KmlNumber(latSouth));
            AddKml(box, "east", KmlNumber(longEast));
            AddKml(box, "west", KmlNumber(longWest));
        }

        /// <summary>
        /// The document's view: straight down on the grid point (xUTM, yUTM), showing wView by
        /// hView grid units.
        /// </summary>
        public void SetKmlView(double xUTM, double yUTM, double wView, double hView)
        {
            double[] view = GridView(xUTM, yUTM, wView, hView);
            XmlNode old = _kmlDocument["LookAt", KmlNamespace];
            if (old != null)
                _kmlDocument.RemoveChild(old);
            XmlElement lookAt = _kml.CreateElement("LookAt", KmlNamespace);
            _kmlDocument.InsertAfter(lookAt, _kmlDocument["description", KmlNamespace]);
            AddKml(lookAt, "longitude", KmlNumber(view[1]));
            AddKml(lookAt, "latitude", KmlNumber(view[0]));
            AddKml(lookAt, "heading", "0");
            AddKml(lookAt, "tilt", "0");
            AddKml(lookAt, "range", KmlNumber(ViewRange(view[0], view[2], view[3])));
        }

        public void WriteKmlFile(string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName))
                _kml.Save(writer);
        }

        #endregion

        #region Images

        private static ImageFormat ImageFormatOf(string imageFormat)
        {
            switch (imageFormat.ToUpperInvariant())
            {
                case "BMP": return ImageFormat.Bmp;
                case "JPEG": return ImageFormat.Jpeg;
                case "TIFF": return ImageFormat.Tiff;
                case "GIF": return ImageFormat.Gif;
                default: return ImageFormat.Png;
            }
        }

        private static Color Grey(Color color)
        {
            int grey = (int)(0.299 * color.R + 0.587 * color.G + 0.114 * color.B);
            return Color.FromArgb(color.A, grey, grey, grey);
        }

        /// <summary>
        /// Saves the screen rectangle as an image. Pixels of the background colour become
        /// transparent, or white, or the new background colour; colorConv 1 turns every other
        /// pixel black, 2 turns every pixel that is not transparent grey.
        /// </summary>
        public void TakeScreenShot(int xminScreen, int yminScreen, int xmaxScreen, int ymaxScreen, int BackColorR, int BackColorG, int BackColorB, int newBackColorR, int newBackColorG, int newBackColorB, int makeBackGTransparent, int colorConv, int makeBackGWhite, string imageFormat, string fileName)
        {
            Color newBack = makeBackGTransparent != 0 ? Color.Transparent : makeBackGWhite != 0 ? Color.White : Color.FromArgb(newBackColorR, newBackColorG, newBackColorB);
            using (Bitmap image = Functions.TakeScreenShot(Rectangle.FromLTRB(xminScreen, yminScreen, xmaxScreen, ymaxScreen)))
            {
                for (int x = 0; x < image.Width; x++)
                {
                    for (int y = 0; y < image.Height; y++)
                    {
                        Color pixel = image.GetPixel(x, y);
                        bool background = pixel.R == BackColorR && pixel.G == BackColorG && pixel.B == BackColorB;
                        if (background)
                            pixel = newBack;
                        else if (colorConv == 1)
                            pixel = Color.Black;
                        if (colorConv == 2 && pixel.A != 0)
                            pixel = Grey(pixel);
                        image.SetPixel(x, y, pixel);
                    }
                }
                image.Save(fileName, ImageFormatOf(imageFormat));
            }
        }

        /// <summary>
        /// {latNorth, latSouth, lonEast, lonWest} of the four corners of a grid box, the order
        /// DrawKmlImageGE takes.
        /// </summary>
        public double[] CE_PMinMaxUTMCoords(double xMinUTM, double yMinUTM, double xMaxUTM, double yMaxUTM)
        {
            double[][] corners = { GridToWGS84(xMinUTM, yMinUTM), GridToWGS84(xMaxUTM, yMinUTM), GridToWGS84(xMaxUTM, yMaxUTM), GridToWGS84(xMinUTM, yMaxUTM) };
            return new double[] { corners.Max(c => c[1]), corners.Min(c => c[1]), corners.Max(c => c[0]), corners.Min(c => c[0]) };
        }

        /// <summary>
        /// The pixel of a {longitude, latitude} point in a render window of that size showing view.
        /// </summary>
        private static PointF ViewPixel(ViewExtentsGE view, Size size, double[] point)
        {
            return new PointF((float)((point[0] - view.West) / (view.East - view.West) * size.Width),
                              (float)((view.North - point[1]) / (view.North - view.South) * size.Height));
        }

        /// <summary>
        /// Saves a mosaic of Google Earth's render window over a grid area: its current view
        /// (getImgFromGE 0) or the given box (1), grown by marginPercent about its centre and cut
        /// into (zoomLevel + 1) by (zoomLevel + 1) tiles, each viewed and captured in turn.
        /// Returns {xmin, ymin, xmax, ymax} of the area in grid units.
        /// </summary>
        public double[] CE_GetPolygonImage(int zoomLevel, string fileName, int convertToGrayScale, string imageFormat, double marginPercent, int getImgFromGE = 0, double xminUTM = 0, double yminUTM = 0, double xmaxUTM = 0, double ymaxUTM = 0, double waitSeconds = 5.0)
        {
            ApplicationGEClass ge = ConnectedGE;
            CPolygonXY area = new CPolygonXY();
            if (getImgFromGE == 0)
            {
                ViewExtentsGE view = ge.ViewExtents;
                foreach (double[] corner in new[] { WGS84ToGrid(view.West, view.South), WGS84ToGrid(view.East, view.South), WGS84ToGrid(view.East, view.North), WGS84ToGrid(view.West, view.North) })
                    area.AddVertex(corner[0], corner[1]);
            }
            else
            {
                area.AddVertex(xminUTM, yminUTM);
                area.AddVertex(xmaxUTM, yminUTM);
                area.AddVertex(xmaxUTM, ymaxUTM);
                area.AddVertex(xminUTM, ymaxUTM);
            }
            double[] box = area.GetBoundingBox();
            area.Scale(new CPointXY((box[0] + box[2]) / 2, (box[1] + box[3]) / 2), 1 + marginPercent / 100);
            box = area.GetBoundingBox();

            int tiles = zoomLevel + 1;
            double tileWidth = (box[2] - box[0]) / tiles, tileHeight = (box[3] - box[1]) / tiles;
            Control render = Control.FromHandle((IntPtr)ge.GetRenderHwnd());
            Rectangle screen = render.RectangleToScreen(render.ClientRectangle);
            Bitmap mosaic = null;
            Size cell = Size.Empty;
            for (int row = 0; row < tiles; row++)
            {
                for (int column = 0; column < tiles; column++)
                {
                    double x = box[0] + (column + 0.5) * tileWidth, y = box[3] - (row + 0.5) * tileHeight;
                    // SetView fits the larger size across the window: widened so the tile fits both ways.
                    SetViewUTM(x, y, Math.Max(tileWidth, tileHeight * screen.Width / screen.Height), tileHeight, (int)waitSeconds, 0, 0);
                    // The part of the view that the tile covers, in whole pixels of the capture.
                    ViewExtentsGE view = ge.ViewExtents;
                    PointF northWest = ViewPixel(view, screen.Size, GridToWGS84(x - tileWidth / 2, y + tileHeight / 2));
                    PointF southEast = ViewPixel(view, screen.Size, GridToWGS84(x + tileWidth / 2, y - tileHeight / 2));
                    Rectangle part = Rectangle.Intersect(Rectangle.Round(RectangleF.FromLTRB(northWest.X, northWest.Y, southEast.X, southEast.Y)), new Rectangle(Point.Empty, screen.Size));
                    if (mosaic == null)
                    {
                        cell = part.Size;
                        mosaic = new Bitmap(cell.Width * tiles, cell.Height * tiles);
                    }
                    using (Bitmap capture = Functions.TakeScreenShot(screen))
                    using (Graphics g = Graphics.FromImage(mosaic))
                    {
                        // Nearest pixels only, so the tile's edges blend nothing from outside the capture.
                        g.InterpolationMode = InterpolationMode.NearestNeighbor;
                        g.DrawImage(capture, new Rectangle(column * cell.Width, row * cell.Height, cell.Width, cell.Height), part, GraphicsUnit.Pixel);
                    }
                }
            }
            if (convertToGrayScale != 0)
            {
                for (int px = 0; px < mosaic.Width; px++)
                    for (int py = 0; py < mosaic.Height; py++)
                        mosaic.SetPixel(px, py, Grey(mosaic.GetPixel(px, py)));
            }
            mosaic.Save(fileName, ImageFormatOf(imageFormat));
            mosaic.Dispose();
            return box;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Asks a Yes/No question: 1 for Yes, 0 for No.
        /// </summary>
        public int Confirm(string message, int intHwnd)
        {
            return MessageBox.Show(Owner(intHwnd), message, "TELRIVEL", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes ? 1 : 0;
        }

        public void CE_DisplayWaitFrm(string message)
        {
            CE_CloseWaitFrm();
            _waitForm = new frmWait(message);
            _waitForm.Show();
            Application.DoEvents();
        }

        public void CE_CloseWaitFrm()
        {
            if (_waitForm != null)
                _waitForm.Close();
            _waitForm = null;
        }

        /// <summary>
        /// Makes the form with that window handle top-most or not; other processes' windows are
        /// left as they are.
        /// </summary>
        public void CE_SetTopMostWindow(int hwnd, int topMost)
        {
            Form form = Control.FromHandle((IntPtr)hwnd) as Form;
            if (form != null)
                form.TopMost = topMost != 0;
        }

        /// <summary>
        /// The first nchars (at most 32) hex digits of a new GUID.
        /// </summary>
        public string CE_NewGUID(int nchars)
        {
            return Guid.NewGuid().ToString("N").Substring(0, Math.Min(nchars, 32));
        }

        public override string ToString()
        {
            return "TELRIVEL " + typeof(Interface).Assembly.GetName().Version;
        }

        string IManagedInterface.ToString
        {
            get { return ToString(); }
        }

        #endregion
    }
}
