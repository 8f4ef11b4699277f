/*
 * Shows a KML file's folders and placemarks as a checkable tree, then turns the checked placemarks
 * into one Lisp-style list of grid coordinates. The constructor loads the XML and builds the tree
 * through AddNodes, tagging each placemark leaf with its element and setting the valid-nodes flag.
 * If nothing qualified, the Load handler closes the form. On Aceptar the tagged elements of the
 * checked leaves are collected, a UTM grid is defined through the Interface object, and each
 * placemark's name, description, colours and converted vertices are written to LispString. Styles
 * are looked up later in the same loaded document, so it is kept in a field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace TELRIVEL
{
    /// <summary>
    /// Lists the folders and placemarks of a KML file in a tree with check boxes. On Aceptar the
    /// checked placemarks are converted to the grid of EPSG and left in LispString. When the file
    /// has no placemark of the asked kinds, ValidNodesFound stays false and the form closes itself.
    /// </summary>
    public class frmKmlTree : System.Windows.Forms.Form
    {
        /// <summary>
        /// The three geometry flags choose which placemarks qualify. When more than one kind is
        /// present, Geometry prefers Polygon, then LineString, then Point.
        /// </summary>
        private readonly bool _poly;
        private readonly bool _openPoly;
        private readonly bool _readPoint;
        /// <summary>
        /// The elevation choices are read only in GridPoint, and _elevationZero takes precedence
        /// over _calcElevations.
        /// </summary>
        private readonly bool _calcElevations;
        private readonly bool _elevationZero;
        private readonly Interface _appGE;
        /// <summary>
        /// Zero means no grid was given, and the UTM zone is then derived from the first checked
        /// placemark.
        /// </summary>
        private readonly int _EPSG;
        private XmlDocument _kml;
        private bool _validNodesFound;
        private string _lispString = "";
        private System.Windows.Forms.TreeView tvwPlacemarks;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        public frmKmlTree(string kmlFileName, bool poly, bool openPoly, bool readPoint, bool calcElevations, bool elevationZero, Interface appGE, int EPSG)
        {
            InitializeComponent();
            _poly = poly;
            _openPoly = openPoly;
            _readPoint = readPoint;
            _calcElevations = calcElevations;
            _elevationZero = elevationZero;
            _appGE = appGE;
            _EPSG = EPSG;
            // A file that fails to load or parse leaves the tree empty and the flag false, so the
            // Load handler closes the form.
            try
            {
                _kml = new XmlDocument();
                _kml.Load(kmlFileName);
                AddNodes(tvwPlacemarks.Nodes, _kml.DocumentElement);
            }
            catch (Exception)
            {
                // A file that cannot be read has no valid placemark.
            }
            tvwPlacemarks.ExpandAll();
        }

        public string FormTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public bool ValidNodesFound
        {
            get { return _validNodesFound; }
        }

        public string LispString
        {
            get { return _lispString; }
        }

        /// <summary>
        /// Compares local names only, so a namespace prefix or default namespace does not stop a
        /// match. Only direct children are searched, and the first match wins. A null element gives
        /// null, which lets lookups be chained without checks.
        /// </summary>
        private static XmlElement Child(XmlElement element, string localName)
        {
            if (element == null)
                return null;
            foreach (XmlNode node in element.ChildNodes)
            {
                if (node is XmlElement && node.LocalName == localName)
                    return (XmlElement)node;
            }
            return null;
        }

        /// <summary>
        /// A missing child gives "", so callers never receive null.
        /// </summary>
        private static string ChildText(XmlElement element, string localName)
        {
            XmlElement child = Child(element, localName);
            return child == null ? "" : child.InnerText.Trim();
        }

        /// <summary>
        /// The geometry of a placemark when it is of a kind asked for: Polygon, LineString or
        /// Point; null otherwise.
        /// </summary>
        private XmlElement Geometry(XmlElement placemark)
        {
            // Only direct children count, so a geometry nested inside another element makes the
            // placemark not qualify.
            if (_poly && Child(placemark, "Polygon") != null)
                return Child(placemark, "Polygon");
            if (_openPoly && Child(placemark, "LineString") != null)
                return Child(placemark, "LineString");
            if (_readPoint && Child(placemark, "Point") != null)
                return Child(placemark, "Point");
            return null;
        }

        /// <summary>
        /// Adds the documents and folders under element that hold valid placemarks, and those
        /// placemarks, each leaf tagged with its Placemark element.
        /// </summary>
        private void AddNodes(TreeNodeCollection nodes, XmlElement element)
        {
            foreach (XmlNode node in element.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (child == null)
                    continue;
                // A folder is added only if its recursive pass added something, so branches
                // without qualifying placemarks disappear.
                if (child.LocalName == "Document" || child.LocalName == "Folder")
                {
                    TreeNode folder = new TreeNode(ChildText(child, "name"));
                    AddNodes(folder.Nodes, child);
                    if (folder.Nodes.Count > 0)
                        nodes.Add(folder);
                }
                else if (child.LocalName == "Placemark" && Geometry(child) != null)
                {
                    TreeNode leaf = nodes.Add(ChildText(child, "name"));
                    // The Tag is what CheckedPlacemarks uses to tell placemark leaves from
                    // folders, whose Tag stays null.
                    leaf.Tag = child;
                    _validNodesFound = true;
                }
            }
        }

        private void frmKmlTree_Load(object sender, System.EventArgs e)
        {
            if (!_validNodesFound)
                this.Close();
        }

        /// <summary>
        /// Setting a child's Checked raises AfterCheck for that child as well, so the change
        /// cascades down to every descendant.
        /// </summary>
        private void tvwPlacemarks_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // A folder checks or clears everything under it.
            foreach (TreeNode child in e.Node.Nodes)
                child.Checked = e.Node.Checked;
        }

        /// <summary>
        /// Depth-first in tree order, so the output follows the order of the file. A checked folder
        /// adds nothing itself, but it is still descended into.
        /// </summary>
        private static void CheckedPlacemarks(TreeNodeCollection nodes, List<XmlElement> placemarks)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag != null && node.Checked)
                    placemarks.Add((XmlElement)node.Tag);
                CheckedPlacemarks(node.Nodes, placemarks);
            }
        }

        /// <summary>
        /// The "lon,lat[,alt]" tuples of a coordinates text.
        /// </summary>
        private static List<double[]> Coordinates(string text)
        {
            List<double[]> points = new List<double[]>();
            // Tuples are separated by any whitespace. Within a tuple, missing values stay 0 and
            // values past the third are ignored, so "-3.7,40.4" gives {-3.7, 40.4, 0}. Parsing
            // uses the en-US culture, so "." is the decimal mark whatever the machine's locale.
            foreach (string tuple in text.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] values = tuple.Split(',');
                double[] point = new double[3];
                for (int i = 0; i < values.Length && i < 3; i++)
                    point[i] = double.Parse(values[i], Interface._cInfoEnUS);
                points.Add(point);
            }
            return points;
        }

        private static List<double[]> Coordinates(XmlElement geometry)
        {
            // For a polygon only the outer ring is read, and any inner boundaries are ignored.
            if (geometry.LocalName == "Polygon")
                geometry = Child(Child(geometry, "outerBoundaryIs"), "LinearRing");
            return Coordinates(ChildText(geometry, "coordinates"));
        }

        private static string Number(double value)
        {
            // en-US formatting keeps "." as the decimal mark in the Lisp text.
            return value.ToString(Interface._cInfoEnUS);
        }

        private static string LispText(string text)
        {
            // Backslashes are escaped before quotes so the quote escapes are not doubled: a"b
            // becomes "a\"b".
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        /// <summary>
        /// "(x y z)" in the grid of a "lon,lat,alt" point, z as the elevation choice asks.
        /// </summary>
        private string GridPoint(double[] point)
        {
            double[] xy = _appGE.WGS84ToGrid(point[0], point[1]);
            double z;
            // The KML altitude is used only when neither elevation option is set, and it is then
            // divided by the Interface object's factor.
            if (_elevationZero)
                z = 0;
            else if (_calcElevations)
                z = _appGE.GetUTMGroundAltitude(xy[0], xy[1]);
            else
                z = point[2] / _appGE.CE_GetGridToMFact();
            return "(" + Number(xy[0]) + " " + Number(xy[1]) + " " + Number(z) + ")";
        }

        /// <summary>
        /// The Style of a placemark or of a StyleMap's pair: inline, or the one its styleUrl names,
        /// through the normal pair of a StyleMap.
        /// </summary>
        private XmlElement StyleOf(XmlElement element)
        {
            XmlElement style = Child(element, "Style");
            // A missing styleUrl gives "", which FindStyle answers with null. StyleColor then
            // falls back to white.
            return style != null ? style : FindStyle(ChildText(element, "styleUrl"));
        }

        private XmlElement FindStyle(string url)
        {
            string id = url.TrimStart('#');
            if (id == "")
                return null;
            // Scans every element of the document for the id. A StyleMap resolves through its
            // "normal" pair, which may hold an inline Style or another styleUrl and is resolved
            // again through StyleOf.
            foreach (XmlElement element in _kml.GetElementsByTagName("*"))
            {
                if (element.GetAttribute("id") != id)
                    continue;
                if (element.LocalName == "Style")
                    return element;
                if (element.LocalName != "StyleMap")
                    continue;
                foreach (XmlNode pair in element.ChildNodes)
                {
                    if (pair is XmlElement && ChildText((XmlElement)pair, "key") == "normal")
                        return StyleOf((XmlElement)pair);
                }
            }
            return null;
        }

        /// <summary>
        /// "(r g b)" of the aabbggrr colour of a sub-style; KML's default is white.
        /// </summary>
        private static string StyleColor(XmlElement style, string subStyle)
        {
            string text = ChildText(Child(style, subStyle), "color");
            // Example: "ff0000ff" gives 0xff0000ff, so red = 255, green = 0 and blue = 0, written
            // as "(255 0 0)". A missing style or colour gives 0xffffffff, which is "(255 255
            // 255)".
            uint color = text == "" ? 0xffffffff : Convert.ToUInt32(text, 16);
            return "(" + (color & 0xff) + " " + ((color >> 8) & 0xff) + " " + ((color >> 16) & 0xff) + ")";
        }

        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            List<XmlElement> placemarks = new List<XmlElement>();
            CheckedPlacemarks(tvwPlacemarks.Nodes, placemarks);

            int EPSG = _EPSG;
            if (EPSG == 0 && placemarks.Count > 0)
            {
                // Without a grid, the WGS 84 UTM zone of the first coordinate.
                double[] first = Coordinates(Geometry(placemarks[0]))[0];
                // A negative latitude takes the 32700 base and any other latitude the 32600 base,
                // and the zone number is added to it.
                EPSG = (first[1] < 0 ? 32700 : 32600) + frmUTMZoneCalc.UTMZone(first[0]);
            }
            // Example: EPSG 32630 gives arguments 30 and 0, and 32730 gives 30 and 1. This runs
            // before any GridPoint call in the loop below.
            _appGE.DefineUTM(EPSG % 100, EPSG > 32700 ? 1 : 0, _appGE.Units, EPSG);

            // Output shape: "(" then, for each placemark, "(name description geometry) ", then ")
            // ". A point's geometry is "(x y z)". A line or polygon gives "closedFlag (lineRGB)
            // (polyRGB) ((x y z) ...)".
            StringBuilder lisp = new StringBuilder("(");
            foreach (XmlElement placemark in placemarks)
            {
                XmlElement geometry = Geometry(placemark);
                List<double[]> points = Coordinates(geometry);
                lisp.Append("(" + LispText(ChildText(placemark, "name")) + " " + LispText(ChildText(placemark, "description")) + " ");
                if (geometry.LocalName == "Point")
                {
                    lisp.Append(GridPoint(points[0]));
                }
                else
                {
                    bool closed = geometry.LocalName == "Polygon";
                    // The ring's repeated first vertex is left to the closed flag.
                    if (closed && points.Count > 1 && points[0][0] == points[points.Count - 1][0] && points[0][1] == points[points.Count - 1][1])
                        points.RemoveAt(points.Count - 1);
                    XmlElement style = StyleOf(placemark);
                    lisp.Append((closed ? "1 " : "0 ") + StyleColor(style, "LineStyle") + " " + StyleColor(style, "PolyStyle") + " (");
                    for (int i = 0; i < points.Count; i++)
                        lisp.Append((i > 0 ? " " : "") + GridPoint(points[i]));
                    lisp.Append(")");
                }
                lisp.Append(") ");
            }
            // The OK result lets the caller know that LispString was filled. Cancel leaves it as
            // "".
            _lispString = lisp.Append(") ").ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.tvwPlacemarks = new System.Windows.Forms.TreeView();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvwPlacemarks
            // 
            this.tvwPlacemarks.CheckBoxes = true;
            this.tvwPlacemarks.Location = new System.Drawing.Point(12, 12);
            this.tvwPlacemarks.Name = "tvwPlacemarks";
            this.tvwPlacemarks.Size = new System.Drawing.Size(360, 300);
            this.tvwPlacemarks.TabIndex = 0;
            this.tvwPlacemarks.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvwPlacemarks_AfterCheck);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(216, 322);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "Aceptar";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancelar";
            // 
            // frmKmlTree
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 357);
            this.Controls.Add(this.tvwPlacemarks);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKmlTree";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmKmlTree_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
