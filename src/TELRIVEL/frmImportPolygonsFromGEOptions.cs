/*
 * A Windows Forms dialog that gathers options for importing polygons from a KML file: which
 * polygons to take (closed, open), fill and outline drawing, polyline kind, units, KML source and
 * coordinate system. On accept it validates the choices, opens a frmKmlTree for the user to pick
 * nodes, then builds LispString from this form's options followed by the tree's own LispString.
 * The fields m_EPSG, m_gridName and m_countryName hold the chosen coordinate system and are kept
 * in step by the grid picker, the UTM zone box and the hemisphere buttons. Grid and source
 * settings are read from AppConfig.cfg when the dialog is built and written back only after a
 * successful import.
 */
namespace TELRIVEL {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.OleDb;
    using ICSharpCode.SharpZipLib.Zip;
    using AMS.Profile;

    public class frmImportPolygonsFromGEOptions:System.Windows.Forms.Form {
        /// <summary>
        /// Result for the caller; assigned only by SetLispString after the tree dialog returns OK,
        /// so it stays null when the user cancels.
        /// </summary>
        private string _lispString;
        /// <summary>
        /// Coordinate-system code handed to frmKmlTree; values 32601–32660 and 32701–32760 make the
        /// UTM zone and hemisphere controls active.
        /// </summary>
        private int m_EPSG;
        private string m_gridName;
        private string m_countryName;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpFill;
        private System.Windows.Forms.CheckBox chkKeepFillColor;
        private System.Windows.Forms.CheckBox chkFillPolygon;
        private System.Windows.Forms.GroupBox grpLine;
        private System.Windows.Forms.CheckBox chkKeepOutlineColor;
        private System.Windows.Forms.CheckBox chkDrawOutline;
        private System.Windows.Forms.GroupBox grpPolyType;
        private System.Windows.Forms.CheckBox chkbVtxElevation;
        private System.Windows.Forms.RadioButton rbtnDraw3dPoly;
        private System.Windows.Forms.RadioButton rbtnDrawHeavyPoly;
        private System.Windows.Forms.RadioButton rbtnDrawLwPoly;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkOpenPolygon;
        private System.Windows.Forms.CheckBox chkClosedPolygon;
        private System.Windows.Forms.GroupBox grpImpData;
        private System.Windows.Forms.RadioButton rbtnImpDataFromGE;
        private System.Windows.Forms.RadioButton rbtnSelectKMLFile;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtnUnitsFeet;
        private System.Windows.Forms.RadioButton rbtnUnitsMeters;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnSelectGrid;
        private System.Windows.Forms.Label lblGrid;
        private System.Windows.Forms.NumericUpDown numUTMZone;
        private System.Windows.Forms.Button btnZoneUTMCalc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpHemisphere;
        private System.Windows.Forms.RadioButton rbtnSouthHem;
        private System.Windows.Forms.RadioButton rbtnNorthHem;
        private Interface _appGE;

        /// <summary>
        /// Order matters: controls must exist before RestoreSettings writes to them, and the fields
        /// must be restored before SetGridInfo reads m_EPSG. SetGridInfo may change numUTMZone and
        /// the hemisphere buttons, which fires their handlers and can rewrite m_gridName and m_EPSG
        /// through Functions.SetWGS84Data.
        /// </summary>
        public frmImportPolygonsFromGEOptions(Interface appGE) {
            InitializeComponent();
            Functions.InitHelp();
            _appGE = appGE;
            RestoreSettings();
            SetGridInfo();
        }

        public string LispString {
            get { return _lispString; }
            set { _lispString = value; }
        }

