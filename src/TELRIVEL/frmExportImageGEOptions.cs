/*
 * Lets the user choose how a captured image is exported and geo-referenced, and packs those
 * choices into a Lisp list in LispString for the caller to read. The constructor loads the last
 * choices from AppConfig.cfg through RestoreSettings, then SetGridInfo shows the stored coordinate
 * system. While the dialog is open, the colour-mode, format, zone and hemisphere handlers keep the
 * enabled controls and the shared m_EPSG, m_gridName and m_countryName fields in step. Accepting
 * builds LispString from the controls and those fields, saves every choice back with SaveSettings
 * and closes with OK; cancelling leaves LispString empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TELRIVEL
{
	public class frmExportImageGEOptions : System.Windows.Forms.Form
	{
		Label label4;
		NumericUpDown numImageOpacity;
		Label label13;
		TextBox txbImageName;
		Label label5;
		TextBox txbImageDescription;
		GroupBox groupBox8;
		Label label10;
		Label label12;
		NumericTextBox ntxbOffsetY;
		NumericTextBox ntxbOffsetX;
		/// <summary>
		/// EPSG code of the current coordinate system. It is restored from settings, replaced by
		/// the grid dialog or by Functions.SetWGS84Data, and written as the last element of
		/// LispString.
		/// </summary>
		private int m_EPSG;
		/// <summary>
		/// Shown with m_countryName in lblGrid as "country, grid"; Functions.SetWGS84Data can
		/// overwrite it through its ref parameter.
		/// </summary>
		private string m_gridName;
		private string m_countryName;
		private Label label1;
		private ComboBox cboImageFormat;
		private Label label6;
		private Button btnSelectGrid;
		private Label lblGrid;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the Lisp list built by btnAccept_Click; it stays empty unless Accept completes.
		/// </summary>
		private string _lispString = "";
		private Button btnHelp;
		private Button btnCancel;
		private Button btnAccept;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private GroupBox grpBackGColor;
		private Button btnDefineBackGColor;
		private CheckBox chkMakeBackGColorTransparent;
		private PictureBox pboxBackGColor;
		private RadioButton rbtnChangeBackColor;
		private RadioButton rbtnKeepBackColor;
		private GroupBox groupBox3;
		private RadioButton rbtnSaveImage;
		private RadioButton rbtnAutoSaveImage;
		private GroupBox groupBox4;
		private RadioButton rbtnColConvNone;
		private RadioButton rbtnColConvGrayScale;
		private RadioButton rbtnColConvBW;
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

		public frmExportImageGEOptions()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

			// Resetting first means a caller reading LispString after Cancel gets an empty string.
			LispString = "";
			Functions.InitHelp();
			// RestoreSettings must run before SetGridInfo, because SetGridInfo reads the EPSG code
			// and names that it restores.
			RestoreSettings();
			SetGridInfo();
		}

		public string LispString
		{
			set { _lispString = value; }
			get { return _lispString; }
		}


		/// <summary>
		/// Choosing a colour also selects the change-colour option, so the picked colour is the one
		/// written to LispString; cancelling the colour dialog changes nothing.
		/// </summary>
		private void btnDefineBackGColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog cdlg = new ColorDialog();
			if (cdlg.ShowDialog() == DialogResult.OK)
			{
				pboxBackGColor.BackColor = cdlg.Color;
				rbtnChangeBackColor.Checked=true;
			}
	
		}

		private void btnZoneUTMCalc_Click(object sender, System.EventArgs e)
		{
			frmUTMZoneCalc dlg=new frmUTMZoneCalc();
			if (dlg.ShowDialog()==DialogResult.OK)
			{
				// Setting the zone raises numUTMZone_ValueChanged, which recomputes m_EPSG and the
				// grid name. The dialog is disposed explicitly because a form shown with
				// ShowDialog is not disposed when it closes.
				numUTMZone.Value=dlg._utmZone;
			}
			dlg.Dispose();
	
		}

		private void chkMakeBackGColorTransparent_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Backslashes are doubled before quotes are escaped. If the order were reversed, the
		/// backslash added before each quote would be doubled again and the quote would end the
		/// string. For example, a"b\c becomes a\"b\\c, and null becomes an empty string.
		/// </summary>
		private static string EscapeLispText(string text)
		{
			if (text == null)
				return "";
			return text.Replace("\\", "\\\\").Replace("\"", "\\\"");
		}

		/// <summary>
		/// Only the choose-location option opens a save dialog. Cancelling that dialog returns
		/// before DialogResult is set, so the options form stays open and LispString is untouched.
		/// </summary>
		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			string sImageFile="";
			if (rbtnSaveImage.Checked ==true)
			{ 
				SaveFileDialog fileDialog = new SaveFileDialog();
				fileDialog.Title = "Guardar archivo de imagen";
				fileDialog.FileName = "";
				if (cboImageFormat.Text=="BMP") 
				{
					fileDialog.Filter = "Archivo BMP|*.bmp";
				}
				else if (cboImageFormat.Text=="JPEG") 
				{
					fileDialog.Filter = "Archivo JPEG|*.jpeg";
				}
				else if (cboImageFormat.Text=="TIFF") 
				{
					fileDialog.Filter = "Archivo TIFF|*.tiff";
				}
					else if (cboImageFormat.Text=="JPEG") 
				{
					fileDialog.Filter = "Archivo JPEG|*.jpeg";
				}
				else if (cboImageFormat.Text=="PNG") 
				{
					fileDialog.Filter = "Archivo PNG|*.png";
				}
				else if (cboImageFormat.Text=="GIF") 
				{
					fileDialog.Filter = "Archivo GIF|*.gif";
				}
  
				fileDialog.FilterIndex = 1;


				if(fileDialog.ShowDialog() == DialogResult.OK) 
				{
					sImageFile=fileDialog.FileName;
				}
				else
					return;
			}

			// With defaults and auto-save, the result looks like ("" 0 "GIF" 255 1 0 (255 255 255)
			// 0 "Imagen" "" 14 0 0 0 0 32614).
			LispString = "(";
			// Auto-save leaves sImageFile empty, so the first element is "". A chosen path has its
			// backslashes turned into forward slashes.
			LispString = LispString + "\"" + sImageFile.Replace('\\','/')+ "\"";
			// Colour-mode code: 0 is full colour, 1 is black and white, and anything else
			// (grayscale) is 2.
			if (rbtnColConvNone.Checked==true)
				LispString=LispString +" 0";
			else if (rbtnColConvBW.Checked==true)
				LispString=LispString +" 1";
			else 
				LispString=LispString +" 2";
			LispString=LispString + " \"" +cboImageFormat.Text + "\"";
			// Percent opacity is scaled to 0–255 and truncated by the int cast. For example, 100
			// gives 255 and 50 gives 127.5, written as 127.
			LispString=LispString+" " +((int)(numImageOpacity.Value/100m*255m)).ToString();
			// Each background flag counts only when its group and radio are enabled. In grayscale
			// or black-and-white mode both radios are disabled, so both flags are 0 and the colour
			// falls back to (255 255 255).
			LispString=LispString+ ((grpBackGColor.Enabled && rbtnKeepBackColor.Enabled && rbtnKeepBackColor.Checked) ? " 1" : " 0");
			LispString=LispString+ ((grpBackGColor.Enabled && rbtnChangeBackColor.Enabled && rbtnChangeBackColor.Checked) ? " 1" : " 0");
			if (grpBackGColor.Enabled && rbtnChangeBackColor.Enabled && rbtnChangeBackColor.Checked)
				LispString=LispString+ " (" +this.pboxBackGColor.BackColor.R.ToString() + " "+ 
					this.pboxBackGColor.BackColor.G.ToString() + " " +
					this.pboxBackGColor.BackColor.B.ToString() + ")";
			else
				LispString=LispString+ " (255 255 255)";
		
			LispString=LispString+ ((grpBackGColor.Enabled && chkMakeBackGColorTransparent.Enabled && chkMakeBackGColorTransparent.Checked) ? " 1" : " 0");
			LispString=LispString+ " \"" + EscapeLispText(this.txbImageName.Text) + "\"";
			LispString=LispString+ " \"" + EscapeLispText(this.txbImageDescription.Text) +"\"";
			// The zone is written even when the zone control is disabled for a non-WGS 84 grid.
			// The hemisphere is 0 for north and 1 for south, and the units are 0 for metres and 1
			// for feet.
			LispString=LispString+" " +((int)numUTMZone.Value).ToString();
			LispString=LispString+((rbtnNorthHem.Checked==true) ? " 0" : " 1");
			LispString=LispString+((rbtnUnitsMeters.Checked==true) ? " 0" : " 1");
			// The offsets are written en-US, so the list holds "1.5" whatever the user's culture.
			LispString=LispString+ " " +ntxbOffsetX.DoubleValue.ToString(Interface._cInfoEnUS);
			LispString=LispString+ " " +ntxbOffsetY.DoubleValue.ToString(Interface._cInfoEnUS);
			// The EPSG code closes the list, so its position is fixed after the two offsets.
			LispString=LispString+" " +this.m_EPSG.ToString();
			LispString=LispString+")";

			// Settings are saved only on Accept, so Cancel keeps whatever was stored before.
			SaveSettings();

			// Setting DialogResult on a modal form closes it.
			this.DialogResult=DialogResult.OK;
		}

		/// <summary>
		/// CheckedChanged also fires when a radio is unchecked, so each colour-mode handler acts
		/// only for the radio that became checked. Black-and-white and grayscale disable the keep
		/// and change options and the colour picker, but leave the transparency box enabled.
		/// </summary>
		private void rbtnColConvBW_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbtnColConvBW.Checked==true)
			{
				grpBackGColor.Enabled=true;
				rbtnKeepBackColor.Enabled=false;
				rbtnChangeBackColor.Enabled=false;
				pboxBackGColor.Enabled=false;
				btnDefineBackGColor.Enabled=false;
				chkMakeBackGColorTransparent.Enabled=true;
			}
	
		}

		private void rbtnColConvGrayScale_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbtnColConvGrayScale.Checked==true)
			{
				grpBackGColor.Enabled=true;
				rbtnKeepBackColor.Enabled=false;
				rbtnChangeBackColor.Enabled=false;
				pboxBackGColor.Enabled=false;
				btnDefineBackGColor.Enabled=false;
				chkMakeBackGColorTransparent.Enabled=true;
			}
			
		}

		/// <summary>
		/// Full colour re-enables every background control, so the keep or change choice reaches
		/// LispString again.
		/// </summary>
		private void rbtnColConvNone_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbtnColConvNone.Checked==true)
			{
				grpBackGColor.Enabled=true;
				rbtnKeepBackColor.Enabled=true;
				rbtnChangeBackColor.Enabled=true;
				pboxBackGColor.Enabled=true;
				btnDefineBackGColor.Enabled=true;
				chkMakeBackGColorTransparent.Enabled=true;
			}
				
		}

		private void cboImageFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The transparency box can be used only when the format is PNG.
			chkMakeBackGColorTransparent.Enabled = (this.cboImageFormat.Text=="PNG");
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this,Functions.helpProv.HelpNamespace,HelpNavigator.TopicId,"3120");
		}

		/// <summary>
		/// WGS 84 UTM codes: 32601–32660 are zones 1–60 north and 32701–32760 are zones 1–60 south.
		/// </summary>
		private bool IsWGS84(int EPSG)
		{
			return ((EPSG >= 32601 && EPSG <= 32660) || (EPSG >= 32701 && EPSG <=32760));
		}

		/// <summary>
		/// For a non-WGS 84 grid, the zone and hemisphere controls are disabled but keep their last
		/// values.
		/// </summary>
		private void SetGridInfo()
		{
			lblGrid.Text=m_countryName +", "+ m_gridName;

			if (IsWGS84(m_EPSG))
			{
				numUTMZone.Enabled=true;
				btnZoneUTMCalc.Enabled=true;
				grpHemisphere.Enabled=true;
				// For example, 32614 gives zone 14 north and 32733 gives zone 33 south. The zone
				// is set before the radios, so numUTMZone_ValueChanged may run once with the old
				// hemisphere; the radio change that follows reruns SetWGS84Data with the new one.
				if (m_EPSG >= 32601 && m_EPSG <= 32660)
				{
					numUTMZone.Value=m_EPSG-32600;
					this.rbtnSouthHem.Checked=false;
					this.rbtnNorthHem.Checked=true;
				}
				else
				{
					numUTMZone.Value=m_EPSG-32700;
					this.rbtnSouthHem.Checked=true;
					this.rbtnNorthHem.Checked=false;
				}
			}
			else
			{
				numUTMZone.Enabled=false;
				btnZoneUTMCalc.Enabled=false;
				grpHemisphere.Enabled=false;
			}

		}

		/// <summary>
		/// Writes every choice to AppConfig.cfg in the application folder, under the sections
		/// ExportImageToGE and GridDatum. Any exception is caught and dropped, so the dialog still
		/// closes with OK.
		/// </summary>
		private void SaveSettings()
		{
			try
			{ 
				AMS.Profile.Profile p=new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				
				p.SetValue("ExportImageToGE","ImageAutoSave",(this.rbtnAutoSaveImage.Checked));
				p.SetValue("ExportImageToGE","ImageSelectWhereToSave",(this.rbtnSaveImage.Checked));
				p.SetValue("ExportImageToGE","ImageCaptureFullColor",(this.rbtnColConvNone.Checked));
				p.SetValue("ExportImageToGE","ImageCaptureGrayscale",(this.rbtnColConvGrayScale.Checked));
				p.SetValue("ExportImageToGE","ImageCaptureBW",(this.rbtnColConvBW.Checked));
				p.SetValue("ExportImageToGE","ImageCaptureFormat",(this.cboImageFormat.Text));
				p.SetValue("ExportImageToGE","ImageCaptureOpacity",(this.numImageOpacity.Value));
				p.SetValue("ExportImageToGE","ImageBGKeepColor",(this.rbtnKeepBackColor.Checked));
				p.SetValue("ExportImageToGE","ImageBGChangeColor",(this.rbtnChangeBackColor.Checked));
				p.SetValue("ExportImageToGE","ImageBGColorRed",(this.pboxBackGColor.BackColor.R));
				p.SetValue("ExportImageToGE","ImageBGColorGreen",(this.pboxBackGColor.BackColor.G));
				p.SetValue("ExportImageToGE","ImageBGColorBlue",(this.pboxBackGColor.BackColor.B));
				p.SetValue("ExportImageToGE","ImageBGMakeTransparent",(this.chkMakeBackGColorTransparent.Checked));
				p.SetValue("ExportImageToGE","DatumImageName",(this.txbImageName.Text));
				p.SetValue("ExportImageToGE","DatumImageDesc",(this.txbImageDescription.Text));

				p.SetValue("GridDatum","EPSG",(this.m_EPSG));
				p.SetValue("GridDatum","GridName",(this.m_gridName));
				p.SetValue("GridDatum","CountryName",(this.m_countryName));
				
				p.SetValue("GridDatum","DatumUnitsMeters",(this.rbtnUnitsMeters.Checked));
				p.SetValue("GridDatum","DatumUnitsFeet",(this.rbtnUnitsFeet.Checked));

				p.SetValue("ExportImageToGE","DatumOffsetX",(this.ntxbOffsetX.DoubleValue));
				p.SetValue("ExportImageToGE","DatumOffsetY",(this.ntxbOffsetY.DoubleValue));
			}
			catch {}
		}

		/// <summary>
		/// Reads the keys in a fixed order, converting string values with Boolean.Parse and
		/// Int32.Parse and the en-US culture for numbers. The first missing key or bad value
		/// throws, and the catch ends the restore, so every later control keeps its designer
		/// default.
		/// </summary>
		private void RestoreSettings()
		{
			try
			{ 
				AMS.Profile.Profile p=new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				
				// The grid comes first, so a missing EPSG key skips all the image settings as
				// well.
				this.m_EPSG=Int32.Parse((string)p.GetValue("GridDatum","EPSG"));
				this.m_gridName=(string)p.GetValue("GridDatum","GridName");
				this.m_countryName=(string)p.GetValue("GridDatum","CountryName");
				this.rbtnUnitsMeters.Checked=Boolean.Parse((string)p.GetValue("GridDatum","DatumUnitsMeters"));
				this.rbtnUnitsFeet.Checked=Boolean.Parse((string)p.GetValue("GridDatum","DatumUnitsFeet"));

				this.rbtnAutoSaveImage.Checked=Boolean.Parse((string)p.GetValue("ExportImageToGE","ImageAutoSave"));
				this.rbtnSaveImage.Checked=Boolean.Parse((string)p.GetValue("ExportImageToGE","ImageSelectWhereToSave"));
				this.rbtnColConvNone.Checked=Boolean.Parse((string)p.GetValue("ExportImageToGE","ImageCaptureFullColor"));
				this.rbtnColConvGrayScale.Checked=Boolean.Parse((string)p.GetValue("ExportImageToGE","ImageCaptureGrayscale"));
				this.rbtnColConvBW.Checked=Boolean.Parse((string)p.GetValue("ExportImageToGE","ImageCaptureBW"));
				
				this.cboImageFormat.Text=((string)p.GetValue("ExportImageToGE","ImageCaptureFormat"));
				this.numImageOpacity.Value=Decimal.Parse((string)p.GetValue("ExportImageToGE","ImageCaptureOpacity"),Interface._cInfoEnUS);
				this.rbtnKeepBackColor.Checked=Boolean.Parse((string)p.GetValue("ExportImageToGE","ImageBGKeepColor"));
				this.rbtnChangeBackColor.Checked=Boolean.Parse((string)p.GetValue("ExportImageToGE","ImageBGChangeColor"));
				// Builds an opaque colour from the three stored components; a component outside
				// 0–255 throws and ends the restore.
				this.pboxBackGColor.BackColor=Color.FromArgb(Int32.Parse((string)p.GetValue("ExportImageToGE","ImageBGColorRed")),Int32.Parse((string)p.GetValue("ExportImageToGE","ImageBGColorGreen")),Int32.Parse((string)p.GetValue("ExportImageToGE","ImageBGColorBlue")));
				this.chkMakeBackGColorTransparent.Checked=Boolean.Parse((string)p.GetValue("ExportImageToGE","ImageBGMakeTransparent"));
				this.txbImageName.Text=((string)p.GetValue("ExportImageToGE","DatumImageName"));
				this.txbImageDescription.Text=((string)p.GetValue("ExportImageToGE","DatumImageDesc"));
				this.ntxbOffsetX.DoubleValue=Double.Parse((string)p.GetValue("ExportImageToGE","DatumOffsetX"),Interface._cInfoEnUS);
				this.ntxbOffsetY.DoubleValue=Double.Parse((string)p.GetValue("ExportImageToGE","DatumOffsetY"),Interface._cInfoEnUS);
			}
			catch {}
		
		}

		/// <summary>
		/// Only OK copies the grid, EPSG and country; SetGridInfo then updates the label and may
		/// move the zone and hemisphere controls.
		/// </summary>
		private void btnSelectGrid_Click(object sender, System.EventArgs e)
		{
			frmSelectGridDatum dlg=new frmSelectGridDatum();
			dlg.ShowDialog();

			if (dlg.DialogResult==DialogResult.OK)
			{
				this.m_gridName=dlg.m_gridName;
				this.m_EPSG=dlg.m_EPSG;
				this.m_countryName=dlg.m_countryName;
				SetGridInfo();
			}
			dlg.Dispose();
	
		}

		private void numUTMZone_ValueChanged(object sender, System.EventArgs e)
		{
			// SetWGS84Data fills m_gridName and m_EPSG by ref from the zone and hemisphere, and
			// the label is refreshed from the result.
			Functions.SetWGS84Data((int)numUTMZone.Value,rbtnSouthHem.Checked,ref m_gridName,ref m_EPSG);
			lblGrid.Text=this.m_countryName +", "+ this.m_gridName;
		}

		private void rbtnNorthHem_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only the north radio has a handler; it fires on both check and uncheck, so flipping
			// the hemisphere runs it once with south taken as not north.
			Functions.SetWGS84Data((int)numUTMZone.Value,!rbtnNorthHem.Checked,ref m_gridName,ref m_EPSG);
			lblGrid.Text=this.m_countryName +", "+ this.m_gridName;
		}

		private void frmExportImageGEOptions_Load(object sender, System.EventArgs e)
		{
			// Refreshes the label at load from the fields as they stand after the constructor.
			lblGrid.Text=this.m_countryName +", "+ this.m_gridName;
		}


		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container of components is disposed only on an explicit Dispose, not from a
			// finaliser.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.grpBackGColor = new System.Windows.Forms.GroupBox();
			this.btnDefineBackGColor = new System.Windows.Forms.Button();
			this.chkMakeBackGColorTransparent = new System.Windows.Forms.CheckBox();
			this.pboxBackGColor = new System.Windows.Forms.PictureBox();
			this.rbtnChangeBackColor = new System.Windows.Forms.RadioButton();
			this.rbtnKeepBackColor = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbtnSaveImage = new System.Windows.Forms.RadioButton();
			this.rbtnAutoSaveImage = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.rbtnColConvNone = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.numImageOpacity = new System.Windows.Forms.NumericUpDown();
			this.rbtnColConvGrayScale = new System.Windows.Forms.RadioButton();
			this.rbtnColConvBW = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.cboImageFormat = new System.Windows.Forms.ComboBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.txbImageName = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txbImageDescription = new System.Windows.Forms.TextBox();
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
			this.ntxbOffsetY = new NumericTextBox();
			this.ntxbOffsetX = new NumericTextBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.grpBackGColor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pboxBackGColor)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numImageOpacity)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
			this.grpHemisphere.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(210, 418);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(67, 24);
			this.btnHelp.TabIndex = 7;
			this.btnHelp.Text = "Ayuda...";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(130, 418);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(67, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(46, 418);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(67, 24);
			this.btnAccept.TabIndex = 5;
			this.btnAccept.Text = "Aceptar";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(317, 404);
			this.tabControl1.TabIndex = 4;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.grpBackGColor);
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Controls.Add(this.groupBox4);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(309, 378);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Imagen";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// grpBackGColor
			// 
			this.grpBackGColor.Controls.Add(this.btnDefineBackGColor);
			this.grpBackGColor.Controls.Add(this.chkMakeBackGColorTransparent);
			this.grpBackGColor.Controls.Add(this.pboxBackGColor);
			this.grpBackGColor.Controls.Add(this.rbtnChangeBackColor);
			this.grpBackGColor.Controls.Add(this.rbtnKeepBackColor);
			this.grpBackGColor.Location = new System.Drawing.Point(6, 241);
			this.grpBackGColor.Name = "grpBackGColor";
			this.grpBackGColor.Size = new System.Drawing.Size(297, 98);
			this.grpBackGColor.TabIndex = 13;
			this.grpBackGColor.TabStop = false;
			this.grpBackGColor.Text = "Color de fondo";
			// 
			// btnDefineBackGColor
			// 
			this.btnDefineBackGColor.Location = new System.Drawing.Point(222, 41);
			this.btnDefineBackGColor.Name = "btnDefineBackGColor";
			this.btnDefineBackGColor.Size = new System.Drawing.Size(51, 23);
			this.btnDefineBackGColor.TabIndex = 5;
			this.btnDefineBackGColor.Text = "Color...";
			this.btnDefineBackGColor.UseVisualStyleBackColor = true;
			this.btnDefineBackGColor.Click += new System.EventHandler(this.btnDefineBackGColor_Click);
			// 
			// chkMakeBackGColorTransparent
			// 
			this.chkMakeBackGColorTransparent.AutoSize = true;
			this.chkMakeBackGColorTransparent.Location = new System.Drawing.Point(60, 74);
			this.chkMakeBackGColorTransparent.Name = "chkMakeBackGColorTransparent";
			this.chkMakeBackGColorTransparent.Size = new System.Drawing.Size(183, 17);
			this.chkMakeBackGColorTransparent.TabIndex = 9;
			this.chkMakeBackGColorTransparent.Text = "Hacer color de fondo tranparente";
			this.chkMakeBackGColorTransparent.UseVisualStyleBackColor = true;
			this.chkMakeBackGColorTransparent.CheckedChanged += new System.EventHandler(this.chkMakeBackGColorTransparent_CheckedChanged);
			// 
			// pboxBackGColor
			// 
			this.pboxBackGColor.BackColor = System.Drawing.Color.White;
			this.pboxBackGColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pboxBackGColor.Location = new System.Drawing.Point(188, 45);
			this.pboxBackGColor.Name = "pboxBackGColor";
			this.pboxBackGColor.Size = new System.Drawing.Size(22, 16);
			this.pboxBackGColor.TabIndex = 4;
			this.pboxBackGColor.TabStop = false;
			// 
			// rbtnChangeBackColor
			// 
			this.rbtnChangeBackColor.AutoSize = true;
			this.rbtnChangeBackColor.Location = new System.Drawing.Point(37, 44);
			this.rbtnChangeBackColor.Name = "rbtnChangeBackColor";
			this.rbtnChangeBackColor.Size = new System.Drawing.Size(146, 17);
			this.rbtnChangeBackColor.TabIndex = 2;
			this.rbtnChangeBackColor.Text = "Cambiar color de fondo a:";
			this.rbtnChangeBackColor.UseVisualStyleBackColor = true;
			// 
			// rbtnKeepBackColor
			// 
			this.rbtnKeepBackColor.AutoSize = true;
			this.rbtnKeepBackColor.Checked = true;
			this.rbtnKeepBackColor.Location = new System.Drawing.Point(37, 19);
			this.rbtnKeepBackColor.Name = "rbtnKeepBackColor";
			this.rbtnKeepBackColor.Size = new System.Drawing.Size(141, 17);
			this.rbtnKeepBackColor.TabIndex = 1;
			this.rbtnKeepBackColor.TabStop = true;
			this.rbtnKeepBackColor.Text = "Mantener color de fondo";
			this.rbtnKeepBackColor.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbtnSaveImage);
			this.groupBox3.Controls.Add(this.rbtnAutoSaveImage);
			this.groupBox3.Location = new System.Drawing.Point(6, 6);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(297, 71);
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
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.rbtnColConvNone);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.numImageOpacity);
			this.groupBox4.Controls.Add(this.rbtnColConvGrayScale);
			this.groupBox4.Controls.Add(this.rbtnColConvBW);
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Controls.Add(this.cboImageFormat);
			this.groupBox4.Location = new System.Drawing.Point(6, 83);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(297, 152);
			this.groupBox4.TabIndex = 7;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Captura de imagen";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(239, 128);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(15, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = "%";
			// 
			// rbtnColConvNone
			// 
			this.rbtnColConvNone.AutoSize = true;
			this.rbtnColConvNone.Checked = true;
			this.rbtnColConvNone.Location = new System.Drawing.Point(73, 19);
			this.rbtnColConvNone.Name = "rbtnColConvNone";
			this.rbtnColConvNone.Size = new System.Drawing.Size(58, 17);
			this.rbtnColConvNone.TabIndex = 2;
			this.rbtnColConvNone.TabStop = true;
			this.rbtnColConvNone.Text = "A color";
			this.rbtnColConvNone.UseVisualStyleBackColor = true;
			this.rbtnColConvNone.CheckedChanged += new System.EventHandler(this.rbtnColConvNone_CheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(57, 128);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(108, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Opacidad de imagen:\r\n";
			// 
			// numImageOpacity
			// 
			this.numImageOpacity.Location = new System.Drawing.Point(176, 126);
			this.numImageOpacity.Name = "numImageOpacity";
			this.numImageOpacity.Size = new System.Drawing.Size(57, 20);
			this.numImageOpacity.TabIndex = 7;
			this.numImageOpacity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			// 
			// rbtnColConvGrayScale
			// 
			this.rbtnColConvGrayScale.AutoSize = true;
			this.rbtnColConvGrayScale.Location = new System.Drawing.Point(73, 44);
			this.rbtnColConvGrayScale.Name = "rbtnColConvGrayScale";
			this.rbtnColConvGrayScale.Size = new System.Drawing.Size(117, 17);
			this.rbtnColConvGrayScale.TabIndex = 1;
			this.rbtnColConvGrayScale.Text = "En escala de grises";
			this.rbtnColConvGrayScale.UseVisualStyleBackColor = true;
			this.rbtnColConvGrayScale.CheckedChanged += new System.EventHandler(this.rbtnColConvGrayScale_CheckedChanged);
			// 
			// rbtnColConvBW
			// 
			this.rbtnColConvBW.AutoSize = true;
			this.rbtnColConvBW.Location = new System.Drawing.Point(73, 67);
			this.rbtnColConvBW.Name = "rbtnColConvBW";
			this.rbtnColConvBW.Size = new System.Drawing.Size(96, 17);
			this.rbtnColConvBW.TabIndex = 0;
			this.rbtnColConvBW.Text = "Blanco y negro";
			this.rbtnColConvBW.UseVisualStyleBackColor = true;
			this.rbtnColConvBW.CheckedChanged += new System.EventHandler(this.rbtnColConvBW_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(68, 95);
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
            "TIFF",
            "GIF",
            "PNG"});
			this.cboImageFormat.Location = new System.Drawing.Point(176, 92);
			this.cboImageFormat.Name = "cboImageFormat";
			this.cboImageFormat.Size = new System.Drawing.Size(57, 21);
			this.cboImageFormat.TabIndex = 1;
			this.cboImageFormat.Text = "GIF";
			this.cboImageFormat.SelectedIndexChanged += new System.EventHandler(this.cboImageFormat_SelectedIndexChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox8);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.txbImageName);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.txbImageDescription);
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Controls.Add(this.grpHemisphere);
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(309, 378);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Datos";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label10);
			this.groupBox8.Controls.Add(this.label12);
			this.groupBox8.Controls.Add(this.ntxbOffsetY);
			this.groupBox8.Controls.Add(this.ntxbOffsetX);
			this.groupBox8.Location = new System.Drawing.Point(15, 319);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(277, 46);
			this.groupBox8.TabIndex = 38;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Offset";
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
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(35, 22);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(17, 13);
			this.label12.TabIndex = 2;
			this.label12.Text = "X:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(12, 10);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(99, 13);
			this.label13.TabIndex = 35;
			this.label13.Text = "Nombre de imagen:";
			// 
			// txbImageName
			// 
			this.txbImageName.Location = new System.Drawing.Point(14, 29);
			this.txbImageName.Name = "txbImageName";
			this.txbImageName.Size = new System.Drawing.Size(276, 20);
			this.txbImageName.TabIndex = 34;
			this.txbImageName.Text = "Imagen";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 57);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(118, 13);
			this.label5.TabIndex = 33;
			this.label5.Text = "Descripción de imagen:";
			// 
			// txbImageDescription
			// 
			this.txbImageDescription.Location = new System.Drawing.Point(15, 76);
			this.txbImageDescription.Name = "txbImageDescription";
			this.txbImageDescription.Size = new System.Drawing.Size(275, 20);
			this.txbImageDescription.TabIndex = 32;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.btnSelectGrid);
			this.groupBox5.Controls.Add(this.lblGrid);
			this.groupBox5.Controls.Add(this.numUTMZone);
			this.groupBox5.Controls.Add(this.btnZoneUTMCalc);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Location = new System.Drawing.Point(15, 106);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(275, 101);
			this.groupBox5.TabIndex = 31;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Sistema de coordenadas";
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
			this.grpHemisphere.Location = new System.Drawing.Point(15, 213);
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
			this.groupBox1.Location = new System.Drawing.Point(14, 268);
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
			// ntxbOffsetY
			// 
			this.ntxbOffsetY.AllowNegative = true;
			this.ntxbOffsetY.AllowZero = true;
			this.ntxbOffsetY.DecimalPlaces = 0;
			this.ntxbOffsetY.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ntxbOffsetY.DoubleValue = 0D;
			this.ntxbOffsetY.Format = "0.0000";
			this.ntxbOffsetY.IntValue = 0;
			this.ntxbOffsetY.Location = new System.Drawing.Point(176, 19);
			this.ntxbOffsetY.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.ntxbOffsetY.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.ntxbOffsetY.Name = "ntxbOffsetY";
			this.ntxbOffsetY.Size = new System.Drawing.Size(65, 20);
			this.ntxbOffsetY.TabIndex = 1;
			this.ntxbOffsetY.Text = "0.0000";
			this.ntxbOffsetY.ValidNumber = false;
			// 
			// ntxbOffsetX
			// 
			this.ntxbOffsetX.AllowNegative = true;
			this.ntxbOffsetX.AllowZero = true;
			this.ntxbOffsetX.DecimalPlaces = 0;
			this.ntxbOffsetX.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ntxbOffsetX.DoubleValue = 0D;
			this.ntxbOffsetX.Format = "0.0000";
			this.ntxbOffsetX.IntValue = 0;
			this.ntxbOffsetX.Location = new System.Drawing.Point(58, 19);
			this.ntxbOffsetX.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.ntxbOffsetX.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.ntxbOffsetX.Name = "ntxbOffsetX";
			this.ntxbOffsetX.Size = new System.Drawing.Size(65, 20);
			this.ntxbOffsetX.TabIndex = 0;
			this.ntxbOffsetX.Text = "0.0000";
			this.ntxbOffsetX.ValidNumber = false;
			// 
			// frmExportImageGEOptions
			// 
			this.AcceptButton = this.btnAccept;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(333, 454);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmExportImageGEOptions";
			this.RightToLeftLayout = true;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Exportar captura de imagen a Google Earth";
			this.Load += new System.EventHandler(this.frmExportImageGEOptions_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.grpBackGColor.ResumeLayout(false);
			this.grpBackGColor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pboxBackGColor)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numImageOpacity)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
			this.grpHemisphere.ResumeLayout(false);
			this.grpHemisphere.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
