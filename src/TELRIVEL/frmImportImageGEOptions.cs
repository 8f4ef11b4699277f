/*
 * A modal options dialog for importing a Google Earth image: the user picks a coordinate grid, UTM
 * zone, hemisphere, units, capture and clipping options, and on Accept the choices are packed into
 * one parenthesized, space-separated list in LispString. The constructor restores the previous
 * choices from AppConfig.cfg and then shows the grid, and Accept writes them back. The fields
 * m_EPSG, m_gridName and m_countryName hold the grid choice; the zone and hemisphere handlers, the
 * grid picker and SetGridInfo keep them and lblGrid in step. The resolution index is restored
 * early but applied only on Load, once the combo has its items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml;


namespace TELRIVEL
{
    public class frmImportImageGEOptions : Form
    {
        #region Variables and Properties
        /// <summary>
        /// Stays empty unless Accept finishes, so a caller should read LispString only after the
        /// dialog returns OK.
        /// </summary>
        string _lispString = "";
        /// <summary>
        /// EPSG code of the chosen grid; codes 32601–32660 and 32701–32760 are handled as WGS84 UTM
        /// zones.
        /// </summary>
        int m_EPSG;
        string m_gridName;
        string m_countryName;
        /// <summary>
        /// Holds the restored resolution index until Load, because cboImageRes has no items before
        /// then.
        /// </summary>
        int m_imageRes;
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox5;
        private NumericUpDown numUTMZone;
        private Button btnZoneUTMCalc;
        private Label label2;
        private GroupBox grpHemisphere;
        private RadioButton rbtnSouthHem;
        private RadioButton rbtnNorthHem;
        private GroupBox groupBox1;
        private RadioButton rbtnUnitsFeet;
        private RadioButton rbtnUnitsMeters;
        private GroupBox groupBox4;
        private GroupBox grpClipImage;
        private Label label12;
        private NumericTextBox ntxbMaxSegLength;
        private Label label4;
        private NumericUpDown numDeflectionAngle;
        private CheckBox chkClipImage;
        private GroupBox groupBox3;
        private RadioButton rbtnSaveImage;
        private RadioButton rbtnAutoSaveImage;
        private Label label1;
        private ComboBox cboImageFormat;
        private GroupBox groupBox2;
        private RadioButton rbtnImageCaptureGrayScale;
        private RadioButton rbtnImageCaptureColor;
        private Button btnAccept;
        private Button btnCancel;
        private Button btnHelp;
        private CheckBox chkHideImageFrame;
        private Button btnSelectGrid;
        private Label lblGrid;
        private Label label3;
        private Label lblMargin;
        private NumericUpDown numMargin;
        private Label lblImageRes;
        private ComboBox cboImageRes;

        public string LispString
        {
            get { return _lispString; }
            set { _lispString = value; }
        }

        #endregion

        #region Form Functions

        /// <summary>
        /// InitializeComponent must run before RestoreSettings, which writes into the controls.
        /// SetGridInfo runs last so the grid label and zone controls match the restored EPSG.
        /// Setting the zone there can raise numUTMZone_ValueChanged.
        /// </summary>
        public frmImportImageGEOptions()
        {
            InitializeComponent();

            LispString = "";

            Functions.InitHelp();

            RestoreSettings();
            SetGridInfo();
        }

        /// <summary>
        /// When the user picks the save location and cancels the file dialog, the method returns
        /// early: the dialog stays open, and LispString and the settings are left unchanged. With
        /// automatic saving, the filename element stays an empty string.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            string filename = "";

            if (rbtnSaveImage.Checked)
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Title = "Guardar archivo de imagen";
                    sfd.FileName = "";

                    // The filter is chosen by the exact combo text, so any text other than BMP or
                    // JPEG gets the TIFF filter.
                    if (cboImageFormat.Text == "BMP")
                        sfd.Filter = "Archivo BMP|*.bmp";
                    else if (cboImageFormat.Text == "JPEG")
                        sfd.Filter = "Archivo JPEG|*.jpeg";
                    else
                        sfd.Filter = "Archivo TIFF|*.tiff";

                    sfd.FilterIndex = 1;
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        filename = sfd.FileName;
                    }
                    else
                        return;
                }
            }

            // Each value is identified only by its position in the list, so its order must not
            // change. With default controls, automatic save, EPSG 32614 and the first resolution,
            // the result is ("" 1 "BMP" 1 20 15 14 32614 0 0 0 1 1 1 2000 0 5).
            LispString = "(";

            // Backslashes become forward slashes, so C:\img\a.bmp is written as "C:/img/a.bmp".
            LispString = LispString + "\"" + filename.Replace('\\', '/') + "\"";
            LispString = LispString + (rbtnImageCaptureColor.Checked ? " 1" : " 0");
            LispString = LispString + " \"" + cboImageFormat.Text + "\"";

            LispString = LispString + (chkClipImage.Checked ? " 1" : " 0");
            // Numbers are written en-US, so a culture with a comma decimal separator puts no comma
            // into the script list.
            LispString = LispString + " " + ntxbMaxSegLength.DoubleValue.ToString(Interface._cInfoEnUS);
            LispString = LispString + " " + numDeflectionAngle.Value.ToString(Interface._cInfoEnUS);

            LispString = LispString + " " + ((int)numUTMZone.Value).ToString();
            LispString = LispString + " " + m_EPSG.ToString();
            // Hemisphere is 0 for north and 1 for south; the units element below is 0 for meters
            // and 1 for feet.
            LispString = LispString + (rbtnNorthHem.Checked ? " 0" : " 1");
            LispString = LispString + (rbtnUnitsMeters.Checked ? " 0" : " 1");

            // This and the three constants after the hide-frame flag are written whatever the
            // controls hold; they keep their slots in the list.
            LispString = LispString + " 0";

            LispString = LispString + (chkHideImageFrame.Checked ? " 1" : " 0");

            LispString = LispString + " 1";
            LispString = LispString + " 1";
            LispString = LispString + " 2000";
            // Index 0 to 3 of the four resolution entries added on Load.
            LispString = LispString + " " + cboImageRes.SelectedIndex.ToString();

            LispString = LispString + " " + numMargin.Value.ToString(Interface._cInfoEnUS);

            LispString = LispString + ")";

            // Settings are saved only here. Cancel closes through btnCancel's DialogResult and
            // saves nothing.
            this.SaveSettings();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void chkClipImage_CheckedChanged(object sender, EventArgs e)
        {
            // The segment-length and angle inputs can be used only while clipping is on. This also
            // runs when RestoreSettings changes the checkbox.
            grpClipImage.Enabled = chkClipImage.Checked;
        }

        /// <summary>
        /// The zone is taken only on OK. Assigning it raises numUTMZone_ValueChanged, which
        /// recomputes the EPSG code. A value outside the control's 1–60 range makes NumericUpDown
        /// throw.
        /// </summary>
        private void btnZoneUTMCalc_Click(object sender, EventArgs e)
        {
            frmUTMZoneCalc f = new frmUTMZoneCalc();
            if (f.ShowDialog() == DialogResult.OK)
            {
                numUTMZone.Value = f._utmZone;
            }
            f.Dispose();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Functions.helpProv.HelpNamespace, HelpNavigator.TopicId, "3110");
        }

        /// <summary>
        /// Any exception is swallowed, so a failed write silently loses the settings. Both radio
        /// buttons of each pair are stored separately.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Profile profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                // Datum parameters
                profile.SetValue("GridDatum", "EPSG", m_EPSG);
                profile.SetValue("GridDatum", "GridName", m_gridName);
                profile.SetValue("GridDatum", "CountryName", m_countryName);
                profile.SetValue("GridDatum", "DatumUnitsMeters", rbtnUnitsMeters.Checked);
                profile.SetValue("GridDatum", "DatumUnitsFeet", rbtnUnitsFeet.Checked);

                // Image options dialog
                profile.SetValue("GEImage", "ImageSaveFilesAutomatically", rbtnAutoSaveImage.Checked);
                profile.SetValue("GEImage", "ImageSelectWhereToSave", rbtnSaveImage.Checked);
                profile.SetValue("GEImage", "ImageCaptureFullColor", rbtnImageCaptureColor.Checked);
                profile.SetValue("GEImage", "ImageCaptureGrayScale", rbtnImageCaptureGrayScale.Checked);
                profile.SetValue("GEImage", "ImageFormat", cboImageFormat.Text);
                profile.SetValue("GEImage", "ImageClip", chkClipImage.Checked);
                profile.SetValue("GEImage", "ImageHideFrame", chkHideImageFrame.Checked);
                profile.SetValue("GEImage", "ImageClipCurveMaxSegLength", ntxbMaxSegLength.DoubleValue);
                profile.SetValue("GEImage", "ImageClipMaxDefAngle", numDeflectionAngle.Value);
                profile.SetValue("GEImage", "ImageResolution", cboImageRes.SelectedIndex);
                profile.SetValue("GEImage", "ImageMarginPercent", numMargin.Value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// All reads share one try block. The first missing or unparsable value, for example Parse
        /// receiving null, abandons every later read, and those controls keep their designer
        /// defaults. Reading EPSG first means a bad EPSG value also skips the image options.
        /// </summary>
        private void RestoreSettings()
        {
            try
            {
                Profile profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                // Datum parameters
                m_EPSG = Int32.Parse((string)profile.GetValue("GridDatum", "EPSG"));
                m_gridName = (string)profile.GetValue("GridDatum", "GridName");
                m_countryName = (string)profile.GetValue("GridDatum", "CountryName");

                // Image options dialog
                rbtnAutoSaveImage.Checked = Boolean.Parse((string)profile.GetValue("GEImage", "ImageSaveFilesAutomatically"));
                rbtnSaveImage.Checked = Boolean.Parse((string)profile.GetValue("GEImage", "ImageSelectWhereToSave"));
                rbtnImageCaptureColor.Checked = Boolean.Parse((string)profile.GetValue("GEImage", "ImageCaptureFullColor"));
                rbtnImageCaptureGrayScale.Checked = Boolean.Parse((string)profile.GetValue("GEImage", "ImageCaptureGrayScale"));
                cboImageFormat.Text = (string)profile.GetValue("GEImage", "ImageFormat");
                chkClipImage.Checked = Boolean.Parse((string)profile.GetValue("GEImage", "ImageClip"));
                chkHideImageFrame.Checked = Boolean.Parse((string)profile.GetValue("GEImage", "ImageHideFrame"));
                // Numbers are parsed with the en-US culture, the same culture Accept uses when
                // writing numbers into LispString.
                ntxbMaxSegLength.DoubleValue = Double.Parse((string)profile.GetValue("GEImage", "ImageClipCurveMaxSegLength"), Interface._cInfoEnUS);
                numDeflectionAngle.Value = Decimal.Parse((string)profile.GetValue("GEImage", "ImageClipMaxDefAngle"), Interface._cInfoEnUS);

                rbtnUnitsMeters.Checked = Boolean.Parse((string)profile.GetValue("GridDatum", "DatumUnitsMeters"));
                rbtnUnitsFeet.Checked = Boolean.Parse((string)profile.GetValue("GridDatum", "DatumUnitsFeet"));

                m_imageRes = Int32.Parse((string)profile.GetValue("GEImage", "ImageResolution"), Interface._cInfoEnUS);
                numMargin.Value = Decimal.Parse((string)profile.GetValue("GEImage", "ImageMarginPercent"), Interface._cInfoEnUS);

            }
            catch
            {
            }

        }

        /// <summary>
        /// True for the WGS84 UTM north block 32601–32660 and south block 32701–32760; every other
        /// code is treated as a non-UTM grid.
        /// </summary>
        private bool IsWGS84(int EPSG)
        {
            return (EPSG >= 32601 && EPSG <= 32660) || (EPSG >= 32701 && EPSG <= 32760);
        }

        /// <summary>
        /// The zone is the EPSG code minus the block base: 32614 gives zone 14 north, and 32718
        /// gives zone 18 south. For non-UTM grids, the zone and hemisphere controls are disabled
        /// but keep their previous values.
        /// </summary>
        private void SetGridInfo()
        {
            lblGrid.Text = m_countryName + ", " + m_gridName;

            if (IsWGS84(m_EPSG))
            {
                numUTMZone.Enabled = true;
                btnZoneUTMCalc.Enabled = true;
                grpHemisphere.Enabled = true;

                if (m_EPSG >= 32601 && m_EPSG <= 32660) // north hem
                {
                    numUTMZone.Value = m_EPSG - 32600;
                    rbtnSouthHem.Checked = false;
                    rbtnNorthHem.Checked = true;
                }
                else // south
                {
                    numUTMZone.Value = m_EPSG - 32700;
                    rbtnSouthHem.Checked = true;
                    rbtnNorthHem.Checked = false;
                }
            }
            else
            {
                numUTMZone.Enabled = false;
                btnZoneUTMCalc.Enabled = false;
                grpHemisphere.Enabled = false;
            }
        }

        #endregion

        #region UTM Utilities

        /// <summary>
        /// The south flag and zone go to Functions.SetWGS84Data, which rewrites m_gridName and
        /// m_EPSG by reference. This also fires when SetGridInfo sets the zone in code.
        /// </summary>
        private void numUTMZone_ValueChanged(object sender, EventArgs e)
        {
            Functions.SetWGS84Data((int)numUTMZone.Value, rbtnSouthHem.Checked,
                ref m_gridName, ref m_EPSG);

            lblGrid.Text = m_countryName + ", " + m_gridName;
        }

        /// <summary>
        /// Only the north button is wired. Both buttons sit in grpHemisphere, so checking south
        /// unchecks north and raises this handler too, which covers both directions.
        /// </summary>
        private void rbtnNorthHem_CheckedChanged(object sender, EventArgs e)
        {
            Functions.SetWGS84Data((int)numUTMZone.Value, !rbtnNorthHem.Checked,
                ref m_gridName, ref m_EPSG);

            lblGrid.Text = m_countryName + ", " + m_gridName;
        }

        /// <summary>
        /// The saved resolution index is applied only after the four entries exist; a missing or
        /// out-of-range index falls back to 0.
        /// </summary>
        private void frmImportImageGEOptions_Load(object sender, EventArgs e)
        {
            lblGrid.Text = m_countryName + ", " + m_gridName;

            cboImageRes.Items.Add("Normal");
            cboImageRes.Items.Add("Mediana");
            cboImageRes.Items.Add("Alta");
            cboImageRes.Items.Add("La mas alta");

            cboImageRes.SelectedIndex = (m_imageRes >= 0 && m_imageRes < cboImageRes.Items.Count) ? m_imageRes : 0;
        }

        /// <summary>
        /// All three grid fields are replaced together and only on OK, so cancelling leaves the
        /// previous grid intact.
        /// </summary>
        private void btnSelectGrid_Click(object sender, EventArgs e)
        {
            frmSelectGridDatum f = new frmSelectGridDatum();

            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
            {
                m_gridName = f.m_gridName;
                m_EPSG = f.m_EPSG;
                m_countryName = f.m_countryName;

                SetGridInfo();
            }
            f.Dispose();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the event handlers used above are attached here, and the initial
        /// control values are the defaults kept when restoring fails.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkHideImageFrame = new System.Windows.Forms.CheckBox();
            this.grpClipImage = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxbMaxSegLength = new TELRIVEL.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numDeflectionAngle = new System.Windows.Forms.NumericUpDown();
            this.chkClipImage = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnSaveImage = new System.Windows.Forms.RadioButton();
            this.rbtnAutoSaveImage = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cboImageFormat = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnImageCaptureGrayScale = new System.Windows.Forms.RadioButton();
            this.rbtnImageCaptureColor = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnSelectGrid = new System.Windows.Forms.Button();
            this.lblGrid = new System.Windows.Forms.Label();
            this.numUTMZone = new System.Windows.Forms.NumericUpDown();
            this.btnZoneUTMCalc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.grpHemisphere = new System.Windows.Forms.GroupBox();
            this.rbtnSouthHem = new System.Windows.Forms.RadioButton();
            this.rbtnNorthHem = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnUnitsFeet = new System.Windows.Forms.RadioButton();
            this.rbtnUnitsMeters = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMargin = new System.Windows.Forms.Label();
            this.numMargin = new System.Windows.Forms.NumericUpDown();
            this.lblImageRes = new System.Windows.Forms.Label();
            this.cboImageRes = new System.Windows.Forms.ComboBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpClipImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
            this.grpHemisphere.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(317, 440);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cboImageFormat);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(309, 414);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Imagen";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkHideImageFrame);
            this.groupBox4.Controls.Add(this.grpClipImage);
            this.groupBox4.Controls.Add(this.chkClipImage);
            this.groupBox4.Location = new System.Drawing.Point(5, 245);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(295, 162);
            this.groupBox4.TabIndex = 34;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Recorte de imagen";
            // 
            // chkHideImageFrame
            // 
            this.chkHideImageFrame.AutoSize = true;
            this.chkHideImageFrame.Checked = true;
            this.chkHideImageFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHideImageFrame.Location = new System.Drawing.Point(67, 42);
            this.chkHideImageFrame.Name = "chkHideImageFrame";
            this.chkHideImageFrame.Size = new System.Drawing.Size(144, 17);
            this.chkHideImageFrame.TabIndex = 35;
            this.chkHideImageFrame.Text = "Ocultar marco de imagen";
            this.chkHideImageFrame.UseVisualStyleBackColor = true;
            // 
            // grpClipImage
            // 
            this.grpClipImage.Controls.Add(this.label12);
            this.grpClipImage.Controls.Add(this.ntxbMaxSegLength);
            this.grpClipImage.Controls.Add(this.label4);
            this.grpClipImage.Controls.Add(this.numDeflectionAngle);
            this.grpClipImage.Location = new System.Drawing.Point(4, 69);
            this.grpClipImage.Name = "grpClipImage";
            this.grpClipImage.Size = new System.Drawing.Size(285, 85);
            this.grpClipImage.TabIndex = 33;
            this.grpClipImage.TabStop = false;
            this.grpClipImage.Text = "Recorte de curvas";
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
            this.ntxbMaxSegLength.DecimalValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.ntxbMaxSegLength.DoubleValue = 20;
            this.ntxbMaxSegLength.Format = "0.00";
            this.ntxbMaxSegLength.IntValue = 20;
            this.ntxbMaxSegLength.Location = new System.Drawing.Point(193, 19);
            this.ntxbMaxSegLength.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbMaxSegLength.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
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
            this.numDeflectionAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numDeflectionAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDeflectionAngle.Name = "numDeflectionAngle";
            this.numDeflectionAngle.Size = new System.Drawing.Size(46, 20);
            this.numDeflectionAngle.TabIndex = 0;
            this.numDeflectionAngle.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // chkClipImage
            // 
            this.chkClipImage.AutoSize = true;
            this.chkClipImage.Checked = true;
            this.chkClipImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClipImage.Location = new System.Drawing.Point(67, 19);
            this.chkClipImage.Name = "chkClipImage";
            this.chkClipImage.Size = new System.Drawing.Size(104, 17);
            this.chkClipImage.TabIndex = 3;
            this.chkClipImage.Text = "Recortar imagen";
            this.chkClipImage.UseVisualStyleBackColor = true;
            this.chkClipImage.CheckedChanged += new System.EventHandler(this.chkClipImage_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtnSaveImage);
            this.groupBox3.Controls.Add(this.rbtnAutoSaveImage);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(294, 71);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Archivo de imagen";
            // 
            // rbtnSaveImage
            // 
            this.rbtnSaveImage.AutoSize = true;
            this.rbtnSaveImage.Location = new System.Drawing.Point(34, 42);
            this.rbtnSaveImage.Name = "rbtnSaveImage";
            this.rbtnSaveImage.Size = new System.Drawing.Size(191, 17);
            this.rbtnSaveImage.TabIndex = 1;
            this.rbtnSaveImage.Text = "Seleccionar dónde guardar archivo";
            this.rbtnSaveImage.UseVisualStyleBackColor = true;
            // 
            // rbtnAutoSaveImage
            // 
            this.rbtnAutoSaveImage.AutoSize = true;
            this.rbtnAutoSaveImage.Checked = true;
            this.rbtnAutoSaveImage.Location = new System.Drawing.Point(34, 19);
            this.rbtnAutoSaveImage.Name = "rbtnAutoSaveImage";
            this.rbtnAutoSaveImage.Size = new System.Drawing.Size(185, 17);
            this.rbtnAutoSaveImage.TabIndex = 0;
            this.rbtnAutoSaveImage.TabStop = true;
            this.rbtnAutoSaveImage.Text = "Guardar archivo automáticamente";
            this.rbtnAutoSaveImage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Formato de imagen:";
            // 
            // cboImageFormat
            // 
            this.cboImageFormat.FormattingEnabled = true;
            this.cboImageFormat.Items.AddRange(new object[] {
            "BMP",
            "JPEG",
            "TIFF"});
            this.cboImageFormat.Location = new System.Drawing.Point(182, 139);
            this.cboImageFormat.Name = "cboImageFormat";
            this.cboImageFormat.Size = new System.Drawing.Size(67, 21);
            this.cboImageFormat.TabIndex = 1;
            this.cboImageFormat.Text = "BMP";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblMargin);
            this.groupBox2.Controls.Add(this.numMargin);
            this.groupBox2.Controls.Add(this.lblImageRes);
            this.groupBox2.Controls.Add(this.cboImageRes);
            this.groupBox2.Controls.Add(this.rbtnImageCaptureGrayScale);
            this.groupBox2.Controls.Add(this.rbtnImageCaptureColor);
            this.groupBox2.Location = new System.Drawing.Point(6, 83);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(294, 155);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Captura de imagen";
            // 
            // rbtnImageCaptureGrayScale
            // 
            this.rbtnImageCaptureGrayScale.AutoSize = true;
            this.rbtnImageCaptureGrayScale.Location = new System.Drawing.Point(141, 19);
            this.rbtnImageCaptureGrayScale.Name = "rbtnImageCaptureGrayScale";
            this.rbtnImageCaptureGrayScale.Size = new System.Drawing.Size(117, 17);
            this.rbtnImageCaptureGrayScale.TabIndex = 1;
            this.rbtnImageCaptureGrayScale.Text = "En escala de grises";
            this.rbtnImageCaptureGrayScale.UseVisualStyleBackColor = true;
            // 
            // rbtnImageCaptureColor
            // 
            this.rbtnImageCaptureColor.AutoSize = true;
            this.rbtnImageCaptureColor.Checked = true;
            this.rbtnImageCaptureColor.Location = new System.Drawing.Point(37, 19);
            this.rbtnImageCaptureColor.Name = "rbtnImageCaptureColor";
            this.rbtnImageCaptureColor.Size = new System.Drawing.Size(58, 17);
            this.rbtnImageCaptureColor.TabIndex = 0;
            this.rbtnImageCaptureColor.TabStop = true;
            this.rbtnImageCaptureColor.Text = "A color";
            this.rbtnImageCaptureColor.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.grpHemisphere);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(309, 414);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Datos";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnSelectGrid);
            this.groupBox5.Controls.Add(this.lblGrid);
            this.groupBox5.Controls.Add(this.numUTMZone);
            this.groupBox5.Controls.Add(this.btnZoneUTMCalc);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(16, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(275, 108);
            this.groupBox5.TabIndex = 31;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sistema de coordenadas";
            // 
            // btnSelectGrid
            // 
            this.btnSelectGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectGrid.Location = new System.Drawing.Point(36, 45);
            this.btnSelectGrid.Name = "btnSelectGrid";
            this.btnSelectGrid.Size = new System.Drawing.Size(216, 26);
            this.btnSelectGrid.TabIndex = 28;
            this.btnSelectGrid.Text = "Seleccione sistema de coordenadas...";
            this.btnSelectGrid.UseVisualStyleBackColor = true;
            this.btnSelectGrid.Click += new System.EventHandler(this.btnSelectGrid_Click);
            // 
            // lblGrid
            // 
            this.lblGrid.Location = new System.Drawing.Point(7, 73);
            this.lblGrid.Name = "lblGrid";
            this.lblGrid.Size = new System.Drawing.Size(259, 27);
            this.lblGrid.TabIndex = 27;
            this.lblGrid.Text = "label3";
            this.lblGrid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numUTMZone
            // 
            this.numUTMZone.Location = new System.Drawing.Point(82, 16);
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
            this.numUTMZone.TabIndex = 19;
            this.numUTMZone.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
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
            // grpHemisphere
            // 
            this.grpHemisphere.Controls.Add(this.rbtnSouthHem);
            this.grpHemisphere.Controls.Add(this.rbtnNorthHem);
            this.grpHemisphere.Location = new System.Drawing.Point(16, 124);
            this.grpHemisphere.Name = "grpHemisphere";
            this.grpHemisphere.Size = new System.Drawing.Size(276, 49);
            this.grpHemisphere.TabIndex = 29;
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
            this.groupBox1.Location = new System.Drawing.Point(15, 179);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 45);
            this.groupBox1.TabIndex = 28;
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
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(42, 459);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(67, 24);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "Aceptar";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(126, 459);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(206, 459);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(67, 24);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "Ayuda...";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(262, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "%";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMargin
            // 
            this.lblMargin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMargin.Location = new System.Drawing.Point(17, 117);
            this.lblMargin.Name = "lblMargin";
            this.lblMargin.Size = new System.Drawing.Size(153, 18);
            this.lblMargin.TabIndex = 53;
            this.lblMargin.Text = "Margen alredor de imagen:";
            this.lblMargin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numMargin
            // 
            this.numMargin.Location = new System.Drawing.Point(176, 118);
            this.numMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numMargin.Name = "numMargin";
            this.numMargin.Size = new System.Drawing.Size(81, 20);
            this.numMargin.TabIndex = 51;
            this.numMargin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblImageRes
            // 
            this.lblImageRes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblImageRes.Location = new System.Drawing.Point(18, 86);
            this.lblImageRes.Name = "lblImageRes";
            this.lblImageRes.Size = new System.Drawing.Size(152, 18);
            this.lblImageRes.TabIndex = 52;
            this.lblImageRes.Text = "Resolución de imagen:";
            this.lblImageRes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboImageRes
            // 
            this.cboImageRes.FormattingEnabled = true;
            this.cboImageRes.Location = new System.Drawing.Point(176, 87);
            this.cboImageRes.Name = "cboImageRes";
            this.cboImageRes.Size = new System.Drawing.Size(101, 21);
            this.cboImageRes.TabIndex = 50;
            // 
            // frmImportImageGEOptions
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(339, 499);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportImageGEOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar imagen de Google Earth";
            this.Load += new System.EventHandler(this.frmImportImageGEOptions_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpClipImage.ResumeLayout(false);
            this.grpClipImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
            this.grpHemisphere.ResumeLayout(false);
            this.grpHemisphere.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