        private void btnAccept_Click(object sender, System.EventArgs e) {

            // At least one polygon kind must be chosen, or the tree would have nothing to select.
            if (!chkClosedPolygon.Checked && !chkOpenPolygon.Checked)
            {
                MessageBox.Show("Seleccione tipo de polígono a importar (cerrado y/o abierto)", "Mensaje CivilCAD", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A closed polygon needs something visible, either an outline or a fill; open-only
            // imports skip this check.
            if (chkClosedPolygon.Checked && !chkFillPolygon.Checked && !chkDrawOutline.Checked)
            {
                MessageBox.Show("Seleccione opción dibujar línea de contorno y/o rellenar polígono cerrado.", "Mensaje CivilCAD", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            string kmlFileName;
            if (rbtnSelectKMLFile.Checked == true) {
                OpenFileDialog fd = new OpenFileDialog();
                fd.Title = "Seleccione archivo KML";
                fd.FileName = "";
                fd.Filter = "Archivo KML|*.kml";
                fd.FilterIndex = 1;
                if ( fd.ShowDialog() == DialogResult.OK) {
                    kmlFileName = fd.FileName;
                } else {
                    return;
                }
            } else {
                // An empty string here means the default file was not found.
                kmlFileName = _appGE.GetDefaultGEKmlFileName();
                if ( kmlFileName == "" ) {
                    MessageBox.Show("Archivo KML default de Google Earth no pudo ser encontrado.", "Mensaje CivilCAD", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Units are set on the shared interface object before the tree dialog is built.
            if (rbtnUnitsMeters.Checked == true) {
                _appGE.Units = "m";
            } else {
                _appGE.Units = "us-ft";
            }

            // Vertex elevation is passed only when its box is checked and enabled, and it is
            // enabled only while the 3DPOLY option is selected.
            frmKmlTree frmTree = new frmKmlTree(kmlFileName, chkClosedPolygon.Checked, chkOpenPolygon.Checked, false, chkbVtxElevation.Checked && chkbVtxElevation.Enabled, false, _appGE, m_EPSG );

            string title;
            if (chkOpenPolygon.Checked && chkClosedPolygon.Checked) {
                title = "Seleccione polígonos cerrados y/o abiertos";
            } else {
                if (chkClosedPolygon.Checked) {
                    title = "Seleccione polígonos cerrados.";
                } else {
                    title = "Seleccione polígonos abiertos.";
                }
            }
            frmTree.FormTitle = title;

            frmTree.ShowDialog();
            // With no valid nodes the user is warned. With valid nodes but a non-OK result, this
            // dialog stays open and unchanged.
            if (frmTree.ValidNodesFound == true) {
                if (frmTree.DialogResult == DialogResult.OK) {
                    // With only open polygons chosen, outline drawing is forced on so the drawline
                    // flag in the string is 1.
                    if ( chkOpenPolygon.Checked && chkClosedPolygon.Checked == false && chkDrawOutline.Checked == false) {
                        chkDrawOutline.Checked = true;
                    }
                    SetLispString(frmTree);
                    SaveSettings();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            } else {
                MessageBox.Show("No se encontraron polígonos válidos en archivo KML.", "Mensaje CivilCAD", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // The tree form is closed if it is still alive; the Dispose below runs on every
                // path that reaches it.
                if (frmTree.IsDisposed == false) {
                    frmTree.Close();
                }
            }
            frmTree.Dispose();
        }

        /// <summary>
        /// Builds a LISP-style list of flags. Each checkbox flag is 1 only if the box is both
        /// checked and enabled, and Enabled also reads false when a parent group is disabled.
        /// Example: fill on, keep fill off, outline on, keep outline off, LWPOLYLINE, meters gives
        /// "(1  0 1 0 1 1 " followed by the tree's string and ")".
        /// </summary>
        private void SetLispString(frmKmlTree f) {
            LispString = "(";
            // fill yes, no
            LispString = LispString + (chkFillPolygon.Checked == true && chkFillPolygon.Enabled == true? "1 " : "0");
            // keepfillcolor 1 keep, 0 don't keep
            LispString = LispString + (chkKeepFillColor.Checked == true && chkKeepFillColor.Enabled == true? " 1" : " 0");
            // drawline 1 keep, 0 don't keep
            LispString = LispString + (chkDrawOutline.Checked == true && chkDrawOutline.Enabled == true? " 1" : " 0");
            // keeplinecolor 1 keep, 0 don't keep
            LispString = LispString + (chkKeepOutlineColor.Checked == true && chkKeepOutlineColor.Enabled == true? " 1" : " 0");
            // polytype: 1 LWPolyline, 2  POLYLINE, 3 3DPOLY
            if (rbtnDrawLwPoly.Checked == true) {
                LispString = LispString + " 1";
            } else if (rbtnDrawHeavyPoly.Checked == true) {
                LispString = LispString + " 2";
            } else {
                LispString = LispString + " 3";
            }
            // IsUnitMeters 1 meters, 0 feet
            LispString = LispString + (rbtnUnitsMeters.Checked == true ? " 1 " : " 0 ");
            
            // The tree's part follows the unit flag, separated by the trailing space of the unit
            // token.
            LispString = LispString + f.LispString + ")";
        }

        /// <summary>
        /// Fill options apply only to closed polygons, so the whole fill group follows that box.
        /// </summary>
        private void chkClosedPolygon_CheckedChanged(object sender, System.EventArgs e) {
            grpFill.Enabled = chkClosedPolygon.Checked;
        }

        private void chkOpenPolygon_CheckedChanged(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Keeping the fill colour has a meaning only when filling is on.
        /// </summary>
        private void chkFillPolygon_CheckedChanged(object sender, System.EventArgs e) {
            chkKeepFillColor.Enabled = chkFillPolygon.Checked;
        }

        private void chkDrawOutline_CheckStateChanged(object sender, System.EventArgs e) {
            chkKeepOutlineColor.Enabled = chkDrawOutline.Checked;
        }

        /// <summary>
        /// Vertex elevations are offered only for 3D polylines.
        /// </summary>
        private void rbtnDraw3dPoly_CheckedChanged(object sender, System.EventArgs e) {
            chkbVtxElevation.Enabled = rbtnDraw3dPoly.Checked;
        }

        private void btnHelp_Click(object sender, System.EventArgs e) {
            Help.ShowHelp(this, Functions.helpProv.HelpNamespace,
                HelpNavigator.TopicId, "3090");
        }

        /// <summary>
        /// Saves the grid and source choices to AppConfig.cfg in the application folder. Errors are
        /// swallowed, so a failed write does not block the import.
        /// </summary>
        private void SaveSettings() {
            try {
                Xml xmlProfile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                xmlProfile.SetValue("GridDatum", "EPSG" , m_EPSG);
                xmlProfile.SetValue("GridDatum", "GridName", m_gridName);
                xmlProfile.SetValue("GridDatum", "CountryName", m_countryName);
                xmlProfile.SetValue("GridDatum", "DatumUnitsMeters", rbtnUnitsMeters.Checked);
                xmlProfile.SetValue("GridDatum", "DatumUnitsFeet", rbtnUnitsFeet.Checked);
                xmlProfile.SetValue("ImportObjectsFromGE", "DatumReadFromGEKMLFile", rbtnImpDataFromGE.Checked);
                xmlProfile.SetValue("ImportObjectsFromGE", "DatumSelectKMLFile", rbtnSelectKMLFile.Checked);
            } catch {}
        }

        /// <summary>
        /// Values are read in a fixed order inside one try block. A missing or unparseable entry
        /// throws and skips every later one (Int32.Parse and Boolean.Parse throw on null), leaving
        /// the designer defaults for those.
        /// </summary>
        private void RestoreSettings() {
            try {
                Profile profile;
                profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                m_EPSG = Int32.Parse((string)profile.GetValue("GridDatum", "EPSG"));
                m_gridName = (string)profile.GetValue("GridDatum", "GridName");
                m_countryName = (string)profile.GetValue("GridDatum", "CountryName");
                rbtnUnitsMeters.Checked = Boolean.Parse((string)profile.GetValue("GridDatum", "DatumUnitsMeters"));
                rbtnUnitsFeet.Checked = Boolean.Parse((string)profile.GetValue("GridDatum", "DatumUnitsFeet"));
                rbtnImpDataFromGE.Checked = Boolean.Parse((string)profile.GetValue("ImportObjectsFromGE", "DatumReadFromGEKMLFile"));
                rbtnSelectKMLFile.Checked = Boolean.Parse((string)profile.GetValue("ImportObjectsFromGE", "DatumSelectKMLFile"));
            } catch {}
        }

        /// <summary>
        /// On OK the three grid fields are replaced together, then SetGridInfo syncs the UTM
        /// controls with the new code.
        /// </summary>
        private void btnSelectGrid_Click(object sender, System.EventArgs e) {
            frmSelectGridDatum fd;
            fd = new frmSelectGridDatum();
            fd.ShowDialog();
            if ( fd.DialogResult == DialogResult.OK ) {
                m_gridName = fd.m_gridName;
                m_EPSG = fd.m_EPSG;
                m_countryName = fd.m_countryName;
                lblGrid.Text = m_countryName + ", " + m_gridName;
                SetGridInfo();
            }
            fd.Dispose();
        }

        /// <summary>
        /// The label is written as "country, grid".
        /// </summary>
        private void frmImportPolygonsFromGEOptions_Load(object sender, System.EventArgs e) {
            lblGrid.Text = m_countryName + ", " + m_gridName;
        }

        /// <summary>
        /// True for the WGS 84 UTM codes: north zones 32601–32660 and south zones 32701–32760. For
        /// example, 32614 gives true and 4326 gives false.
        /// </summary>
        private bool IsWGS84(int EPSG) {
            if ( (EPSG >= 32601 &&  EPSG <= 32660)  || (EPSG >= 32701 &&  EPSG <= 32760)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Derives zone and hemisphere from the code: 32614 gives zone 14 north, and 32719 gives
        /// zone 19 south. For any other code the UTM controls are disabled and the zone value is
        /// left as it was.
        /// </summary>
        private void SetGridInfo() {
            lblGrid.Text = m_countryName + ", " + m_gridName;
            if ( IsWGS84(m_EPSG)) {
                numUTMZone.Enabled = true;
                btnZoneUTMCalc.Enabled = true;
                grpHemisphere.Enabled = true;
                if ( m_EPSG >= 32601 &&  m_EPSG <= 32660) {
                    numUTMZone.Value = m_EPSG - 32600;
                    rbtnSouthHem.Checked = false;
                    rbtnNorthHem.Checked = true;
                } else {
                    numUTMZone.Value = m_EPSG - 32700;
                    rbtnSouthHem.Checked = true;
                    rbtnNorthHem.Checked = false;
                }
            } else {
                numUTMZone.Enabled = false;
                btnZoneUTMCalc.Enabled = false;
                grpHemisphere.Enabled = false;
            }
        }

        /// <summary>
        /// Recomputes the grid name and code for the new zone, using the current hemisphere.
        /// </summary>
        private void numUTMZone_ValueChanged(object sender, System.EventArgs e) {
            Functions.SetWGS84Data((int)numUTMZone.Value, rbtnSouthHem.Checked, ref m_gridName, ref m_EPSG);
            lblGrid.Text = m_countryName + ", " + m_gridName;
        }

        /// <summary>
        /// Only the north button has a handler. Both buttons share a group, so switching either way
        /// fires this event, and !rbtnNorthHem.Checked gives the south flag.
        /// </summary>
        private void rbtnNorthHem_CheckedChanged(object sender, System.EventArgs e) {
            Functions.SetWGS84Data((int)numUTMZone.Value, !rbtnNorthHem.Checked, ref m_gridName, ref m_EPSG);
            lblGrid.Text = m_countryName + ", " + m_gridName;
        }

        /// <summary>
        /// Setting the zone fires numUTMZone_ValueChanged, which updates the grid fields, but only
        /// when the value actually changes.
        /// </summary>
        private void btnZoneUTMCalc_Click(object sender, System.EventArgs e) {
            frmUTMZoneCalc fd = new frmUTMZoneCalc();
            if ( fd.ShowDialog() == DialogResult.OK ) {
                numUTMZone.Value = fd._utmZone;
            }
            fd.Dispose();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. AcceptButton routes Enter through btnAccept_Click's checks, btnCancel
        /// closes the dialog through its DialogResult with no handler, and the zone box is limited
        /// to 1–60 with a default of 14.
        /// </summary>
        private void InitializeComponent() 
		{
            this.grpFill = new System.Windows.Forms.GroupBox();
            this.chkKeepFillColor = new System.Windows.Forms.CheckBox();
            this.chkFillPolygon = new System.Windows.Forms.CheckBox();
            this.grpLine = new System.Windows.Forms.GroupBox();
            this.chkKeepOutlineColor = new System.Windows.Forms.CheckBox();
            this.chkDrawOutline = new System.Windows.Forms.CheckBox();
            this.grpPolyType = new System.Windows.Forms.GroupBox();
            this.chkbVtxElevation = new System.Windows.Forms.CheckBox();
            this.rbtnDraw3dPoly = new System.Windows.Forms.RadioButton();
            this.rbtnDrawHeavyPoly = new System.Windows.Forms.RadioButton();
            this.rbtnDrawLwPoly = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkOpenPolygon = new System.Windows.Forms.CheckBox();
            this.chkClosedPolygon = new System.Windows.Forms.CheckBox();
            this.grpImpData = new System.Windows.Forms.GroupBox();
            this.rbtnSelectKMLFile = new System.Windows.Forms.RadioButton();
            this.rbtnImpDataFromGE = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnUnitsFeet = new System.Windows.Forms.RadioButton();
            this.rbtnUnitsMeters = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpHemisphere = new System.Windows.Forms.GroupBox();
            this.rbtnSouthHem = new System.Windows.Forms.RadioButton();
            this.rbtnNorthHem = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.numUTMZone = new System.Windows.Forms.NumericUpDown();
            this.btnZoneUTMCalc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSelectGrid = new System.Windows.Forms.Button();
            this.lblGrid = new System.Windows.Forms.Label();
            this.grpFill.SuspendLayout();
            this.grpLine.SuspendLayout();
            this.grpPolyType.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpImpData.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpHemisphere.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFill
            // 
            this.grpFill.Controls.Add(this.chkKeepFillColor);
            this.grpFill.Controls.Add(this.chkFillPolygon);
            this.grpFill.Location = new System.Drawing.Point(6, 141);
            this.grpFill.Name = "grpFill";
            this.grpFill.Size = new System.Drawing.Size(281, 71);
            this.grpFill.TabIndex = 2;
            this.grpFill.TabStop = false;
            this.grpFill.Text = "Relleno";
            // 
            // chkKeepFillColor
            // 
            this.chkKeepFillColor.AutoSize = true;
            this.chkKeepFillColor.Enabled = false;
            this.chkKeepFillColor.Location = new System.Drawing.Point(23, 42);
            this.chkKeepFillColor.Name = "chkKeepFillColor";
            this.chkKeepFillColor.Size = new System.Drawing.Size(220, 17);
            this.chkKeepFillColor.TabIndex = 3;
            this.chkKeepFillColor.Text = "Conservar color definido en Google Earth";
            this.chkKeepFillColor.UseVisualStyleBackColor = true;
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
            // grpLine
            // 
            this.grpLine.Controls.Add(this.chkKeepOutlineColor);
            this.grpLine.Controls.Add(this.chkDrawOutline);
            this.grpLine.Location = new System.Drawing.Point(6, 64);
            this.grpLine.Name = "grpLine";
            this.grpLine.Size = new System.Drawing.Size(281, 71);
            this.grpLine.TabIndex = 3;
            this.grpLine.TabStop = false;
            this.grpLine.Text = "Línea";
            // 
            // chkKeepOutlineColor
            // 
            this.chkKeepOutlineColor.AutoSize = true;
            this.chkKeepOutlineColor.Location = new System.Drawing.Point(23, 42);
            this.chkKeepOutlineColor.Name = "chkKeepOutlineColor";
            this.chkKeepOutlineColor.Size = new System.Drawing.Size(220, 17);
            this.chkKeepOutlineColor.TabIndex = 3;
            this.chkKeepOutlineColor.Text = "Conservar color definido en Google Earth";
            this.chkKeepOutlineColor.UseVisualStyleBackColor = true;
            // 
            // chkDrawOutline
            // 
            this.chkDrawOutline.AutoSize = true;
            this.chkDrawOutline.Checked = true;
            this.chkDrawOutline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDrawOutline.Location = new System.Drawing.Point(23, 19);
            this.chkDrawOutline.Name = "chkDrawOutline";
            this.chkDrawOutline.Size = new System.Drawing.Size(146, 17);
            this.chkDrawOutline.TabIndex = 2;
            this.chkDrawOutline.Text = "Dibujar línea de contorno";
            this.chkDrawOutline.UseVisualStyleBackColor = true;
            this.chkDrawOutline.CheckStateChanged += new System.EventHandler(this.chkDrawOutline_CheckStateChanged);
            // 
            // grpPolyType
            // 
            this.grpPolyType.Controls.Add(this.chkbVtxElevation);
            this.grpPolyType.Controls.Add(this.rbtnDraw3dPoly);
            this.grpPolyType.Controls.Add(this.rbtnDrawHeavyPoly);
            this.grpPolyType.Controls.Add(this.rbtnDrawLwPoly);
            this.grpPolyType.Location = new System.Drawing.Point(6, 218);
            this.grpPolyType.Name = "grpPolyType";
            this.grpPolyType.Size = new System.Drawing.Size(280, 112);
            this.grpPolyType.TabIndex = 4;
            this.grpPolyType.TabStop = false;
            this.grpPolyType.Text = "Dibujar con:";
            // 
            // chkbVtxElevation
            // 
            this.chkbVtxElevation.AutoSize = true;
            this.chkbVtxElevation.Enabled = false;
            this.chkbVtxElevation.Location = new System.Drawing.Point(52, 89);
            this.chkbVtxElevation.Name = "chkbVtxElevation";
            this.chkbVtxElevation.Size = new System.Drawing.Size(180, 17);
            this.chkbVtxElevation.TabIndex = 3;
            this.chkbVtxElevation.Text = "Dibujar vértices con elevaciones";
            this.chkbVtxElevation.UseVisualStyleBackColor = true;
            // 
            // rbtnDraw3dPoly
            // 
            this.rbtnDraw3dPoly.AutoSize = true;
            this.rbtnDraw3dPoly.Location = new System.Drawing.Point(37, 68);
            this.rbtnDraw3dPoly.Name = "rbtnDraw3dPoly";
            this.rbtnDraw3dPoly.Size = new System.Drawing.Size(132, 17);
            this.rbtnDraw3dPoly.TabIndex = 2;
            this.rbtnDraw3dPoly.Text = "Polilínea 3d (3DPOLY)";
            this.rbtnDraw3dPoly.UseVisualStyleBackColor = true;
            this.rbtnDraw3dPoly.CheckedChanged += new System.EventHandler(this.rbtnDraw3dPoly_CheckedChanged);
            // 
            // rbtnDrawHeavyPoly
            // 
            this.rbtnDrawHeavyPoly.AutoSize = true;
            this.rbtnDrawHeavyPoly.Location = new System.Drawing.Point(37, 45);
            this.rbtnDrawHeavyPoly.Name = "rbtnDrawHeavyPoly";
            this.rbtnDrawHeavyPoly.Size = new System.Drawing.Size(165, 17);
            this.rbtnDrawHeavyPoly.TabIndex = 1;
            this.rbtnDrawHeavyPoly.Text = "Polilínea pesada (POLYLINE)";
            this.rbtnDrawHeavyPoly.UseVisualStyleBackColor = true;
            // 
            // rbtnDrawLwPoly
            // 
            this.rbtnDrawLwPoly.AutoSize = true;
            this.rbtnDrawLwPoly.Checked = true;
            this.rbtnDrawLwPoly.Location = new System.Drawing.Point(37, 22);
            this.rbtnDrawLwPoly.Name = "rbtnDrawLwPoly";
            this.rbtnDrawLwPoly.Size = new System.Drawing.Size(172, 17);
            this.rbtnDrawLwPoly.TabIndex = 0;
            this.rbtnDrawLwPoly.TabStop = true;
            this.rbtnDrawLwPoly.Text = "Polilínea ligera (LWPOLYLINE)";
            this.rbtnDrawLwPoly.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(38, 401);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(72, 26);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Aceptar";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(128, 401);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(215, 401);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 26);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Ayuda...";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkOpenPolygon);
            this.groupBox4.Controls.Add(this.chkClosedPolygon);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(281, 52);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Importar polígonos";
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
            this.chkClosedPolygon.CheckedChanged += new System.EventHandler(this.chkClosedPolygon_CheckedChanged);
            // 
            // grpImpData
            // 
            this.grpImpData.Controls.Add(this.rbtnSelectKMLFile);
            this.grpImpData.Controls.Add(this.rbtnImpDataFromGE);
            this.grpImpData.Location = new System.Drawing.Point(7, 17);
            this.grpImpData.Name = "grpImpData";
            this.grpImpData.Size = new System.Drawing.Size(280, 71);
            this.grpImpData.TabIndex = 9;
            this.grpImpData.TabStop = false;
            this.grpImpData.Text = "Importación de datos";
            // 
            // rbtnSelectKMLFile
            // 
            this.rbtnSelectKMLFile.AutoSize = true;
            this.rbtnSelectKMLFile.Location = new System.Drawing.Point(36, 42);
            this.rbtnSelectKMLFile.Name = "rbtnSelectKMLFile";
            this.rbtnSelectKMLFile.Size = new System.Drawing.Size(144, 17);
            this.rbtnSelectKMLFile.TabIndex = 1;
            this.rbtnSelectKMLFile.Text = "Seleccionar archivo KML";
            this.rbtnSelectKMLFile.UseVisualStyleBackColor = true;
            // 
            // rbtnImpDataFromGE
            // 
            this.rbtnImpDataFromGE.AutoSize = true;
            this.rbtnImpDataFromGE.Checked = true;
            this.rbtnImpDataFromGE.Location = new System.Drawing.Point(36, 19);
            this.rbtnImpDataFromGE.Name = "rbtnImpDataFromGE";
            this.rbtnImpDataFromGE.Size = new System.Drawing.Size(234, 17);
            this.rbtnImpDataFromGE.TabIndex = 0;
            this.rbtnImpDataFromGE.TabStop = true;
            this.rbtnImpDataFromGE.Text = "Desde archivo KML default de Google Earth";
            this.rbtnImpDataFromGE.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnUnitsFeet);
            this.groupBox1.Controls.Add(this.rbtnUnitsMeters);
            this.groupBox1.Location = new System.Drawing.Point(7, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 45);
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(301, 383);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.grpFill);
            this.tabPage1.Controls.Add(this.grpLine);
            this.tabPage1.Controls.Add(this.grpPolyType);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(293, 357);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Polígonos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grpHemisphere);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.grpImpData);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(293, 357);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Datos";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grpHemisphere
            // 
            this.grpHemisphere.Controls.Add(this.rbtnSouthHem);
            this.grpHemisphere.Controls.Add(this.rbtnNorthHem);
            this.grpHemisphere.Location = new System.Drawing.Point(7, 258);
            this.grpHemisphere.Name = "grpHemisphere";
            this.grpHemisphere.Size = new System.Drawing.Size(280, 49);
            this.grpHemisphere.TabIndex = 30;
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
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.numUTMZone);
            this.groupBox5.Controls.Add(this.btnZoneUTMCalc);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.btnSelectGrid);
            this.groupBox5.Controls.Add(this.lblGrid);
            this.groupBox5.Location = new System.Drawing.Point(7, 143);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(280, 109);
            this.groupBox5.TabIndex = 27;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sistema de coordenadas";
            // 
            // numUTMZone
            // 
            this.numUTMZone.Location = new System.Drawing.Point(83, 20);
            this.numUTMZone.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numUTMZone.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUTMZone.Name = "numUTMZone";
            this.numUTMZone.Size = new System.Drawing.Size(38, 20);
            this.numUTMZone.TabIndex = 35;
            this.numUTMZone.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.numUTMZone.ValueChanged += new System.EventHandler(this.numUTMZone_ValueChanged);
            // 
            // btnZoneUTMCalc
            // 
            this.btnZoneUTMCalc.Location = new System.Drawing.Point(136, 17);
            this.btnZoneUTMCalc.Name = "btnZoneUTMCalc";
            this.btnZoneUTMCalc.Size = new System.Drawing.Size(130, 26);
            this.btnZoneUTMCalc.TabIndex = 34;
            this.btnZoneUTMCalc.Text = "Calcular zona UTM...";
            this.btnZoneUTMCalc.UseVisualStyleBackColor = true;
            this.btnZoneUTMCalc.Click += new System.EventHandler(this.btnZoneUTMCalc_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Zona UTM:";
            // 
            // btnSelectGrid
            // 
            this.btnSelectGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectGrid.Location = new System.Drawing.Point(34, 49);
            this.btnSelectGrid.Name = "btnSelectGrid";
            this.btnSelectGrid.Size = new System.Drawing.Size(205, 26);
            this.btnSelectGrid.TabIndex = 32;
            this.btnSelectGrid.Text = "Seleccione sistema de coordenadas...";
            this.btnSelectGrid.UseVisualStyleBackColor = true;
            this.btnSelectGrid.Click += new System.EventHandler(this.btnSelectGrid_Click);
            // 
            // lblGrid
            // 
            this.lblGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGrid.Location = new System.Drawing.Point(5, 77);
            this.lblGrid.Name = "lblGrid";
            this.lblGrid.Size = new System.Drawing.Size(261, 26);
            this.lblGrid.TabIndex = 31;
            this.lblGrid.Text = "label3";
            this.lblGrid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmImportPolygonsFromGEOptions
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(325, 440);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportPolygonsFromGEOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar polígonos de Google Earth";
            this.Load += new System.EventHandler(this.frmImportPolygonsFromGEOptions_Load);
            this.grpFill.ResumeLayout(false);
            this.grpFill.PerformLayout();
            this.grpLine.ResumeLayout(false);
            this.grpLine.PerformLayout();
            this.grpPolyType.ResumeLayout(false);
            this.grpPolyType.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpImpData.ResumeLayout(false);
            this.grpImpData.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.grpHemisphere.ResumeLayout(false);
            this.grpHemisphere.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
