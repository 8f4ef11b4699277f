/*
 * Dialog that gathers options for importing Google Earth placemarks as points: the KML source,
 * elevation mode, annotation flags, point type, coordinate system and units. The constructor
 * builds the controls, loads saved choices from AppConfig.cfg and then syncs the UTM zone and
 * hemisphere controls to the stored EPSG code. The zone spinner, the hemisphere buttons and the
 * grid picker all rewrite the shared m_EPSG and m_gridName fields. Accept resolves a KML file,
 * lets frmKmlTree pick placemarks, and builds LispString for the caller to read after an OK
 * result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace TELRIVEL
{
	/// <summary>
	/// Summary description for frmImportPointGEOptions.
	/// </summary>
	public class frmImportPointGEOptions : System.Windows.Forms.Form
	{
    /// <summary>
    /// Host interface passed in by the caller; it supplies the default KML path, receives the units
    /// choice and is handed on to frmKmlTree.
    /// </summary>
    private Interface _appGE;
    /// <summary>
    /// EPSG code of the chosen grid; 32601–32660 and 32701–32760 are treated as WGS84 UTM north and
    /// south zones.
    /// </summary>
    private int m_EPSG;
    private string m_gridName;
    private string m_countryName;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox grpImpData;
    private System.Windows.Forms.RadioButton rbtnSelectKMLFile;
    private System.Windows.Forms.RadioButton rbtnImpDataFromGE;
    private System.Windows.Forms.Button btnAccept;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.RadioButton rbtnElevZero;
    private System.Windows.Forms.RadioButton rbtnElevAbs;
    private System.Windows.Forms.RadioButton rbtnElevTerrain;
    private System.Windows.Forms.Button btnHelp;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.CheckBox chkAnnotPtDesc;
    private System.Windows.Forms.CheckBox chkAnnotPtNum;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.RadioButton rbtnProjectPoints;
    private System.Windows.Forms.RadioButton rbtnTerrainPoints;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.Button btnSelectGrid;
    private System.Windows.Forms.Label lblGrid;
    private System.Windows.Forms.NumericUpDown numUTMZone;
    private System.Windows.Forms.Button btnZoneUTMCalc;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.GroupBox grpHemisphere;
    private System.Windows.Forms.RadioButton rbtnSouthHem;
    private System.Windows.Forms.RadioButton rbtnNorthHem;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.RadioButton rbtnUnitsFeet;
    private System.Windows.Forms.RadioButton rbtnUnitsMeters;


    /// <summary>
    /// Only ever appended to with +=, so its content is whatever the Accept handler added after the
    /// empty start.
    /// </summary>
    private string _lispString = ""; //Lisp string of selected points and annot parameters

    /// <summary>
    /// InitializeComponent must run first because RestoreSettings and SetGridInfo write to the
    /// controls it creates.
    /// </summary>
    public frmImportPointGEOptions( Interface appGE )
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      Functions.InitHelp();

      _appGE = appGE;
      // Restore comes before SetGridInfo so the zone and hemisphere controls reflect the saved
      // EPSG rather than designer defaults.
      RestoreSettings();
      SetGridInfo();
    }

    public string LispString
    {
      get
      {
        return _lispString;
      }
      set
      {
        _lispString = value;
      }
    }

    /// <summary>
    /// Resolves a KML path, sets units, shows the placemark tree, and on OK builds LispString,
    /// saves settings and closes with DialogResult.OK; every other path leaves this dialog open.
    /// </summary>
    private void btnAccept_Click(object sender, System.EventArgs e)
    {
      //Get the default kml file from GE or open file to get it
      string kmlFileName;
      if (rbtnSelectKMLFile.Checked) // Select the kml file
      {
        OpenFileDialog openFileDialog = new OpenFileDialog();

        openFileDialog.Title = "Seleccione archivo KML";
        openFileDialog.FileName = "";
        openFileDialog.Filter = "Archivo KML|*.kml";
        openFileDialog.FilterIndex = 1;

        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
          kmlFileName = openFileDialog.FileName;
        }
        else
        {
          // Cancelling the file picker returns before anything is saved or built.
          return;
        }
      }
      else // Just get the file name, and perform the wanted operations only in case of success
      {
        kmlFileName = _appGE.GetDefaultGEKmlFileName();
        // An empty name is the failure signal from GetDefaultGEKmlFileName.
        if (kmlFileName == "") // Error
        {
          MessageBox.Show("Archivo KML default de Google Earth no pudo ser encontrado.", "Mensaje CivilCAD", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }
      }

      //Set CivilCAD units
      if (rbtnUnitsMeters.Checked)
      {
        // Units are set on _appGE before frmKmlTree is built with the same object.
        _appGE.Units="m";
      }
      else
      {
        _appGE.Units="us-ft";
      }

      // Absolute elevation is passed implicitly: both the terrain and zero flags are false when
      // rbtnElevAbs is checked.
      frmKmlTree frm = new frmKmlTree(kmlFileName, false, false, true, rbtnElevTerrain.Checked, rbtnElevZero.Checked, _appGE, m_EPSG);
      frm.FormTitle = "Seleccione marcas de posición (puntos): ";
      frm.ShowDialog();
      // If valid nodes exist but the tree dialog was not accepted, nothing is built or saved.
      if (frm.ValidNodesFound)
      {
        if (frm.DialogResult == DialogResult.OK)
        {
          // With number checked, description unchecked and terrain points, the result is "(1 0 " +
          // frm.LispString + "1)"; any separator before the last flag must come from
          // frm.LispString.
          LispString += "(";
          LispString += (chkAnnotPtNum.Checked ? "1 " : "0 ");
          LispString += (chkAnnotPtDesc.Checked ? "1 " : "0 ");
          LispString += frm.LispString;
          LispString += (rbtnTerrainPoints.Checked ? "1" : "0");
          LispString += ")";

          // Settings are persisted only on this successful path.
          SaveSettings();
          DialogResult = DialogResult.OK;
          Close();
        }
      }
      else
      {
        MessageBox.Show("No se encontraron marcas de posición(puntos) válidos en archivo KML. \nPor favor importe o dibuje marcas de posición en Google Earth \n y gúardelas en 'Mis Lugares' para procesarlas en CivilCAD", "Mensaje CivilCAD", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        if (!frm.IsDisposed)
        {
          frm.Close();
        }
      }
      frm.Dispose();
    }

    private void btnHelp_Click(object sender, System.EventArgs e)
    {
      Help.ShowHelp(this, Functions.helpProv.HelpNamespace, HelpNavigator.TopicId, "3070");		
    }

    /// <summary>
    /// Writes the grid, units and import choices to AppConfig.cfg in the application folder;
    /// annotation and point-type choices are not stored, and every exception is swallowed.
    /// </summary>
    private void SaveSettings()
    {
      try
      {
        AMS.Profile.Xml acfg = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

        acfg.SetValue("GridDatum", "EPSG", m_EPSG);
        acfg.SetValue("GridDatum", "GridName", m_gridName);
        acfg.SetValue("GridDatum", "CountryName", m_countryName);

        acfg.SetValue("GridDatum", "DatumUnitsMeters", rbtnUnitsMeters.Checked);
        acfg.SetValue("GridDatum", "DatumUnitsFeet", rbtnUnitsFeet.Checked);

        acfg.SetValue("ImportObjectsFromGE", "DatumReadFromGEKMLFile", rbtnImpDataFromGE.Checked);
        acfg.SetValue("ImportObjectsFromGE", "DatumSelectKMLFile", rbtnSelectKMLFile.Checked);
        acfg.SetValue("ImportObjectsFromGE", "PlacemarkElevToTerrain", rbtnElevTerrain.Checked);
        acfg.SetValue("ImportObjectsFromGE", "PlacemarkElevAbsolute", rbtnElevAbs.Checked);
        acfg.SetValue("ImportObjectsFromGE", "PlacemarkElevZero", rbtnElevZero.Checked);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Reads the same keys SaveSettings writes. A missing key or bad value throws at that step, so
    /// assignments already made stand and later controls keep designer defaults; if EPSG fails,
    /// m_EPSG stays 0 and SetGridInfo disables the UTM controls.
    /// </summary>
    private void RestoreSettings()
    {
      try
      {
        AMS.Profile.Profile acfg = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

        m_EPSG = int.Parse((string)acfg.GetValue("GridDatum", "EPSG"));
        m_gridName = (string)acfg.GetValue("GridDatum", "GridName");
        m_countryName = (string)acfg.GetValue("GridDatum", "CountryName");

        // Checking one radio button unchecks its siblings in the same group, so if both saved
        // flags were true, the later assignment wins.
        rbtnUnitsMeters.Checked = bool.Parse((string)acfg.GetValue("GridDatum", "DatumUnitsMeters"));
        rbtnUnitsFeet.Checked = bool.Parse((string)acfg.GetValue("GridDatum", "DatumUnitsFeet"));

        rbtnImpDataFromGE.Checked = bool.Parse((string)acfg.GetValue("ImportObjectsFromGE", "DatumReadFromGEKMLFile"));
        rbtnSelectKMLFile.Checked = bool.Parse((string)acfg.GetValue("ImportObjectsFromGE", "DatumSelectKMLFile"));
        rbtnElevTerrain.Checked = bool.Parse((string)acfg.GetValue("ImportObjectsFromGE", "PlacemarkElevToTerrain"));
        rbtnElevAbs.Checked = bool.Parse((string)acfg.GetValue("ImportObjectsFromGE", "PlacemarkElevAbsolute"));
        rbtnElevZero.Checked = bool.Parse((string)acfg.GetValue("ImportObjectsFromGE", "PlacemarkElevZero"));
      }
      catch
      {
      }
    }

    /// <summary>
    /// On OK copies the picked grid into the shared fields; SetGridInfo then re-enables or disables
    /// the UTM controls for the new EPSG.
    /// </summary>
    private void btnSelectGrid_Click(object sender, System.EventArgs e)
    {
      frmSelectGridDatum frm = new frmSelectGridDatum();
      frm.ShowDialog();

      if (frm.DialogResult == DialogResult.OK)
      {
        m_gridName = frm.m_gridName;
        m_EPSG = frm.m_EPSG;
        m_countryName = frm.m_countryName;
        lblGrid.Text =  m_countryName + ", " + m_gridName;
        SetGridInfo();
      }
      frm.Dispose();
    }
    private void frmImportPointGEOptions_Load(object sender, System.EventArgs e)
    {
      lblGrid.Text = m_countryName + ", " + m_gridName;
    }

    /// <summary>
    /// True only for the two WGS84 UTM EPSG ranges, one per hemisphere.
    /// </summary>
    private bool IsWGS84(int EPSG)
    {
      return ((EPSG >= 32601 && EPSG <= 32660) ||
        (EPSG >= 32701 && EPSG <= 32760));
    }

    private void SetGridInfo()
    {
      lblGrid.Text = m_countryName + ", " + m_gridName;

      if (IsWGS84(m_EPSG))
      {
        numUTMZone.Enabled = true;
        btnZoneUTMCalc.Enabled = true;
        grpHemisphere.Enabled = true;

        if (m_EPSG >= 32601 && m_EPSG <= 32660) // North hemisphere
        {
          // For example, EPSG 32614 gives zone 14 north and 32714 gives zone 14 south. Changing
          // Value raises numUTMZone_ValueChanged, and flipping the hemisphere buttons raises
          // rbtnNorthHem_CheckedChanged, so Functions.SetWGS84Data may rewrite m_gridName and
          // m_EPSG while this method runs.
          numUTMZone.Value = m_EPSG - 32600;
          rbtnSouthHem.Checked = false;
          rbtnNorthHem.Checked = true;
        }
        else // South hemisphere
        {
          numUTMZone.Value = m_EPSG - 32700;
          rbtnSouthHem.Checked = true;
          rbtnNorthHem.Checked = false;
        }
      }
      else // If not UTM, zone and hemisphere info can't be used.
      {
        // The fields keep the non-UTM grid; only the controls are locked.
        numUTMZone.Enabled = false;
        btnZoneUTMCalc.Enabled = false;
        grpHemisphere.Enabled = false;
      }
    }

    /// <summary>
    /// Recomputes m_gridName and m_EPSG by reference from the zone and the current hemisphere, then
    /// refreshes the label.
    /// </summary>
    private void numUTMZone_ValueChanged(object sender, System.EventArgs e)
    {
      Functions.SetWGS84Data((int)numUTMZone.Value, rbtnSouthHem.Checked, ref m_gridName, ref m_EPSG);
      lblGrid.Text = m_countryName + ", " + m_gridName;
    }

    /// <summary>
    /// North and South share a group, so toggling either changes North's Checked state; this single
    /// handler covers both and passes "not north" as the south flag.
    /// </summary>
    private void rbtnNorthHem_CheckedChanged(object sender, System.EventArgs e)
    {
      Functions.SetWGS84Data((int)numUTMZone.Value, !rbtnNorthHem.Checked, ref m_gridName, ref m_EPSG);
      lblGrid.Text = m_countryName + ", " + m_gridName;
    }

    /// <summary>
    /// Assigning the calculated zone fires numUTMZone_ValueChanged, which updates the EPSG code and
    /// label.
    /// </summary>
    private void btnZoneUTMCalc_Click(object sender, System.EventArgs e)
    {
      frmUTMZoneCalc frm = new frmUTMZoneCalc();
      if (frm.ShowDialog() == DialogResult.OK)
      {
        numUTMZone.Value = frm._utmZone;
      }
      frm.Dispose();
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
      this.grpImpData = new System.Windows.Forms.GroupBox();
      this.rbtnSelectKMLFile = new System.Windows.Forms.RadioButton();
      this.rbtnImpDataFromGE = new System.Windows.Forms.RadioButton();
      this.btnAccept = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.rbtnElevZero = new System.Windows.Forms.RadioButton();
      this.rbtnElevAbs = new System.Windows.Forms.RadioButton();
      this.rbtnElevTerrain = new System.Windows.Forms.RadioButton();
      this.btnHelp = new System.Windows.Forms.Button();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.chkAnnotPtDesc = new System.Windows.Forms.CheckBox();
      this.chkAnnotPtNum = new System.Windows.Forms.CheckBox();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.rbtnProjectPoints = new System.Windows.Forms.RadioButton();
      this.rbtnTerrainPoints = new System.Windows.Forms.RadioButton();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.btnSelectGrid = new System.Windows.Forms.Button();
      this.lblGrid = new System.Windows.Forms.Label();
      this.numUTMZone = new System.Windows.Forms.NumericUpDown();
      this.btnZoneUTMCalc = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.grpHemisphere = new System.Windows.Forms.GroupBox();
      this.rbtnSouthHem = new System.Windows.Forms.RadioButton();
      this.rbtnNorthHem = new System.Windows.Forms.RadioButton();
      this.groupBox7 = new System.Windows.Forms.GroupBox();
      this.rbtnUnitsFeet = new System.Windows.Forms.RadioButton();
      this.rbtnUnitsMeters = new System.Windows.Forms.RadioButton();
      this.grpImpData.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.groupBox6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
      this.grpHemisphere.SuspendLayout();
      this.groupBox7.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpImpData
      // 
      this.grpImpData.Controls.Add(this.rbtnSelectKMLFile);
      this.grpImpData.Controls.Add(this.rbtnImpDataFromGE);
      this.grpImpData.Location = new System.Drawing.Point(12, 64);
      this.grpImpData.Name = "grpImpData";
      this.grpImpData.Size = new System.Drawing.Size(280, 71);
      this.grpImpData.TabIndex = 28;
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
      // btnAccept
      // 
      this.btnAccept.Location = new System.Drawing.Point(42, 370);
      this.btnAccept.Name = "btnAccept";
      this.btnAccept.Size = new System.Drawing.Size(71, 26);
      this.btnAccept.TabIndex = 33;
      this.btnAccept.Text = "Aceptar";
      this.btnAccept.UseVisualStyleBackColor = true;
      this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(128, 370);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(71, 26);
      this.btnCancel.TabIndex = 34;
      this.btnCancel.Text = "Cancelar";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.rbtnElevZero);
      this.groupBox3.Controls.Add(this.rbtnElevAbs);
      this.groupBox3.Controls.Add(this.rbtnElevTerrain);
      this.groupBox3.Location = new System.Drawing.Point(12, 153);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(280, 85);
      this.groupBox3.TabIndex = 35;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Elevación";
      // 
      // rbtnElevZero
      // 
      this.rbtnElevZero.AutoSize = true;
      this.rbtnElevZero.Location = new System.Drawing.Point(37, 65);
      this.rbtnElevZero.Name = "rbtnElevZero";
      this.rbtnElevZero.Size = new System.Drawing.Size(118, 17);
      this.rbtnElevZero.TabIndex = 2;
      this.rbtnElevZero.Text = "Cero (sin elevación)";
      this.rbtnElevZero.UseVisualStyleBackColor = true;
      // 
      // rbtnElevAbs
      // 
      this.rbtnElevAbs.AutoSize = true;
      this.rbtnElevAbs.Location = new System.Drawing.Point(37, 42);
      this.rbtnElevAbs.Name = "rbtnElevAbs";
      this.rbtnElevAbs.Size = new System.Drawing.Size(148, 17);
      this.rbtnElevAbs.TabIndex = 1;
      this.rbtnElevAbs.Text = "Absoluta (altura del punto)";
      this.rbtnElevAbs.UseVisualStyleBackColor = true;
      // 
      // rbtnElevTerrain
      // 
      this.rbtnElevTerrain.AutoSize = true;
      this.rbtnElevTerrain.Checked = true;
      this.rbtnElevTerrain.Location = new System.Drawing.Point(37, 19);
      this.rbtnElevTerrain.Name = "rbtnElevTerrain";
      this.rbtnElevTerrain.Size = new System.Drawing.Size(126, 17);
      this.rbtnElevTerrain.TabIndex = 0;
      this.rbtnElevTerrain.TabStop = true;
      this.rbtnElevTerrain.Text = "Proyectada al terreno";
      this.rbtnElevTerrain.UseVisualStyleBackColor = true;
      // 
      // btnHelp
      // 
      this.btnHelp.Location = new System.Drawing.Point(218, 370);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(71, 26);
      this.btnHelp.TabIndex = 36;
      this.btnHelp.Text = "Ayuda";
      this.btnHelp.UseVisualStyleBackColor = true;
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.chkAnnotPtDesc);
      this.groupBox2.Controls.Add(this.chkAnnotPtNum);
      this.groupBox2.Location = new System.Drawing.Point(13, 249);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(279, 54);
      this.groupBox2.TabIndex = 37;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Anotar";
      // 
      // chkAnnotPtDesc
      // 
      this.chkAnnotPtDesc.AutoSize = true;
      this.chkAnnotPtDesc.Checked = true;
      this.chkAnnotPtDesc.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkAnnotPtDesc.Location = new System.Drawing.Point(161, 21);
      this.chkAnnotPtDesc.Name = "chkAnnotPtDesc";
      this.chkAnnotPtDesc.Size = new System.Drawing.Size(82, 17);
      this.chkAnnotPtDesc.TabIndex = 1;
      this.chkAnnotPtDesc.Text = "Descripción";
      this.chkAnnotPtDesc.UseVisualStyleBackColor = true;
      // 
      // chkAnnotPtNum
      // 
      this.chkAnnotPtNum.AutoSize = true;
      this.chkAnnotPtNum.Checked = true;
      this.chkAnnotPtNum.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkAnnotPtNum.Location = new System.Drawing.Point(38, 21);
      this.chkAnnotPtNum.Name = "chkAnnotPtNum";
      this.chkAnnotPtNum.Size = new System.Drawing.Size(108, 17);
      this.chkAnnotPtNum.TabIndex = 0;
      this.chkAnnotPtNum.Text = "Número de punto";
      this.chkAnnotPtNum.UseVisualStyleBackColor = true;
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.rbtnProjectPoints);
      this.groupBox4.Controls.Add(this.rbtnTerrainPoints);
      this.groupBox4.Location = new System.Drawing.Point(12, 14);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(280, 45);
      this.groupBox4.TabIndex = 39;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Puntos";
      // 
      // rbtnProjectPoints
      // 
      this.rbtnProjectPoints.AutoSize = true;
      this.rbtnProjectPoints.Location = new System.Drawing.Point(158, 19);
      this.rbtnProjectPoints.Name = "rbtnProjectPoints";
      this.rbtnProjectPoints.Size = new System.Drawing.Size(67, 17);
      this.rbtnProjectPoints.TabIndex = 1;
      this.rbtnProjectPoints.Text = "Proyecto";
      this.rbtnProjectPoints.UseVisualStyleBackColor = true;
      // 
      // rbtnTerrainPoints
      // 
      this.rbtnTerrainPoints.AutoSize = true;
      this.rbtnTerrainPoints.Checked = true;
      this.rbtnTerrainPoints.Location = new System.Drawing.Point(37, 19);
      this.rbtnTerrainPoints.Name = "rbtnTerrainPoints";
      this.rbtnTerrainPoints.Size = new System.Drawing.Size(62, 17);
      this.rbtnTerrainPoints.TabIndex = 0;
      this.rbtnTerrainPoints.TabStop = true;
      this.rbtnTerrainPoints.Text = "Terreno";
      this.rbtnTerrainPoints.UseVisualStyleBackColor = true;
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Location = new System.Drawing.Point(12, 12);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(311, 346);
      this.tabControl1.TabIndex = 40;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.groupBox4);
      this.tabPage1.Controls.Add(this.grpImpData);
      this.tabPage1.Controls.Add(this.groupBox2);
      this.tabPage1.Controls.Add(this.groupBox3);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(303, 320);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Puntos";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.groupBox6);
      this.tabPage2.Controls.Add(this.grpHemisphere);
      this.tabPage2.Controls.Add(this.groupBox7);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(303, 320);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "Datum";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.btnSelectGrid);
      this.groupBox6.Controls.Add(this.lblGrid);
      this.groupBox6.Controls.Add(this.numUTMZone);
      this.groupBox6.Controls.Add(this.btnZoneUTMCalc);
      this.groupBox6.Controls.Add(this.label2);
      this.groupBox6.Location = new System.Drawing.Point(14, 16);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(275, 101);
      this.groupBox6.TabIndex = 34;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Sistema de coordenadas";
      // 
      // btnSelectGrid
      // 
      this.btnSelectGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnSelectGrid.Location = new System.Drawing.Point(34, 42);
      this.btnSelectGrid.Name = "btnSelectGrid";
      this.btnSelectGrid.Size = new System.Drawing.Size(216, 26);
      this.btnSelectGrid.TabIndex = 26;
      this.btnSelectGrid.Text = "Seleccione sistema de coordenadas...";
      this.btnSelectGrid.UseVisualStyleBackColor = true;
      this.btnSelectGrid.Click += new System.EventHandler(this.btnSelectGrid_Click);
      // 
      // lblGrid
      // 
      this.lblGrid.Location = new System.Drawing.Point(5, 70);
      this.lblGrid.Name = "lblGrid";
      this.lblGrid.Size = new System.Drawing.Size(259, 27);
      this.lblGrid.TabIndex = 25;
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
      this.grpHemisphere.Location = new System.Drawing.Point(14, 123);
      this.grpHemisphere.Name = "grpHemisphere";
      this.grpHemisphere.Size = new System.Drawing.Size(276, 49);
      this.grpHemisphere.TabIndex = 33;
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
      // groupBox7
      // 
      this.groupBox7.Controls.Add(this.rbtnUnitsFeet);
      this.groupBox7.Controls.Add(this.rbtnUnitsMeters);
      this.groupBox7.Location = new System.Drawing.Point(13, 178);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Size = new System.Drawing.Size(277, 45);
      this.groupBox7.TabIndex = 32;
      this.groupBox7.TabStop = false;
      this.groupBox7.Text = "Unidades";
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
      // frmImportPointGEOptions
      // 
      this.AcceptButton = this.btnAccept;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(333, 408);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnAccept);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmImportPointGEOptions";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Importar puntos de Google Earth";
      this.Load += new System.EventHandler(this.frmImportPointGEOptions_Load);
      this.grpImpData.ResumeLayout(false);
      this.grpImpData.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
      this.grpHemisphere.ResumeLayout(false);
      this.grpHemisphere.PerformLayout();
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
