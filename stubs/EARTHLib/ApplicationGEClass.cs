// Stand-in for the Google Earth application (COM class ApplicationGEClass), which cannot run
// here: a plain class with only the members that TELRIVEL.Interface calls. It opens a small
// window titled "Google Earth" with a blank render panel, keeps the camera, derives the view
// extents from it, streams at 100 % at once, has a flat sloping ground and the layers "Terrain"
// (shown) and "3D Buildings" (hidden), reports version 7.3, and opens KML files as XML.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace EARTHLib
{
    public class PointOnTerrainGE
    {
        public double Latitude;
        public double Longitude;
        public double Altitude;
    }

    public class FeatureGE
    {
        public int Visibility;
    }

    public class ApplicationGEClass : IViewExtentsGE, ViewExtentsGE
    {
        private const double MetresPerDegree = 111320;
        private readonly Form _window;
        private readonly Panel _render;
        private double _latitude, _longitude, _range = 10000000;
        private readonly Dictionary<string, FeatureGE> _layers = new Dictionary<string, FeatureGE>();

        public ApplicationGEClass()
        {
            _window = new Form();
            _window.Text = "Google Earth";
            _window.StartPosition = FormStartPosition.Manual;
            _window.Location = new Point(0, 0);
            _window.ClientSize = new Size(400, 300);
            _render = new Panel();
            _render.Dock = DockStyle.Fill;
            _render.BackColor = Color.White;
            _window.Controls.Add(_render);
            _window.Show();
            // Google Earth paints its own window; here it is painted before the caller goes on.
            Application.DoEvents();
            _layers["Terrain"] = new FeatureGE { Visibility = 1 };
            _layers["3D Buildings"] = new FeatureGE { Visibility = 0 };
        }

        public int VersionMajor
        {
            get { return 7; }
        }

        public int VersionMinor
        {
            get { return 3; }
        }

        public int GetMainHwnd()
        {
            return (int)_window.Handle;
        }

        public int GetRenderHwnd()
        {
            return (int)_render.Handle;
        }

        /// <summary>
        /// The layer of that name; null when there is none.
        /// </summary>
        public FeatureGE GetFeatureByName(string name)
        {
            FeatureGE layer;
            return _layers.TryGetValue(name, out layer) ? layer : null;
        }

        /// <summary>
        /// Loads the file (a file that is not XML throws) and moves the camera to its first LookAt.
        /// </summary>
        public void OpenKmlFile(string fileName, int suppressMessages)
        {
            XmlDocument kml = new XmlDocument();
            using (XmlReader reader = XmlReader.Create(fileName))
                kml.Load(reader);
            foreach (XmlElement element in kml.GetElementsByTagName("*"))
            {
                if (element.LocalName != "LookAt")
                    continue;
                _latitude = LookAtValue(element, "latitude", _latitude);
                _longitude = LookAtValue(element, "longitude", _longitude);
                _range = LookAtValue(element, "range", _range);
                return;
            }
        }

        private static double LookAtValue(XmlElement lookAt, string name, double value)
        {
            foreach (XmlNode node in lookAt.ChildNodes)
            {
                if (node.LocalName == name)
                    return double.Parse(node.InnerText, CultureInfo.InvariantCulture);
            }
            return value;
        }

        public int IsInitialized()
        {
            return _window.IsHandleCreated ? 1 : 0;
        }

        public void SetCameraParams(double lat, double lon, double alt, __MIDL___MIDL_itf_earthcom_0000_0000_0001 altMode,
                                    double range, double tilt, double azimuth, double speed)
        {
            _latitude = lat;
            _longitude = lon;
            _range = range;
        }

        public int StreamingProgressPercentage
        {
            get { return 100; }
        }

        public ViewExtentsGE ViewExtents
        {
            get { return this; }
        }

        // Half the view's width and height in degrees: a 60 degree field of view across the panel.
        private double HalfWidthDeg
        {
            get { return _range * Math.Tan(Math.PI / 6) / (MetresPerDegree * Math.Cos(_latitude * Math.PI / 180)); }
        }

        private double HalfHeightDeg
        {
            get { return _range * Math.Tan(Math.PI / 6) * _render.Height / _render.Width / MetresPerDegree; }
        }

        public double North { get { return _latitude + HalfHeightDeg; } }
        public double South { get { return _latitude - HalfHeightDeg; } }
        public double East { get { return _longitude + HalfWidthDeg; } }
        public double West { get { return _longitude - HalfWidthDeg; } }

        /// <summary>
        /// Screen coordinates run from -1 to 1, (0, 0) at the centre of the view.
        /// </summary>
        public PointOnTerrainGE GetPointOnTerrainFromScreenCoords(double screen_x, double screen_y)
        {
            PointOnTerrainGE point = new PointOnTerrainGE();
            point.Latitude = _latitude + screen_y * HalfHeightDeg;
            point.Longitude = _longitude + screen_x * HalfWidthDeg;
            point.Altitude = 2000 + 10 * point.Latitude + 5 * point.Longitude;
            return point;
        }
    }
}
