/*
 * Shows a two-tab options dialog for building a mesh from a polygon, stores its choices in an XML
 * profile beside the application, and packs them into a parenthesised, space-separated string for
 * a Lisp caller. The constructor builds the controls, loads saved values, then derives the UTM
 * zone and hemisphere from the saved EPSG code. m_EPSG, m_gridName and m_countryName are shared
 * state, rewritten by the grid-selection dialog, the zone spinner and the hemisphere buttons.
 * Accept builds the string, sets OK, saves and closes; the caller reads LispString after the
 * dialog returns.
 */
#region Using directives

using System;
using System.Data;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using AMS.Profile;

#endregion

namespace TELRIVEL
{
	public class frmPolygonSurfaceOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// EPSG code of the chosen coordinate system; 0 until restored or selected, and SetGridInfo
		/// treats 32601–32660 as northern UTM and 32701–32760 as southern UTM.
		/// </summary>
		private int m_EPSG;
		private string m_gridName;
		private string m_countryName;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.NumericUpDown numUTMZone;
		private System.Windows.Forms.Button btnZoneUTMCalc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox grpHemisphere;
		private System.Windows.Forms.RadioButton rbtnSouthHem;
		private System.Windows.Forms.RadioButton rbtnNorthHem;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbtnUnitsFeet;
		private System.Windows.Forms.RadioButton rbtnUnitsMeters;
		private System.Windows.Forms.CheckBox chkShowGERegion;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnAccept;
		private TELRIVEL.NumericTextBox ntxbElevationOffset;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkShowGridlines;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rbtnProjectMesh;
		private System.Windows.Forms.RadioButton rbtnTerrainMesh;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label12;
		private TELRIVEL.NumericTextBox ntxbMaxSegLength;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numDeflectionAngle;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		/// <summary>
		/// Stays empty unless Accept is pressed, so a cancelled dialog yields an empty LispString.
		/// </summary>
		private string _lispString = "";
		private System.Windows.Forms.Button btnSelectGrid;
		private System.Windows.Forms.Label lblGrid;

		//Constructor
		public frmPolygonSurfaceOptions()
		{
			//Required for Windows Form Designer support
			InitializeComponent();
			//Init Help system
			Functions.InitHelp();
			// Restore settings
			RestoreSettings();
			// Must follow RestoreSettings because it reads the restored m_EPSG; setting the zone
			// and hemisphere there can raise their change handlers, which recompute m_gridName and
			// m_EPSG.
			SetGridInfo();
		}

		public string LispString {
			get { return _lispString; }
		}

