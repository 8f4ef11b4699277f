/*
 * Dialog that gathers options for exporting polylines (and optionally lines and arcs), keeps them
 * in AppConfig.cfg, and packs them into one parenthesized Lisp list for the caller to read. The
 * constructor builds the controls, reloads the saved values, and then applies the stored grid to
 * the UTM controls. The grid fields m_EPSG, m_gridName and m_countryName are shared by restore and
 * save, the grid picker, the zone and hemisphere handlers, and the Lisp builder. Accept validates
 * the choices, builds LispString, saves, and closes with OK. Cancel closes without building or
 * saving anything, so LispString stays empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;


namespace TELRIVEL
{
    public class frmExportPolygonsToGEOptions : Form
    {
        /// <summary>
        /// Filled only by SetLispString on a valid Accept; stays empty if the dialog is cancelled.
        /// </summary>
        private string _lispString = "";
        /// <summary>
        /// EPSG code of the chosen grid. It is 0 if restore fails before parsing it, and the UTM
        /// zone and hemisphere handlers can rewrite it through SetWGS84Data.
        /// </summary>
        private int m_EPSG;
        private string m_gridName;
        private string m_countryName;

        /// <summary>
        /// Stays null in this form, so Dispose only disposes it when something has assigned it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox grpExportPoly;
        private System.Windows.Forms.CheckBox chkOpenPolygon;
        private System.Windows.Forms.CheckBox chkClosedPolygon;
        private System.Windows.Forms.GroupBox grpFill;
        private System.Windows.Forms.GroupBox grpFillColor;
        private System.Windows.Forms.RadioButton rbtnFillColorDefine;
        private System.Windows.Forms.RadioButton rbtnFillColorByObject;
        private System.Windows.Forms.RadioButton rbtnFillColorByLayer;
        private System.Windows.Forms.CheckBox chkFillPolygon;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtnUnitsFeet;
        private System.Windows.Forms.RadioButton rbtnUnitsMeters;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox grpOutlineColor;
        private System.Windows.Forms.PictureBox pboxLineColor;
        private System.Windows.Forms.RadioButton rbtnLineDefineColor;
        private System.Windows.Forms.RadioButton rbtnLineColorByObject;
        private System.Windows.Forms.RadioButton rbtnLineColorByLayer;
        private System.Windows.Forms.CheckBox chkDrawOutline;
        private System.Windows.Forms.PictureBox pboxFillColor;
        private System.Windows.Forms.GroupBox grpHemisphere;
        private System.Windows.Forms.RadioButton rbtnNorthHem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbtnSouthHem;
        private System.Windows.Forms.NumericUpDown numFillOpacity;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numDeflectionAngle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label9;
        private NumericTextBox ntxOffsetY;
        private NumericTextBox ntxbOffsetX;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnZoneUTMCalc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbDescription;
        private System.Windows.Forms.Button btnDefineLineColor;
        private System.Windows.Forms.Button btnDefineFillColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numLineOpacity;
        private System.Windows.Forms.NumericUpDown numUTMZone;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numLineWidth;
        private System.Windows.Forms.Label label12;
        private NumericTextBox ntxbMaxSegLength;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txbName;
        private System.Windows.Forms.GroupBox grpIncludeLinesArcs;
        private System.Windows.Forms.CheckBox chkIncludeArcs;
        private System.Windows.Forms.CheckBox chkIncludeLines;
        private System.Windows.Forms.Button btnSelectGrid;
        private System.Windows.Forms.Label lblGrid;

        /// <summary>
        /// Restore must follow InitializeComponent because the CheckedChanged handlers are wired
        /// there. Restoring chkFillPolygon to true therefore also enables grpFillColor, which
        /// starts disabled. SetGridInfo runs last so that it sees the restored EPSG.
        /// </summary>
        public frmExportPolygonsToGEOptions()
        {
            InitializeComponent();

            Functions.InitHelp();
            RestoreSettings();
            SetGridInfo();
        }

        /// <summary>
        /// Read-only result for the caller. It holds a valid list only after the dialog returned
        /// OK.
        /// </summary>
        public string LispString
        { get { return _lispString;}}

        /// <summary>
        /// Colour choices for the fill only apply while filling is on, so the group is greyed out
        /// otherwise.
        /// </summary>
        private void chkFillPolygon_CheckedChanged(object sender, EventArgs e)
        {
            grpFillColor.Enabled = chkFillPolygon.Checked;
        }

        private void chkDrawOutline_CheckedChanged(object sender, EventArgs e)
        {
            grpOutlineColor.Enabled = chkDrawOutline.Checked;
        }

        /// <summary>
        /// Setting numUTMZone.Value fires numUTMZone_ValueChanged, which also updates the grid name
        /// and EPSG.
        /// </summary>
        private void btnZoneUTMCalc_Click(object sender, EventArgs e)
        {
            frmUTMZoneCalc f = new frmUTMZoneCalc();
            if (f.ShowDialog() == DialogResult.OK)
                this.numUTMZone.Value = f._utmZone;
            f.Dispose();
        }

        /// <summary>
        /// Sets the same label text that SetGridInfo already set in the constructor.
        /// </summary>
        private void frmExportPolygonsToGE_Load(object sender, EventArgs e)
        {
            this.lblGrid.Text = m_countryName + ", " + m_gridName;
        }

        /// <summary>
        /// At least one polyline kind and at least one of outline or fill must be chosen. Otherwise
        /// the dialog warns and stays open. The string is built before saving, so a save error,
        /// which SaveSettings swallows, cannot stop the OK result.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (!chkClosedPolygon.Checked && !chkOpenPolygon.Checked)
            {
                MessageBox.Show("Seleccione exportar polígonos cerrados y/o abiertos", "Mensaje CivilCAD",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!chkDrawOutline.Checked && !chkFillPolygon.Checked)
            {
                MessageBox.Show("Seleccione dibujar línea y/o rellenar polígono.", "Mensaje CivilCAD",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SetLispString();
            SaveSettings();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so the backslash added in front of a
        /// quote is not doubled again. For example a"b\c becomes a\"b\\c. Null gives an empty
        /// string.
        /// </summary>
        private static string EscapeLisp(string text)
        {
            if (text == null)
                return "";
            return text.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Builds a space-separated list. The fields are: closed, open and outline flags; line
        /// colour mode (0 layer, 1 object, 2 defined); (R G B A); fill flag and fill mode; (R G B
        /// A); quoted description; zone; hemisphere (0 north, 1 south); units (0 m, 1 ft);
        /// deflection angle; offset X; offset Y; EPSG; line width; max segment length; quoted name;
        /// lines flag; arcs flag. Any consumer relies on this order.
        /// </summary>
        private void SetLispString()
        {
            _lispString = "(";
            _lispString += chkClosedPolygon.Checked ? "1 " : "0 ";
            _lispString += chkOpenPolygon.Checked ? "1 " : "0 ";
            _lispString += chkDrawOutline.Checked ? "1 " : "0 ";
            
            // The three radio buttons share one group. Any state other than layer or object,
            // including defined, gives 2.
            if (rbtnLineColorByLayer.Checked)
                _lispString += "0 ";
            else if (rbtnLineColorByObject.Checked)
                _lispString += "1 ";
            else
                _lispString += "2 ";

            // Both colour lists are written whatever the mode or outline flag. Alpha is opacity
            // scaled from 0–100 to 0–255, and the cast to byte truncates: 50 gives 0.5 × 255 =
            // 127.5, then 127; 100 gives 255.
            _lispString += "(" + this.pboxLineColor.BackColor.R.ToString() + " " +
                                 this.pboxLineColor.BackColor.G.ToString() + " " +
                                 this.pboxLineColor.BackColor.B.ToString() + " " +
                                 ((byte)(this.numLineOpacity.Value / 100 * 255)).ToString() + ") ";
            
            _lispString += chkFillPolygon.Checked ? "1 " : "0 ";

            if (rbtnFillColorByLayer.Checked)
                _lispString += "0 ";
            else if (rbtnFillColorByObject.Checked)
                _lispString += "1 ";
            else
                _lispString += "2 ";

            _lispString += "(" + this.pboxFillColor.BackColor.R.ToString() + " " +
                                this.pboxFillColor.BackColor.G.ToString() + " " +
                                this.pboxFillColor.BackColor.B.ToString() + " " +
                                 ((byte)(this.numFillOpacity.Value / 100 * 255)).ToString() + ") ";


            // Free text is quoted and escaped so that spaces and quotes stay inside one Lisp
            // string.
            _lispString += "\"" + EscapeLisp(this.txbDescription.Text) + "\" ";
            // Zone and hemisphere are written even when their controls are disabled because the
            // grid is not UTM.
            _lispString += ((int)this.numUTMZone.Value).ToString() + " ";
            _lispString += rbtnNorthHem.Checked ? "0 " : "1 ";
            _lispString += rbtnUnitsMeters.Checked ? "0 " : "1 ";
            // These numbers are written en-US, so the decimal separator is '.' whatever the user's
            // regional settings.
            _lispString += this.numDeflectionAngle.Value.ToString(Interface._cInfoEnUS) + " ";
            _lispString += this.ntxbOffsetX.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            _lispString += this.ntxOffsetY.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            // The EPSG code reflects the latest zone and hemisphere edits, because those handlers
            // update m_EPSG.
            _lispString += this.m_EPSG.ToString() + " ";
            _lispString += this.numLineWidth.Value.ToString(Interface._cInfoEnUS) + " ";
            _lispString += this.ntxbMaxSegLength.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            _lispString += "\"" + EscapeLisp(this.txbName.Text) + "\" ";
            // The group's Enabled state follows chkOpenPolygon, so lines and arcs are reported as
            // 0 when open polylines are not exported, whatever their checkboxes show.
            _lispString += grpIncludeLinesArcs.Enabled && chkIncludeLines.Checked ? "1 " : "0 ";
            _lispString += grpIncludeLinesArcs.Enabled && chkIncludeArcs.Checked ? "1" : "0";

            _lispString += ")";
        }

        /// <summary>
        /// Choosing a colour also selects the defined-colour option, so the picked colour is the
        /// one the mode will use.
        /// </summary>
        private void btnDefineLineColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.pboxLineColor.BackColor = dlg.Color;
                this.rbtnLineDefineColor.Checked = true;
            }
        }

        /// <summary>
        /// Like the line colour button, but for the fill.
        /// </summary>
        private void btnDefineFillColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.pboxFillColor.BackColor = dlg.Color;
                this.rbtnFillColorDefine.Checked = true;
            }
        }

        private void chkOpenPolygon_CheckedChanged(object sender, EventArgs e)
        {
            grpIncludeLinesArcs.Enabled = chkOpenPolygon.Checked;
        }

        /// <summary>
        /// Opens the application help at a fixed topic id through the help namespace set up by
        /// Functions.InitHelp.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Functions.helpProv.HelpNamespace, HelpNavigator.TopicId, "3100");
        }

        /// <summary>
        /// Both sections are written to AppConfig.cfg in the application path. Any exception is
        /// swallowed, so a failed save leaves the returned options unaffected.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Xml p = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                p.SetValue("GridDatum", "EPSG", m_EPSG);
                p.SetValue("GridDatum", "GridName", m_gridName);
                p.SetValue("GridDatum", "CountryName", m_countryName);
                p.SetValue("GridDatum", "DatumUnitsMeters", rbtnUnitsMeters.Checked);
                p.SetValue("GridDatum", "DatumUnitsFeet", rbtnUnitsFeet.Checked);

                p.SetValue("ExportObjectsToGE", "ObjectGroupName", this.txbName.Text);
                p.SetValue("ExportObjectsToGE", "ObjectGroupDescription", this.txbDescription.Text);
                p.SetValue("ExportObjectsToGE", "ObjectExportClosedPolylines", this.chkClosedPolygon.Checked);
                p.SetValue("ExportObjectsToGE", "ObjectExportOpenPolylines", this.chkOpenPolygon.Checked);
                p.SetValue("ExportObjectsToGE", "ObjectExportLines", this.chkIncludeLines.Checked);
                p.SetValue("ExportObjectsToGE", "ObjectExportArcs", this.chkIncludeArcs.Checked);
                p.SetValue("ExportObjectsToGE", "ObjectLineThickness", this.numLineWidth.Value);
                p.SetValue("ExportObjectsToGE", "ObjectLineOpacity", this.numLineOpacity.Value);
                p.SetValue("ExportObjectsToGE", "ObjectLineColorRed", this.pboxLineColor.BackColor.R);
                p.SetValue("ExportObjectsToGE", "ObjectLineColorGreen", this.pboxLineColor.BackColor.G);
                p.SetValue("ExportObjectsToGE", "ObjectLineColorBlue", this.pboxLineColor.BackColor.B);
                p.SetValue("ExportObjectsToGE", "ObjectFillOpacity", this.numFillOpacity.Value);
                p.SetValue("ExportObjectsToGE", "ObjectFillColorRed", this.pboxFillColor.BackColor.R);
                p.SetValue("ExportObjectsToGE", "ObjectFillColorGreen", this.pboxFillColor.BackColor.G);
                p.SetValue("ExportObjectsToGE", "ObjectFillColorBlue", this.pboxFillColor.BackColor.B);
                p.SetValue("ExportObjectsToGE", "ObjectFillApplyColor", this.chkFillPolygon.Checked);
                p.SetValue("ExportObjectsToGE", "ObjectFillDrawOutline", this.chkDrawOutline.Checked);
                p.SetValue("ExportObjectsToGE", "DatumCurveMaxSegLength", this.ntxbMaxSegLength.DoubleValue);
                p.SetValue("ExportObjectsToGE", "DatumCurveMaxDefAngle", this.numDeflectionAngle.Value);
                p.SetValue("ExportObjectsToGE", "DatumOffsetX", this.ntxbOffsetX.DoubleValue);
                p.SetValue("ExportObjectsToGE", "DatumOffsetY", this.ntxOffsetY.DoubleValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every value sits in one try block, so the first missing or unparsable key stops the rest
        /// and leaves the remaining controls at their designer defaults. Numbers are parsed with
        /// the en-US culture.
        /// </summary>
        private void RestoreSettings()
        {
            try
            {
                Profile p = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                // This is the first step: if the EPSG key is missing, nothing is restored, and
                // m_EPSG stays 0 while the names stay null.
                m_EPSG = int.Parse((string)p.GetValue("GridDatum", "EPSG"));
                m_gridName = (string)p.GetValue("GridDatum", "GridName");
                m_countryName = (string)p.GetValue("GridDatum", "CountryName");

                // Both radio values are applied in turn. Because they share a group, checking one
                // unchecks the other.
                rbtnUnitsMeters.Checked = bool.Parse((string)p.GetValue("GridDatum", "DatumUnitsMeters"));
                rbtnUnitsFeet.Checked = bool.Parse((string)p.GetValue("GridDatum", "DatumUnitsFeet"));

                this.txbName.Text = (string)p.GetValue("ExportObjectsToGE", "ObjectGroupName");
                this.txbDescription.Text = (string)p.GetValue("ExportObjectsToGE", "ObjectGroupDescription");
                this.chkClosedPolygon.Checked = bool.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectExportClosedPolylines"));
                this.chkOpenPolygon.Checked = bool.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectExportOpenPolylines"));
                this.chkIncludeLines.Checked = bool.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectExportLines"));
                this.chkIncludeArcs.Checked = bool.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectExportArcs"));
                this.numLineWidth.Value = decimal.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectLineThickness"), Interface._cInfoEnUS);
                this.numLineOpacity.Value = decimal.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectLineOpacity"), Interface._cInfoEnUS);
                // Colours come back fully opaque. Transparency is restored separately through the
                // opacity spinners.
                this.pboxLineColor.BackColor = Color.FromArgb(
                                              int.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectLineColorRed")),
                                              int.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectLineColorGreen")),
                                              int.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectLineColorBlue")));
                this.numFillOpacity.Value = decimal.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectFillOpacity"), Interface._cInfoEnUS);
                this.pboxFillColor.BackColor = Color.FromArgb(
                                              int.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectFillColorRed")),
                                              int.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectFillColorGreen")),
                                              int.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectFillColorBlue")));
                this.chkFillPolygon.Checked = bool.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectFillApplyColor"));
                this.chkDrawOutline.Checked = bool.Parse((string)p.GetValue("ExportObjectsToGE", "ObjectFillDrawOutline"));
                this.ntxbMaxSegLength.DoubleValue = double.Parse((string)p.GetValue("ExportObjectsToGE", "DatumCurveMaxSegLength"), Interface._cInfoEnUS);
                this.numDeflectionAngle.Value = decimal.Parse((string)p.GetValue("ExportObjectsToGE", "DatumCurveMaxDefAngle"), Interface._cInfoEnUS);
                this.ntxbOffsetX.DoubleValue = double.Parse((string)p.GetValue("ExportObjectsToGE", "DatumOffsetX"), Interface._cInfoEnUS);
                this.ntxOffsetY.DoubleValue = double.Parse((string)p.GetValue("ExportObjectsToGE", "DatumOffsetY"), Interface._cInfoEnUS);
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// True only for EPSG 32601–32660 and 32701–32760, the WGS 84 UTM north and south zone
        /// ranges. Any other code, including 0, gives false.
        /// </summary>
        bool IsWGS84(int EPSG)
        {
            if ((EPSG >= 32601 && EPSG <= 32660) || (EPSG >= 32701 && EPSG <= 32760))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Concatenation shows null names as empty, so the label reads ", " when nothing was
        /// restored.
        /// </summary>
        void SetGridInfo()
        {
            lblGrid.Text = m_countryName + ", " + m_gridName;

            if (IsWGS84(m_EPSG))
            {
                numUTMZone.Enabled = true;
                btnZoneUTMCalc.Enabled = true;
                grpHemisphere.Enabled = true;
                // The zone is the code minus the range base. For example, 32614 gives zone 14
                // north and 32714 gives zone 14 south. Each assignment can fire the zone or
                // hemisphere handler, so SetWGS84Data may rewrite m_gridName and m_EPSG during
                // this call.
                if (m_EPSG >= 32601 && m_EPSG <= 32660)
                {
                    numUTMZone.Value = m_EPSG - 32600;
                    rbtnSouthHem.Checked = false;
                    rbtnNorthHem.Checked = true;
                }
                else
                {
                    numUTMZone.Value = m_EPSG - 32700;
                    // Checking South makes the group uncheck North, which fires
                    // rbtnNorthHem_CheckedChanged with the south flag. The following line then
                    // finds North already cleared.
                    rbtnSouthHem.Checked = true;
                    rbtnNorthHem.Checked = false;
                }
            }
            else
            {
                // For a grid outside the UTM ranges, the zone and hemisphere are locked. Their
                // values are still written into the Lisp list.
                numUTMZone.Enabled = false;
                btnZoneUTMCalc.Enabled = false;
                grpHemisphere.Enabled = false;
            }
        }

        /// <summary>
        /// The three grid fields change only when the picker returns OK. SetGridInfo then refreshes
        /// the UTM controls from the new EPSG.
        /// </summary>
        private void btnSelectGrid_Click(object sender, EventArgs e)
        {
            frmSelectGridDatum f = new frmSelectGridDatum();
            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
            {
                this.m_gridName = f.m_gridName;
                this.m_EPSG = f.m_EPSG;
                this.m_countryName = f.m_countryName;
                SetGridInfo();
            }
            f.Dispose();
        }

        /// <summary>
        /// SetWGS84Data gets the zone and a south flag and receives the grid name and EPSG by
        /// reference, so it may replace both. The label is then refreshed from the results.
        /// </summary>
        private void numUTMZone_ValueChanged(object sender, EventArgs e)
        {
            Functions.SetWGS84Data((int)numUTMZone.Value, rbtnSouthHem.Checked, ref m_gridName, ref m_EPSG);
            lblGrid.Text = m_countryName + ", " + m_gridName;
        }

        /// <summary>
        /// This handler is wired only to North, but a change to South also toggles North within the
        /// group, so it runs for either choice.
        /// </summary>
        private void rbtnNorthHem_CheckedChanged(object sender, EventArgs e)
        {
            Functions.SetWGS84Data((int)numUTMZone.Value, !rbtnNorthHem.Checked, ref m_gridName, ref m_EPSG);
            lblGrid.Text = m_countryName + ", " + m_gridName;
        }

        /// <summary>
        /// Disposes the components container when there is one, then lets the base class release
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, and sets their defaults: both polyline kinds, lines,
        /// arcs and outline checked; fill off with its colour group disabled; zone 14 north;
        /// metres; opacity 100. Event handlers are attached after the initial values are set, so
        /// these defaults do not trigger them.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grpIncludeLinesArcs = new System.Windows.Forms.GroupBox();
            this.chkIncludeArcs = new System.Windows.Forms.CheckBox();
            this.chkIncludeLines = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numLineWidth = new System.Windows.Forms.NumericUpDown();
            this.grpOutlineColor = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numLineOpacity = new System.Windows.Forms.NumericUpDown();
            this.btnDefineLineColor = new System.Windows.Forms.Button();
            this.pboxLineColor = new System.Windows.Forms.PictureBox();
            this.rbtnLineDefineColor = new System.Windows.Forms.RadioButton();
            this.rbtnLineColorByObject = new System.Windows.Forms.RadioButton();
            this.rbtnLineColorByLayer = new System.Windows.Forms.RadioButton();
            this.chkDrawOutline = new System.Windows.Forms.CheckBox();
            this.grpExportPoly = new System.Windows.Forms.GroupBox();
            this.chkOpenPolygon = new System.Windows.Forms.CheckBox();
            this.chkClosedPolygon = new System.Windows.Forms.CheckBox();
            this.grpFill = new System.Windows.Forms.GroupBox();
            this.grpFillColor = new System.Windows.Forms.GroupBox();
            this.btnDefineFillColor = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numFillOpacity = new System.Windows.Forms.NumericUpDown();
            this.pboxFillColor = new System.Windows.Forms.PictureBox();
            this.rbtnFillColorDefine = new System.Windows.Forms.RadioButton();
            this.rbtnFillColorByObject = new System.Windows.Forms.RadioButton();
            this.rbtnFillColorByLayer = new System.Windows.Forms.RadioButton();
            this.chkFillPolygon = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.txbName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txbDescription = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ntxOffsetY = new NumericTextBox();
            this.ntxbOffsetX = new NumericTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnSelectGrid = new System.Windows.Forms.Button();
            this.lblGrid = new System.Windows.Forms.Label();
            this.numUTMZone = new System.Windows.Forms.NumericUpDown();
            this.btnZoneUTMCalc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxbMaxSegLength = new NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numDeflectionAngle = new System.Windows.Forms.NumericUpDown();
            this.grpHemisphere = new System.Windows.Forms.GroupBox();
            this.rbtnSouthHem = new System.Windows.Forms.RadioButton();
            this.rbtnNorthHem = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnUnitsFeet = new System.Windows.Forms.RadioButton();
            this.rbtnUnitsMeters = new System.Windows.Forms.RadioButton();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpIncludeLinesArcs.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLineWidth)).BeginInit();
            this.grpOutlineColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLineOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxLineColor)).BeginInit();
            this.grpExportPoly.SuspendLayout();
            this.grpFill.SuspendLayout();
            this.grpFillColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFillOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxFillColor)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
            this.grpHemisphere.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(301, 453);
            this.tabControl1.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grpIncludeLinesArcs);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.grpExportPoly);
            this.tabPage1.Controls.Add(this.grpFill);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(293, 427);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Polígonos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grpIncludeLinesArcs
            // 
            this.grpIncludeLinesArcs.Controls.Add(this.chkIncludeArcs);
            this.grpIncludeLinesArcs.Controls.Add(this.chkIncludeLines);
            this.grpIncludeLinesArcs.Location = new System.Drawing.Point(6, 61);
            this.grpIncludeLinesArcs.Name = "grpIncludeLinesArcs";
            this.grpIncludeLinesArcs.Size = new System.Drawing.Size(281, 52);
            this.grpIncludeLinesArcs.TabIndex = 10;
            this.grpIncludeLinesArcs.TabStop = false;
            this.grpIncludeLinesArcs.Text = "Incluir";
            // 
            // chkIncludeArcs
            // 
            this.chkIncludeArcs.AutoSize = true;
            this.chkIncludeArcs.Checked = true;
            this.chkIncludeArcs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeArcs.Location = new System.Drawing.Point(176, 22);
            this.chkIncludeArcs.Name = "chkIncludeArcs";
            this.chkIncludeArcs.Size = new System.Drawing.Size(53, 17);
            this.chkIncludeArcs.TabIndex = 4;
            this.chkIncludeArcs.Text = "Arcos";
            this.chkIncludeArcs.UseVisualStyleBackColor = true;
            // 
            // chkIncludeLines
            // 
            this.chkIncludeLines.AutoSize = true;
            this.chkIncludeLines.Checked = true;
            this.chkIncludeLines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeLines.Location = new System.Drawing.Point(57, 22);
            this.chkIncludeLines.Name = "chkIncludeLines";
            this.chkIncludeLines.Size = new System.Drawing.Size(59, 17);
            this.chkIncludeLines.TabIndex = 3;
            this.chkIncludeLines.Text = "Líneas";
            this.chkIncludeLines.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.numLineWidth);
            this.groupBox3.Controls.Add(this.grpOutlineColor);
            this.groupBox3.Controls.Add(this.chkDrawOutline);
            this.groupBox3.Location = new System.Drawing.Point(6, 115);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(281, 154);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Línea";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(156, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Grosor:";
            // 
            // numLineWidth
            // 
            this.numLineWidth.DecimalPlaces = 1;
            this.numLineWidth.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numLineWidth.Location = new System.Drawing.Point(203, 17);
            this.numLineWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLineWidth.Name = "numLineWidth";
            this.numLineWidth.Size = new System.Drawing.Size(48, 20);
            this.numLineWidth.TabIndex = 10;
            this.numLineWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // grpOutlineColor
            // 
            this.grpOutlineColor.Controls.Add(this.label6);
            this.grpOutlineColor.Controls.Add(this.label7);
            this.grpOutlineColor.Controls.Add(this.numLineOpacity);
            this.grpOutlineColor.Controls.Add(this.btnDefineLineColor);
            this.grpOutlineColor.Controls.Add(this.pboxLineColor);
            this.grpOutlineColor.Controls.Add(this.rbtnLineDefineColor);
            this.grpOutlineColor.Controls.Add(this.rbtnLineColorByObject);
            this.grpOutlineColor.Controls.Add(this.rbtnLineColorByLayer);
            this.grpOutlineColor.Location = new System.Drawing.Point(4, 38);
            this.grpOutlineColor.Name = "grpOutlineColor";
            this.grpOutlineColor.Size = new System.Drawing.Size(272, 110);
            this.grpOutlineColor.TabIndex = 4;
            this.grpOutlineColor.TabStop = false;
            this.grpOutlineColor.Text = "Color";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(199, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "%";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(88, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Opacidad:";
            // 
            // numLineOpacity
            // 
            this.numLineOpacity.Location = new System.Drawing.Point(145, 81);
            this.numLineOpacity.Name = "numLineOpacity";
            this.numLineOpacity.Size = new System.Drawing.Size(48, 20);
            this.numLineOpacity.TabIndex = 7;
            this.numLineOpacity.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // btnDefineLineColor
            // 
            this.btnDefineLineColor.Location = new System.Drawing.Point(215, 55);
            this.btnDefineLineColor.Name = "btnDefineLineColor";
            this.btnDefineLineColor.Size = new System.Drawing.Size(51, 23);
            this.btnDefineLineColor.TabIndex = 5;
            this.btnDefineLineColor.Text = "Color...";
            this.btnDefineLineColor.UseVisualStyleBackColor = true;
            this.btnDefineLineColor.Click += new System.EventHandler(this.btnDefineLineColor_Click);
            // 
            // pboxLineColor
            // 
            this.pboxLineColor.BackColor = System.Drawing.Color.Black;
            this.pboxLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxLineColor.Location = new System.Drawing.Point(185, 59);
            this.pboxLineColor.Name = "pboxLineColor";
            this.pboxLineColor.Size = new System.Drawing.Size(22, 16);
            this.pboxLineColor.TabIndex = 4;
            this.pboxLineColor.TabStop = false;
            // 
            // rbtnLineDefineColor
            // 
            this.rbtnLineDefineColor.AutoSize = true;
            this.rbtnLineDefineColor.Location = new System.Drawing.Point(63, 58);
            this.rbtnLineDefineColor.Name = "rbtnLineDefineColor";
            this.rbtnLineDefineColor.Size = new System.Drawing.Size(113, 17);
            this.rbtnLineDefineColor.TabIndex = 2;
            this.rbtnLineDefineColor.Text = "Usar color definido";
            this.rbtnLineDefineColor.UseVisualStyleBackColor = true;
            // 
            // rbtnLineColorByObject
            // 
            this.rbtnLineColorByObject.AutoSize = true;
            this.rbtnLineColorByObject.Checked = true;
            this.rbtnLineColorByObject.Location = new System.Drawing.Point(63, 12);
            this.rbtnLineColorByObject.Name = "rbtnLineColorByObject";
            this.rbtnLineColorByObject.Size = new System.Drawing.Size(120, 17);
            this.rbtnLineColorByObject.TabIndex = 1;
            this.rbtnLineColorByObject.TabStop = true;
            this.rbtnLineColorByObject.Text = "Usar color de objeto";
            this.rbtnLineColorByObject.UseVisualStyleBackColor = true;
            // 
            // rbtnLineColorByLayer
            // 
            this.rbtnLineColorByLayer.AutoSize = true;
            this.rbtnLineColorByLayer.Location = new System.Drawing.Point(63, 35);
            this.rbtnLineColorByLayer.Name = "rbtnLineColorByLayer";
            this.rbtnLineColorByLayer.Size = new System.Drawing.Size(111, 17);
            this.rbtnLineColorByLayer.TabIndex = 0;
            this.rbtnLineColorByLayer.Text = "Usar color vigente";
            this.rbtnLineColorByLayer.UseVisualStyleBackColor = true;
            // 
            // chkDrawOutline
            // 
            this.chkDrawOutline.AutoSize = true;
            this.chkDrawOutline.Checked = true;
            this.chkDrawOutline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDrawOutline.Location = new System.Drawing.Point(23, 19);
            this.chkDrawOutline.Name = "chkDrawOutline";
            this.chkDrawOutline.Size = new System.Drawing.Size(86, 17);
            this.chkDrawOutline.TabIndex = 2;
            this.chkDrawOutline.Text = "Dibujar línea";
            this.chkDrawOutline.UseVisualStyleBackColor = true;
            this.chkDrawOutline.CheckedChanged += new System.EventHandler(this.chkDrawOutline_CheckedChanged);
            // 
            // grpExportPoly
            // 
            this.grpExportPoly.Controls.Add(this.chkOpenPolygon);
            this.grpExportPoly.Controls.Add(this.chkClosedPolygon);
            this.grpExportPoly.Location = new System.Drawing.Point(6, 6);
            this.grpExportPoly.Name = "grpExportPoly";
            this.grpExportPoly.Size = new System.Drawing.Size(281, 52);
            this.grpExportPoly.TabIndex = 8;
            this.grpExportPoly.TabStop = false;
            this.grpExportPoly.Text = "Exportar polígonos";
            // 
            // chkOpenPolygon
            // 
            this.chkOpenPolygon.AutoSize = true;
            this.chkOpenPolygon.Checked = true;
            this.chkOpenPolygon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOpenPolygon.Location = new System.Drawing.Point(176, 22);
            this.chkOpenPolygon.Name = "chkOpenPolygon";
            this.chkOpenPolygon.Size = new System.Drawing.Size(64, 17);
            this.chkOpenPolygon.TabIndex = 4;
            this.chkOpenPolygon.Text = "Abiertos";
            this.chkOpenPolygon.UseVisualStyleBackColor = true;
            this.chkOpenPolygon.CheckedChanged += new System.EventHandler(this.chkOpenPolygon_CheckedChanged);
            // 
            // chkClosedPolygon
            // 
            this.chkClosedPolygon.AutoSize = true;
            this.chkClosedPolygon.Checked = true;
            this.chkClosedPolygon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClosedPolygon.Location = new System.Drawing.Point(57, 22);
            this.chkClosedPolygon.Name = "chkClosedPolygon";
            this.chkClosedPolygon.Size = new System.Drawing.Size(68, 17);
            this.chkClosedPolygon.TabIndex = 3;
            this.chkClosedPolygon.Text = "Cerrados";
            this.chkClosedPolygon.UseVisualStyleBackColor = true;
            // 
            // grpFill
            // 
            this.grpFill.Controls.Add(this.grpFillColor);
            this.grpFill.Controls.Add(this.chkFillPolygon);
            this.grpFill.Location = new System.Drawing.Point(6, 270);
            this.grpFill.Name = "grpFill";
            this.grpFill.Size = new System.Drawing.Size(281, 154);
            this.grpFill.TabIndex = 2;
            this.grpFill.TabStop = false;
            this.grpFill.Text = "Relleno";
            // 
            // grpFillColor
            // 
            this.grpFillColor.Controls.Add(this.btnDefineFillColor);
            this.grpFillColor.Controls.Add(this.label5);
            this.grpFillColor.Controls.Add(this.label1);
            this.grpFillColor.Controls.Add(this.numFillOpacity);
            this.grpFillColor.Controls.Add(this.pboxFillColor);
            this.grpFillColor.Controls.Add(this.rbtnFillColorDefine);
            this.grpFillColor.Controls.Add(this.rbtnFillColorByObject);
            this.grpFillColor.Controls.Add(this.rbtnFillColorByLayer);
            this.grpFillColor.Enabled = false;
            this.grpFillColor.Location = new System.Drawing.Point(4, 38);
            this.grpFillColor.Name = "grpFillColor";
            this.grpFillColor.Size = new System.Drawing.Size(272, 109);
            this.grpFillColor.TabIndex = 4;
            this.grpFillColor.TabStop = false;
            this.grpFillColor.Text = "Color";
            // 
            // btnDefineFillColor
            // 
            this.btnDefineFillColor.Location = new System.Drawing.Point(215, 55);
            this.btnDefineFillColor.Name = "btnDefineFillColor";
            this.btnDefineFillColor.Size = new System.Drawing.Size(51, 23);
            this.btnDefineFillColor.TabIndex = 7;
            this.btnDefineFillColor.Text = "Color...";
            this.btnDefineFillColor.UseVisualStyleBackColor = true;
            this.btnDefineFillColor.Click += new System.EventHandler(this.btnDefineFillColor_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(199, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "%";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(78, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Opacidad:";
            // 
            // numFillOpacity
            // 
            this.numFillOpacity.Location = new System.Drawing.Point(145, 83);
            this.numFillOpacity.Name = "numFillOpacity";
            this.numFillOpacity.Size = new System.Drawing.Size(48, 20);
            this.numFillOpacity.TabIndex = 4;
            this.numFillOpacity.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // pboxFillColor
            // 
            this.pboxFillColor.BackColor = System.Drawing.Color.White;
            this.pboxFillColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxFillColor.Location = new System.Drawing.Point(184, 59);
            this.pboxFillColor.Name = "pboxFillColor";
            this.pboxFillColor.Size = new System.Drawing.Size(22, 16);
            this.pboxFillColor.TabIndex = 3;
            this.pboxFillColor.TabStop = false;
            // 
            // rbtnFillColorDefine
            // 
            this.rbtnFillColorDefine.AutoSize = true;
            this.rbtnFillColorDefine.Location = new System.Drawing.Point(64, 58);
            this.rbtnFillColorDefine.Name = "rbtnFillColorDefine";
            this.rbtnFillColorDefine.Size = new System.Drawing.Size(113, 17);
            this.rbtnFillColorDefine.TabIndex = 2;
            this.rbtnFillColorDefine.Text = "Usar color definido";
            this.rbtnFillColorDefine.UseVisualStyleBackColor = true;
            // 
            // rbtnFillColorByObject
            // 
            this.rbtnFillColorByObject.AutoSize = true;
            this.rbtnFillColorByObject.Checked = true;
            this.rbtnFillColorByObject.Location = new System.Drawing.Point(63, 12);
            this.rbtnFillColorByObject.Name = "rbtnFillColorByObject";
            this.rbtnFillColorByObject.Size = new System.Drawing.Size(120, 17);
            this.rbtnFillColorByObject.TabIndex = 1;
            this.rbtnFillColorByObject.TabStop = true;
            this.rbtnFillColorByObject.Text = "Usar color de objeto";
            this.rbtnFillColorByObject.UseVisualStyleBackColor = true;
            // 
            // rbtnFillColorByLayer
            // 
            this.rbtnFillColorByLayer.AutoSize = true;
            this.rbtnFillColorByLayer.Location = new System.Drawing.Point(64, 35);
            this.rbtnFillColorByLayer.Name = "rbtnFillColorByLayer";
            this.rbtnFillColorByLayer.Size = new System.Drawing.Size(111, 17);
            this.rbtnFillColorByLayer.TabIndex = 0;
            this.rbtnFillColorByLayer.Text = "Usar color vigente";
            this.rbtnFillColorByLayer.UseVisualStyleBackColor = true;
            // 
            // chkFillPolygon
            // 
            this.chkFillPolygon.AutoSize = true;
            this.chkFillPolygon.Location = new System.Drawing.Point(23, 19);
            this.chkFillPolygon.Name = "chkFillPolygon";
            this.chkFillPolygon.Size = new System.Drawing.Size(92, 17);
            this.chkFillPolygon.TabIndex = 2;
            this.chkFillPolygon.Text = "Aplicar relleno";
            this.chkFillPolygon.UseVisualStyleBackColor = true;
            this.chkFillPolygon.CheckedChanged += new System.EventHandler(this.chkFillPolygon_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.txbName);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.txbDescription);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.grpHemisphere);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(293, 427);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Datos";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 13);
            this.label13.TabIndex = 31;
            this.label13.Text = "Nombre:";
            // 
            // txbName
            // 
            this.txbName.Location = new System.Drawing.Point(80, 12);
            this.txbName.Name = "txbName";
            this.txbName.Size = new System.Drawing.Size(202, 20);
            this.txbName.TabIndex = 30;
            this.txbName.Text = "Polígonos";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Descripción:";
            // 
            // txbDescription
            // 
            this.txbDescription.Location = new System.Drawing.Point(80, 38);
            this.txbDescription.Name = "txbDescription";
            this.txbDescription.Size = new System.Drawing.Size(202, 20);
            this.txbDescription.TabIndex = 28;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.label9);
            this.groupBox8.Controls.Add(this.ntxOffsetY);
            this.groupBox8.Controls.Add(this.ntxbOffsetX);
            this.groupBox8.Location = new System.Drawing.Point(6, 375);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(280, 46);
            this.groupBox8.TabIndex = 27;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Offset vértices";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(153, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Y:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(35, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "X:";
            // 
            // ntxOffsetY
            // 
            this.ntxOffsetY.AllowNegative = true;
            this.ntxOffsetY.AllowZero = true;
            this.ntxOffsetY.DecimalPlaces = 0;
            this.ntxOffsetY.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxOffsetY.DoubleValue = 0D;
            this.ntxOffsetY.Format = "0.0000";
            this.ntxOffsetY.IntValue = 0;
            this.ntxOffsetY.Location = new System.Drawing.Point(176, 19);
            this.ntxOffsetY.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntxOffsetY.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, -2147483648 });
            this.ntxOffsetY.Name = "ntxOffsetY";
            this.ntxOffsetY.Size = new System.Drawing.Size(65, 20);
            this.ntxOffsetY.TabIndex = 1;
            this.ntxOffsetY.Text = "0.0000";
            this.ntxOffsetY.ValidNumber = false;
            // 
            // ntxbOffsetX
            // 
            this.ntxbOffsetX.AllowNegative = true;
            this.ntxbOffsetX.AllowZero = true;
            this.ntxbOffsetX.DecimalPlaces = 0;
            this.ntxbOffsetX.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbOffsetX.DoubleValue = 0D;
            this.ntxbOffsetX.Format = "0.0000";
            this.ntxbOffsetX.IntValue = 0;
            this.ntxbOffsetX.Location = new System.Drawing.Point(58, 19);
            this.ntxbOffsetX.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntxbOffsetX.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, -2147483648 });
            this.ntxbOffsetX.Name = "ntxbOffsetX";
            this.ntxbOffsetX.Size = new System.Drawing.Size(65, 20);
            this.ntxbOffsetX.TabIndex = 0;
            this.ntxbOffsetX.Text = "0.0000";
            this.ntxbOffsetX.ValidNumber = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnSelectGrid);
            this.groupBox5.Controls.Add(this.lblGrid);
            this.groupBox5.Controls.Add(this.numUTMZone);
            this.groupBox5.Controls.Add(this.btnZoneUTMCalc);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(8, 64);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(275, 108);
            this.groupBox5.TabIndex = 26;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sistema de coordenadas";
            // 
            // btnSelectGrid
            // 
            this.btnSelectGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectGrid.Location = new System.Drawing.Point(37, 42);
            this.btnSelectGrid.Name = "btnSelectGrid";
            this.btnSelectGrid.Size = new System.Drawing.Size(216, 26);
            this.btnSelectGrid.TabIndex = 28;
            this.btnSelectGrid.Text = "Seleccione sistema de coordenadas...";
            this.btnSelectGrid.UseVisualStyleBackColor = true;
            this.btnSelectGrid.Click += new System.EventHandler(this.btnSelectGrid_Click);
            // 
            // lblGrid
            // 
            this.lblGrid.Location = new System.Drawing.Point(8, 70);
            this.lblGrid.Name = "lblGrid";
            this.lblGrid.Size = new System.Drawing.Size(259, 27);
            this.lblGrid.TabIndex = 27;
            this.lblGrid.Text = "label3";
            this.lblGrid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numUTMZone
            // 
            this.numUTMZone.Location = new System.Drawing.Point(82, 16);
            this.numUTMZone.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numUTMZone.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUTMZone.Name = "numUTMZone";
            this.numUTMZone.Size = new System.Drawing.Size(38, 20);
            this.numUTMZone.TabIndex = 19;
            this.numUTMZone.Value = new decimal(new int[] { 14, 0, 0, 0 });
            this.numUTMZone.ValueChanged += new System.EventHandler(this.numUTMZone_ValueChanged);
            // 
            // btnZoneUTMCalc
            // 
            this.btnZoneUTMCalc.Location = new System.Drawing.Point(135, 13);
            this.btnZoneUTMCalc.Name = "btnZoneUTMCalc";
            this.btnZoneUTMCalc.Size = new System.Drawing.Size(130, 26);
            this.btnZoneUTMCalc.TabIndex = 18;
            this.btnZoneUTMCalc.Text = "Calcular zona UTM...";
            this.btnZoneUTMCalc.UseVisualStyleBackColor = true;
            this.btnZoneUTMCalc.Click += new System.EventHandler(this.btnZoneUTMCalc_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Zona UTM:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.ntxbMaxSegLength);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.numDeflectionAngle);
            this.groupBox7.Location = new System.Drawing.Point(7, 284);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(280, 85);
            this.groupBox7.TabIndex = 16;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Trazado de curvas";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(153, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Longitud máxima de segmento:";
            // 
            // ntxbMaxSegLength
            // 
            this.ntxbMaxSegLength.AllowNegative = true;
            this.ntxbMaxSegLength.AllowZero = true;
            this.ntxbMaxSegLength.DecimalPlaces = 2;
            this.ntxbMaxSegLength.DecimalValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.ntxbMaxSegLength.DoubleValue = 20D;
            this.ntxbMaxSegLength.Format = "0.00";
            this.ntxbMaxSegLength.IntValue = 20;
            this.ntxbMaxSegLength.Location = new System.Drawing.Point(193, 19);
            this.ntxbMaxSegLength.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntxbMaxSegLength.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ntxbMaxSegLength.Name = "ntxbMaxSegLength";
            this.ntxbMaxSegLength.Size = new System.Drawing.Size(47, 20);
            this.ntxbMaxSegLength.TabIndex = 2;
            this.ntxbMaxSegLength.Text = "20.00";
            this.ntxbMaxSegLength.ValidNumber = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Angulo de deflexión máxima:";
            // 
            // numDeflectionAngle
            // 
            this.numDeflectionAngle.Location = new System.Drawing.Point(194, 55);
            this.numDeflectionAngle.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numDeflectionAngle.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDeflectionAngle.Name = "numDeflectionAngle";
            this.numDeflectionAngle.Size = new System.Drawing.Size(46, 20);
            this.numDeflectionAngle.TabIndex = 0;
            this.numDeflectionAngle.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // grpHemisphere
            // 
            this.grpHemisphere.Controls.Add(this.rbtnSouthHem);
            this.grpHemisphere.Controls.Add(this.rbtnNorthHem);
            this.grpHemisphere.Location = new System.Drawing.Point(7, 178);
            this.grpHemisphere.Name = "grpHemisphere";
            this.grpHemisphere.Size = new System.Drawing.Size(276, 49);
            this.grpHemisphere.TabIndex = 15;
            this.grpHemisphere.TabStop = false;
            this.grpHemisphere.Text = "Hemisferio";
            // 
            // rbtnSouthHem
            // 
            this.rbtnSouthHem.AutoSize = true;
            this.rbtnSouthHem.Location = new System.Drawing.Point(155, 17);
            this.rbtnSouthHem.Name = "rbtnSouthHem";
            this.rbtnSouthHem.Size = new System.Drawing.Size(41, 17);
            this.rbtnSouthHem.TabIndex = 1;
            this.rbtnSouthHem.TabStop = true;
            this.rbtnSouthHem.Text = "Sur";
            this.rbtnSouthHem.UseVisualStyleBackColor = true;
            // 
            // rbtnNorthHem
            // 
            this.rbtnNorthHem.AutoSize = true;
            this.rbtnNorthHem.Checked = true;
            this.rbtnNorthHem.Location = new System.Drawing.Point(34, 17);
            this.rbtnNorthHem.Name = "rbtnNorthHem";
            this.rbtnNorthHem.Size = new System.Drawing.Size(51, 17);
            this.rbtnNorthHem.TabIndex = 0;
            this.rbtnNorthHem.TabStop = true;
            this.rbtnNorthHem.Text = "Norte";
            this.rbtnNorthHem.UseVisualStyleBackColor = true;
            this.rbtnNorthHem.CheckedChanged += new System.EventHandler(this.rbtnNorthHem_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnUnitsFeet);
            this.groupBox1.Controls.Add(this.rbtnUnitsMeters);
            this.groupBox1.Location = new System.Drawing.Point(6, 233);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 45);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Unidades";
            // 
            // rbtnUnitsFeet
            // 
            this.rbtnUnitsFeet.AutoSize = true;
            this.rbtnUnitsFeet.Location = new System.Drawing.Point(158, 19);
            this.rbtnUnitsFeet.Name = "rbtnUnitsFeet";
            this.rbtnUnitsFeet.Size = new System.Drawing.Size(45, 17);
            this.rbtnUnitsFeet.TabIndex = 1;
            this.rbtnUnitsFeet.Text = "Pies";
            this.rbtnUnitsFeet.UseVisualStyleBackColor = true;
            // 
            // rbtnUnitsMeters
            // 
            this.rbtnUnitsMeters.AutoSize = true;
            this.rbtnUnitsMeters.Checked = true;
            this.rbtnUnitsMeters.Location = new System.Drawing.Point(37, 19);
            this.rbtnUnitsMeters.Name = "rbtnUnitsMeters";
            this.rbtnUnitsMeters.Size = new System.Drawing.Size(57, 17);
            this.rbtnUnitsMeters.TabIndex = 0;
            this.rbtnUnitsMeters.TabStop = true;
            this.rbtnUnitsMeters.Text = "Metros";
            this.rbtnUnitsMeters.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(215, 471);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 26);
            this.btnHelp.TabIndex = 14;
            this.btnHelp.Text = "Ayuda...";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(128, 471);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(38, 471);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(72, 26);
            this.btnAccept.TabIndex = 12;
            this.btnAccept.Text = "Aceptar";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // frmExportPolygonsToGEOptions
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(321, 509);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportPolygonsToGEOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportar polígonos a Google Earth";
            this.Load += new System.EventHandler(this.frmExportPolygonsToGE_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.grpIncludeLinesArcs.ResumeLayout(false);
            this.grpIncludeLinesArcs.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLineWidth)).EndInit();
            this.grpOutlineColor.ResumeLayout(false);
            this.grpOutlineColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLineOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxLineColor)).EndInit();
            this.grpExportPoly.ResumeLayout(false);
            this.grpExportPoly.PerformLayout();
            this.grpFill.ResumeLayout(false);
            this.grpFill.PerformLayout();
            this.grpFillColor.ResumeLayout(false);
            this.grpFillColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFillOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxFillColor)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).EndInit();
            this.grpHemisphere.ResumeLayout(false);
            this.grpHemisphere.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