		private void btnZoneUTMCalc_Click(object sender, System.EventArgs e)
		{
			frmUTMZoneCalc utmCalc = new frmUTMZoneCalc();
			if (utmCalc.ShowDialog() == DialogResult.OK)
			{
				// NumericUpDown only accepts 1–60 here; a new value raises
				// numUTMZone_ValueChanged, which refreshes the grid name and EPSG.
				this.numUTMZone.Value = utmCalc._utmZone;
			}
			utmCalc.Dispose();
		}

		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			// The string is built before saving, and SaveSettings swallows its own errors, so a
			// failed save never blocks OK.
			SetLispString();
			DialogResult = DialogResult.OK;
			// Save settings
			SaveSettings();
			this.Close();
		}

		/// <summary>
		/// Ten fields in fixed order: zone, EPSG, hemisphere (0 north, 1 south), units (0 meters, 1
		/// feet), show region, elevation offset, gridlines, mesh (1 terrain, 0 project), max
		/// segment length, deflection angle. With zone 14, EPSG 32614, north, meters, region on,
		/// offset 0, gridlines on, terrain, 20 and 15, the result is "(14 32614 0 0 1 0 1 1 20
		/// 15)".
		/// </summary>
		private void SetLispString() {
			_lispString = "(";
			_lispString = _lispString + ((int)numUTMZone.Value).ToString() + " ";
			_lispString = _lispString + m_EPSG.ToString() + " ";
			_lispString = _lispString + (this.rbtnNorthHem.Checked ? "0 " : "1 ");
			_lispString = _lispString + (this.rbtnUnitsMeters.Checked ? "0 " : "1 ");
			_lispString = _lispString + (this.chkShowGERegion.Checked ? "1 " : "0 ");
			// Formatted with Interface._cInfoEnUS, the same culture RestoreSettings parses with.
			_lispString = _lispString + this.ntxbElevationOffset.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
			// Gridlines count only while the checkbox is enabled, which
			// chkShowGERegion_CheckedChanged ties to the region checkbox.
			_lispString = _lispString + ((this.chkShowGridlines.Checked && this.chkShowGridlines.Enabled) ? "1 " : "0 ");
			_lispString = _lispString + (this.rbtnTerrainMesh.Checked ? "1 " : "0 ");
			_lispString = _lispString + this.ntxbMaxSegLength.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
			_lispString = _lispString + this.numDeflectionAngle.Value.ToString(Interface._cInfoEnUS);
			_lispString = _lispString + ")";
		}

		private void ntxbElevationOffset_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void frmPolygonSurfaceOptions_Load(object sender, System.EventArgs e)
		{
			this.lblGrid.Text = m_countryName + ", " + m_gridName;
		}

		private void chkShowGERegion_CheckedChanged(object sender, System.EventArgs e)
		{
			// Disabling keeps the gridlines checkbox's checked state, which SaveSettings still
			// stores.
			this.chkShowGridlines.Enabled = this.chkShowGERegion.Checked;
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Functions.helpProv.HelpNamespace, HelpNavigator.TopicId, @"3060");
		}

		private void SaveSettings()
		{
			try
			{
				// Settings live in AppConfig.cfg in the application folder, under the GridDatum
				// and GETerrainMesh sections.
				AMS.Profile.Xml	config = new AMS.Profile.Xml(Functions.GetAppPath() + @"\AppConfig.cfg");
				// Global preferences
				config.SetValue("GridDatum", "EPSG", m_EPSG);
				config.SetValue("GridDatum", "GridName", m_gridName);
				config.SetValue("GridDatum", "CountryName", m_countryName);
				config.SetValue("GridDatum", "DatumUnitsMeters", this.rbtnUnitsMeters.Checked);
				config.SetValue("GridDatum", "DatumUnitsFeet", this.rbtnUnitsFeet.Checked);
				config.SetValue("GETerrainMesh", "MeshShowInGE", this.chkShowGERegion.Checked);
				config.SetValue("GETerrainMesh", "MeshShowGridLinesInGE", this.chkShowGridlines.Checked);
				config.SetValue("GETerrainMesh", "MeshElevationOffset", this.ntxbElevationOffset.DoubleValue);
				config.SetValue("GETerrainMesh", "DatumCurveMaxSegLength", this.ntxbMaxSegLength.DoubleValue);
				config.SetValue("GETerrainMesh", "DatumCurveMaxDefAngle", this.numDeflectionAngle.Value);
			}
			catch
			{
				// This catches any exception trying o save the defaults.
				// The plug-in will work fine even if it cant save its defaults.
			}
		}
		
		private void RestoreSettings()
		{
			try
			{
				// Keys are read in order; the first missing or unparsable value throws, and every
				// later control keeps its designer default.
				AMS.Profile.Profile config = new AMS.Profile.Xml(Functions.GetAppPath() + @"\AppConfig.cfg");
				// Global preferences
				this.m_EPSG = Int32.Parse((string) config.GetValue("GridDatum", "EPSG"));
				this.m_gridName = (string) config.GetValue("GridDatum", "GridName");
				this.m_countryName = (string) config.GetValue("GridDatum", "CountryName");
				// Both unit buttons are written; within one group, checking one unchecks the
				// other.
				this.rbtnUnitsMeters.Checked = Boolean.Parse((string) config.GetValue("GridDatum", "DatumUnitsMeters"));
				this.rbtnUnitsFeet.Checked = Boolean.Parse((string) config.GetValue("GridDatum", "DatumUnitsFeet"));
				this.chkShowGERegion.Checked = Boolean.Parse((string) config.GetValue("GETerrainMesh", "MeshShowInGE"));
				this.chkShowGridlines.Checked = Boolean.Parse((string) config.GetValue("GETerrainMesh", "MeshShowGridLinesInGE"));
				this.ntxbElevationOffset.DoubleValue = Double.Parse((string) config.GetValue("GETerrainMesh", "MeshElevationOffset"), Interface._cInfoEnUS);
				this.ntxbMaxSegLength.DoubleValue = Double.Parse((string) config.GetValue("GETerrainMesh", "DatumCurveMaxSegLength"), Interface._cInfoEnUS);
				this.numDeflectionAngle.Value = decimal.Parse((string) config.GetValue("GETerrainMesh", "DatumCurveMaxDefAngle"), Interface._cInfoEnUS);
			}
			catch
			{
				// This catches any exception trying o load the defaults.
			}
		}

		/// <summary>
		/// True only for the two EPSG ranges that SetGridInfo maps to northern or southern UTM
		/// zones.
		/// </summary>
		private bool IsWGS84(int EPSG) {
			if ((EPSG >= 32601 && EPSG <= 32660) || (EPSG >= 32701 && EPSG <= 32760)) {
				return true;
			}
			return false;
		}
		private void SetGridInfo() {
			this.lblGrid.Text = m_countryName + ", " + m_gridName;
			if (IsWGS84(this.m_EPSG)) {
				this.numUTMZone.Enabled = true;
				this.btnZoneUTMCalc.Enabled = true;
				this.grpHemisphere.Enabled = true;
				if (this.m_EPSG >= 32601 && this.m_EPSG <= 32660) {
					// Example: 32614 gives zone 14 north; in the else branch 32733 gives zone 33
					// south.
					this.numUTMZone.Value = this.m_EPSG - 32600;
					// Changing the hemisphere buttons raises rbtnNorthHem_CheckedChanged, which
					// recomputes the grid name and EPSG with the new hemisphere.
					this.rbtnSouthHem.Checked = false;
					this.rbtnNorthHem.Checked = true;
				} else  {
					this.numUTMZone.Value = this.m_EPSG - 32700;
					this.rbtnSouthHem.Checked = true;
					this.rbtnNorthHem.Checked = false;
				}
			} else {
				// For a non-UTM code only the controls are disabled; SetLispString still sends the
				// current zone and hemisphere values.
				this.numUTMZone.Enabled = false;
				this.btnZoneUTMCalc.Enabled = false;
				this.grpHemisphere.Enabled = false;
			}

		}

		private void numUTMZone_ValueChanged(object sender, System.EventArgs e)
		{
			// Passes the zone and the south flag; SetWGS84Data rewrites m_gridName and m_EPSG by
			// reference, while the country name is left as it was.
			Functions.SetWGS84Data((int)this.numUTMZone.Value, this.rbtnSouthHem.Checked, ref this.m_gridName, ref m_EPSG);
			this.lblGrid.Text = m_countryName + ", " + m_gridName;
		}

		private void btnSelectGrid_Click(object sender, System.EventArgs e)
		{
			frmSelectGridDatum frmSelGrid = new frmSelectGridDatum();
			frmSelGrid.ShowDialog();
			// Result read from the dialog after ShowDialog returns; on cancel all three fields
			// keep their old values.
			if (frmSelGrid.DialogResult == DialogResult.OK)
			{
				this.m_gridName = frmSelGrid.m_gridName;
				this.m_EPSG = frmSelGrid.m_EPSG;
				this.m_countryName = frmSelGrid.m_countryName;
				this.lblGrid.Text = m_countryName + ", " + m_gridName;
				// Re-derives the zone and hemisphere from the new EPSG and enables or disables
				// those controls.
				SetGridInfo();
			}
			frmSelGrid.Dispose();
		}

		private void rbtnNorthHem_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires both when North is checked and when it is unchecked, so this
			// one handler covers both hemispheres, with south passed as not-North.
			Functions.SetWGS84Data((int)this.numUTMZone.Value, !this.rbtnNorthHem.Checked, ref this.m_gridName, ref m_EPSG);
			this.lblGrid.Text = m_countryName + ", " + m_gridName;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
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
			this.chkShowGERegion = new System.Windows.Forms.CheckBox();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.ntxbElevationOffset = new TELRIVEL.NumericTextBox();
			this.chkShowGridlines = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rbtnProjectMesh = new System.Windows.Forms.RadioButton();
			this.rbtnTerrainMesh = new System.Windows.Forms.RadioButton();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.ntxbMaxSegLength = new TELRIVEL.NumericTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.numDeflectionAngle = new System.Windows.Forms.NumericUpDown();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
			this.grpHemisphere.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.btnSelectGrid);
			this.groupBox5.Controls.Add(this.lblGrid);
			this.groupBox5.Controls.Add(this.numUTMZone);
			this.groupBox5.Controls.Add(this.btnZoneUTMCalc);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Location = new System.Drawing.Point(13, 14);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(289, 109);
			this.groupBox5.TabIndex = 29;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Sistema de coordenadas";
			// 
			// btnSelectGrid
			// 
			this.btnSelectGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnSelectGrid.Location = new System.Drawing.Point(45, 42);
			this.btnSelectGrid.Name = "btnSelectGrid";
			this.btnSelectGrid.Size = new System.Drawing.Size(216, 26);
			this.btnSelectGrid.TabIndex = 28;
			this.btnSelectGrid.Text = "Seleccione sistema de coordenadas...";
			this.btnSelectGrid.UseVisualStyleBackColor = true;
			this.btnSelectGrid.Click += new System.EventHandler(this.btnSelectGrid_Click);
			// 
			// lblGrid
			// 
			this.lblGrid.Location = new System.Drawing.Point(16, 70);
			this.lblGrid.Name = "lblGrid";
			this.lblGrid.Size = new System.Drawing.Size(259, 27);
			this.lblGrid.TabIndex = 27;
			this.lblGrid.Text = "label3";
			this.lblGrid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// numUTMZone
			// 
			this.numUTMZone.Location = new System.Drawing.Point(93, 16);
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
			this.btnZoneUTMCalc.Location = new System.Drawing.Point(146, 13);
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
			this.label2.Location = new System.Drawing.Point(24, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "Zona UTM:";
			// 
			// grpHemisphere
			// 
			this.grpHemisphere.Controls.Add(this.rbtnSouthHem);
			this.grpHemisphere.Controls.Add(this.rbtnNorthHem);
			this.grpHemisphere.Location = new System.Drawing.Point(13, 129);
			this.grpHemisphere.Name = "grpHemisphere";
			this.grpHemisphere.Size = new System.Drawing.Size(289, 49);
			this.grpHemisphere.TabIndex = 28;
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
			this.groupBox1.Location = new System.Drawing.Point(12, 184);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(290, 45);
			this.groupBox1.TabIndex = 27;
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
			// chkShowGERegion
			// 
			this.chkShowGERegion.AutoSize = true;
			this.chkShowGERegion.Checked = true;
			this.chkShowGERegion.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowGERegion.Location = new System.Drawing.Point(49, 198);
			this.chkShowGERegion.Name = "chkShowGERegion";
			this.chkShowGERegion.Size = new System.Drawing.Size(224, 17);
			this.chkShowGERegion.TabIndex = 30;
			this.chkShowGERegion.Text = "Mostrar region en Google Earth al terminar";
			this.chkShowGERegion.UseVisualStyleBackColor = true;
			this.chkShowGERegion.CheckedChanged += new System.EventHandler(this.chkShowGERegion_CheckedChanged);
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(239, 329);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(72, 26);
			this.btnHelp.TabIndex = 33;
			this.btnHelp.Text = "Ayuda...";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(152, 329);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 26);
			this.btnCancel.TabIndex = 32;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(62, 329);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(72, 26);
			this.btnAccept.TabIndex = 31;
			this.btnAccept.Text = "Aceptar";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// label3
			// 
			this.label3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.label3.Location = new System.Drawing.Point(48, 171);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(132, 16);
			this.label3.TabIndex = 36;
			this.label3.Text = "Offset elevación:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ntxbElevationOffset
			// 
			this.ntxbElevationOffset.AllowNegative = true;
			this.ntxbElevationOffset.AllowZero = true;
			this.ntxbElevationOffset.DecimalPlaces = 0;
			this.ntxbElevationOffset.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ntxbElevationOffset.DoubleValue = 0;
			this.ntxbElevationOffset.Format = "0.0000";
			this.ntxbElevationOffset.IntValue = 0;
			this.ntxbElevationOffset.Location = new System.Drawing.Point(185, 170);
			this.ntxbElevationOffset.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.ntxbElevationOffset.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.ntxbElevationOffset.Name = "ntxbElevationOffset";
			this.ntxbElevationOffset.Size = new System.Drawing.Size(65, 20);
			this.ntxbElevationOffset.TabIndex = 35;
			this.ntxbElevationOffset.Text = "0.0000";
			this.ntxbElevationOffset.ValidNumber = false;
			this.ntxbElevationOffset.TextChanged += new System.EventHandler(this.ntxbElevationOffset_TextChanged);
			// 
			// chkShowGridlines
			// 
			this.chkShowGridlines.AutoSize = true;
			this.chkShowGridlines.Checked = true;
			this.chkShowGridlines.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowGridlines.Location = new System.Drawing.Point(49, 221);
			this.chkShowGridlines.Name = "chkShowGridlines";
			this.chkShowGridlines.Size = new System.Drawing.Size(227, 17);
			this.chkShowGridlines.TabIndex = 37;
			this.chkShowGridlines.Text = "Mostrar líneas de retícula en Google Earth";
			this.chkShowGridlines.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbtnProjectMesh);
			this.groupBox2.Controls.Add(this.rbtnTerrainMesh);
			this.groupBox2.Location = new System.Drawing.Point(15, 16);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(290, 45);
			this.groupBox2.TabIndex = 38;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Malla";
			// 
			// rbtnProjectMesh
			// 
			this.rbtnProjectMesh.AutoSize = true;
			this.rbtnProjectMesh.Location = new System.Drawing.Point(158, 19);
			this.rbtnProjectMesh.Name = "rbtnProjectMesh";
			this.rbtnProjectMesh.Size = new System.Drawing.Size(67, 17);
			this.rbtnProjectMesh.TabIndex = 1;
			this.rbtnProjectMesh.Text = "Proyecto";
			this.rbtnProjectMesh.UseVisualStyleBackColor = true;
			// 
			// rbtnTerrainMesh
			// 
			this.rbtnTerrainMesh.AutoSize = true;
			this.rbtnTerrainMesh.Checked = true;
			this.rbtnTerrainMesh.Location = new System.Drawing.Point(37, 19);
			this.rbtnTerrainMesh.Name = "rbtnTerrainMesh";
			this.rbtnTerrainMesh.Size = new System.Drawing.Size(62, 17);
			this.rbtnTerrainMesh.TabIndex = 0;
			this.rbtnTerrainMesh.TabStop = true;
			this.rbtnTerrainMesh.Text = "Terreno";
			this.rbtnTerrainMesh.UseVisualStyleBackColor = true;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label12);
			this.groupBox7.Controls.Add(this.ntxbMaxSegLength);
			this.groupBox7.Controls.Add(this.label4);
			this.groupBox7.Controls.Add(this.numDeflectionAngle);
			this.groupBox7.Location = new System.Drawing.Point(15, 75);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(289, 85);
			this.groupBox7.TabIndex = 39;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Suavizado de curvas";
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
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(12, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(326, 300);
			this.tabControl1.TabIndex = 40;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox7);
			this.tabPage1.Controls.Add(this.chkShowGridlines);
			this.tabPage1.Controls.Add(this.chkShowGERegion);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.ntxbElevationOffset);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(318, 274);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Malla";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Controls.Add(this.grpHemisphere);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(318, 274);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Datum";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// frmPolygonSurfaceOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(349, 365);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPolygonSurfaceOptions";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Obtener malla topográfica de Google Earth";
			this.Load += new System.EventHandler(this.frmPolygonSurfaceOptions_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
			this.grpHemisphere.ResumeLayout(false);
			this.grpHemisphere.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
