/*
 * Collects the options for exporting points to Google Earth and packs them into one parenthesized,
 * space-separated list string, which callers read through LispString after the dialog closes with
 * OK. The constructor builds the controls, restores the last saved choices from AppConfig.cfg
 * under Functions.GetAppPath(), then shows the grid datum those choices name. The grid state lives
 * in m_EPSG, m_gridName and m_countryName. The zone spinner, the hemisphere radios and the grid
 * selector dialog all rewrite that state, and SetGridInfo pushes it back into the controls. Accept
 * builds the string first and then saves part of the settings; Cancel leaves the string untouched.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace TELRIVEL
{
    public partial class frmExportPointGEOptions : System.Windows.Forms.Form
    {
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbDescription;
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
        private System.Windows.Forms.GroupBox grpOutlineColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numIconOpacity;
        private System.Windows.Forms.Button btnDefineIconColor;
        private System.Windows.Forms.PictureBox pboxIconColor;
        private System.Windows.Forms.RadioButton rbtnIconDefineColor;
        private System.Windows.Forms.RadioButton rbtnIconColorByObject;
        private System.Windows.Forms.RadioButton rbtnIconColorByLayer;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numIconScale;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkShowPointTag;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numTagScale;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numTagOpacity;
        private System.Windows.Forms.Button btnDefineTagColor;
        private System.Windows.Forms.PictureBox pboxTagColor;
        private System.Windows.Forms.RadioButton rbtnTagDefineColor;
        private System.Windows.Forms.RadioButton rbtnTagColorByLayer;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txbName;
        private System.Windows.Forms.CheckBox chkShowPtDescription;
        /// <summary>
        /// Holds the result of SetLispString. Only Accept fills it, so after Cancel callers read
        /// the initial value.
        /// </summary>
        private string _lispString = "";
        /// <summary>
        /// EPSG code of the chosen grid datum. Together with m_gridName and m_countryName it is
        /// restored from settings, shown in lblGrid, written into the list string and saved back to
        /// settings.
        /// </summary>
        private int m_EPSG;
        private string m_gridName;
        private string m_countryName;

        private GroupBox groupBox8;
        private Label label10;
        private Label label12;
        private NumericTextBox ntxOffsetY;
        private NumericTextBox ntxbOffsetX;
        private Button btnSelectGrid;
        private Label lblGrid;


        public frmExportPointGEOptions()
        {
            // The controls must exist before RestoreSettings writes into them, and SetGridInfo
            // needs the EPSG code that RestoreSettings loads, so these calls keep this order.
            InitializeComponent();

            Functions.InitHelp();
            RestoreSettings();
            SetGridInfo();
        }

        public string LispString { get { return _lispString; } }
 
        private void btnDefineIconColor_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog();
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Picking a color also selects the defined-color option, so the chosen color is
                // the one SetLispString reports under mode 2.
                pboxIconColor.BackColor = dialog.Color;
                rbtnIconDefineColor.Checked = true;
            }
        }

        private void btnDefineTagColor_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog();
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                pboxTagColor.BackColor = dialog.Color;
                rbtnTagDefineColor.Checked = true;
            }
        }

        private void btnZoneUTMCalc_Click(object sender, System.EventArgs e)
        {
            frmUTMZoneCalc frm = new frmUTMZoneCalc();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Assigning Value raises numUTMZone_ValueChanged when the zone differs, which
                // recomputes the EPSG code and grid name. NumericUpDown throws if the value falls
                // outside its 1–60 range.
                numUTMZone.Value = frm._utmZone;
            }
            frm.Dispose();
        }

        /// <summary>
        /// Builds the list in a fixed field order: icon scale, icon color mode, icon (R G B alpha),
        /// tag scale, tag color mode, tag (R G B alpha), tag flag, description, UTM zone,
        /// hemisphere, units, name, description flag, EPSG, offset X, offset Y. With the designer
        /// defaults the list starts (0.7 1 (255 255 255 255) 0.5 2 (255 255 255 255) 1 and
        /// continues from there.
        /// </summary>
        private void SetLispString()
        {
            _lispString = "(";

            // Decimal values are formatted with Interface._cInfoEnUS rather than the current
            // culture. RestoreSettings parses with the same culture object.
            _lispString = _lispString + numIconScale.Value.ToString(Interface._cInfoEnUS) + " ";

            // Icon color mode is 0 for the layer color and 1 for the object color. When neither of
            // those is checked it is 2, the defined color.
            if (rbtnIconColorByLayer.Checked == true)
                _lispString += "0 ";
            else if (rbtnIconColorByObject.Checked == true)
                _lispString += "1 ";
            else
                _lispString += "2 ";

            // The opacity percent becomes an alpha byte: 100 gives 255, and 50 gives 127.5, which
            // the byte cast truncates to 127. The RGB part is always sent, whatever mode is
            // chosen.
            _lispString = _lispString + "(" + pboxIconColor.BackColor.R.ToString() + " " + pboxIconColor.BackColor.G.ToString() + " " + pboxIconColor.BackColor.B.ToString() + " " + ((byte)(numIconOpacity.Value / 100 * 255)).ToString() + ") ";

            _lispString = _lispString + numTagScale.Value.ToString(Interface._cInfoEnUS) + " ";

            // Tags have no object-color option, so only modes 0 and 2 occur here.
            if (rbtnTagColorByLayer.Checked == true)
                _lispString += "0 ";
            else
                _lispString += "2 ";

            _lispString = _lispString + "(" + pboxTagColor.BackColor.R.ToString() + " " + pboxTagColor.BackColor.G.ToString() + " " + pboxTagColor.BackColor.B.ToString() + " " + ((byte)(numTagOpacity.Value / 100 * 255)).ToString() + ") ";

            // The tag flag is 1 when tags are shown and 0 when they are hidden.
            if (chkShowPointTag.Checked == true)
                _lispString += "1 ";
            else
                _lispString += "0 ";

            // Backslashes are escaped before quotes, so a quote typed by the user cannot end the
            // string early.
            _lispString = _lispString + "\"" + txbDescription.Text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\" ";

            // The zone is written as an integer even when the grid is not a UTM one and the
            // spinner is disabled.
            _lispString = _lispString + Convert.ToInt32(numUTMZone.Value).ToString() + " ";

            // Hemisphere 0 is north and 1 is south. The units field that follows uses 0 for meters
            // and 1 for feet.
            if (rbtnNorthHem.Checked == true)
                _lispString += "0 ";
            else
                _lispString += "1 ";

            if (rbtnUnitsMeters.Checked == true)
                _lispString += "0 ";
            else
                _lispString += "1 ";

            // The name is escaped the same way as the description.
            _lispString = _lispString + "\"" + txbName.Text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\" ";

            // This flag runs the other way from the tag flag: 0 when the description is shown, 1
            // when it is hidden.
            if (chkShowPtDescription.Checked == true)
                _lispString += "0 ";
            else
                _lispString += "1 ";

            _lispString = _lispString + m_EPSG.ToString() + " ";

            // The offsets come last, and the second one has no trailing space before the closing
            // parenthesis.
            _lispString = _lispString + ntxbOffsetX.DoubleValue.ToString(Interface._cInfoEnUS) + " ";

            _lispString = _lispString + ntxOffsetY.DoubleValue.ToString(Interface._cInfoEnUS);

            _lispString += ")";
        }

		private void btnAccept_Click(object sender, System.EventArgs e)
		{
            // The string is built before the form closes, so LispString is ready when ShowDialog
            // returns OK to the caller.
            SetLispString();
            this.DialogResult = DialogResult.OK;
            SaveSettings();
			this.Close();
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
            Help.ShowHelp(this, Functions.helpProv.HelpNamespace, HelpNavigator.TopicId, "3080");
		}

        /// <summary>
        /// Persists the grid datum, units, name, description, offsets, and the tag scale, opacity
        /// and color. Icon settings and both show flags are not stored, so they start from their
        /// designer defaults each time. Any exception is swallowed, so a failed write does not
        /// change the dialog's result.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                AMS.Profile.Xml xml = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                xml.SetValue("GridDatum", "EPSG", m_EPSG);
                xml.SetValue("GridDatum", "GridName", m_gridName);
                xml.SetValue("GridDatum", "CountryName", m_countryName);
                xml.SetValue("GridDatum", "DatumUnitsMeters", rbtnUnitsMeters.Checked);
                xml.SetValue("GridDatum", "DatumUnitsFeet", rbtnUnitsFeet.Checked); 

                xml.SetValue("ExportObjectsToGE", "ObjectGroupName", txbName.Text);
                xml.SetValue("ExportObjectsToGE", "ObjectGroupDescription", txbDescription.Text);
                xml.SetValue("ExportObjectsToGE", "DatumOffsetX", ntxbOffsetX.DoubleValue);
                xml.SetValue("ExportObjectsToGE", "DatumOffsetY", ntxOffsetY.DoubleValue);
                xml.SetValue("ExportObjectsToGE", "PlacemarkTagScale", numTagScale.Value);
                xml.SetValue("ExportObjectsToGE", "PlacemarkTagOpacity", numTagOpacity.Value);
                xml.SetValue("ExportObjectsToGE", "PlacemarkTagColorRed", pboxTagColor.BackColor.R);
                xml.SetValue("ExportObjectsToGE", "PlacemarkTagColorGreen", pboxTagColor.BackColor.G);
                xml.SetValue("ExportObjectsToGE", "PlacemarkTagColorBlue", pboxTagColor.BackColor.B);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads back what SaveSettings wrote. The reads run in order inside one try block, so the
        /// first entry that fails to parse stops all the rest. For example, if the EPSG entry
        /// fails, m_EPSG stays 0 and every control keeps its designer default.
        /// </summary>
        private void RestoreSettings()
        {
            try
            {
                AMS.Profile.Xml xml = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                m_EPSG = int.Parse((string)xml.GetValue("GridDatum", "EPSG"));
                m_gridName = (string)xml.GetValue("GridDatum", "GridName");
                m_countryName = (string)xml.GetValue("GridDatum", "CountryName");
                // The two unit radios share a group, so whichever one is set true last also clears
                // the other.
                rbtnUnitsMeters.Checked = bool.Parse((string)xml.GetValue("GridDatum", "DatumUnitsMeters"));
                rbtnUnitsFeet.Checked = bool.Parse((string)xml.GetValue("GridDatum", "DatumUnitsFeet"));

                txbName.Text = (string)xml.GetValue("ExportObjectsToGE", "ObjectGroupName");
                txbDescription.Text = (string)xml.GetValue("ExportObjectsToGE", "ObjectGroupDescription");
                // Offsets, scale and opacity are parsed with the same culture object that
                // SetLispString formats with.
                ntxbOffsetX.DoubleValue = double.Parse((string)xml.GetValue("ExportObjectsToGE", "DatumOffsetX"), Interface._cInfoEnUS);
                ntxOffsetY.DoubleValue = double.Parse((string)xml.GetValue("ExportObjectsToGE", "DatumOffsetY"), Interface._cInfoEnUS);
                numTagScale.Value = decimal.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagScale"), Interface._cInfoEnUS);
                numTagOpacity.Value = decimal.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagOpacity"), Interface._cInfoEnUS);
                pboxTagColor.BackColor = System.Drawing.Color.FromArgb(int.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagColorRed")),
                    int.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagColorGreen")),
                    int.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagColorBlue")));
            }
            catch
            {
            }
        }


        /// <summary>
        /// True for the WGS 84 UTM code ranges: 32601–32660 are north zones 1–60, and 32701–32760
        /// are south zones 1–60.
        /// </summary>
        private bool IsWGS84(int EPSG)
        {
            return (EPSG >= 32601 && EPSG <= 32660) || (EPSG >= 32701 && EPSG <= 32760);
        }

        /// <summary>
        /// Shows the country and grid in lblGrid. It enables the zone and hemisphere controls only
        /// for WGS 84 UTM codes; for any other code they are disabled but keep their values.
        /// </summary>
        private void SetGridInfo()
        {
            lblGrid.Text = m_countryName + ", " + m_gridName;
            if (IsWGS84(m_EPSG))
            {
                numUTMZone.Enabled = true;
                btnZoneUTMCalc.Enabled = true;
                grpHemisphere.Enabled = true;

                if (m_EPSG >= 32601 && m_EPSG <= 32660)
                {
                    // For example, 32614 yields zone 14, north. Setting Value can raise
                    // numUTMZone_ValueChanged before the radios below change. When the radios do
                    // change, rbtnNorthHem_CheckedChanged recomputes with the new hemisphere.
                    numUTMZone.Value = m_EPSG - 32600;
                    rbtnSouthHem.Checked = false;
                    rbtnNorthHem.Checked = true;
                }
                else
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

        private void numUTMZone_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds m_EPSG and m_gridName from the zone and the south flag, passing both fields
            // by reference, then refreshes the label with them.
            Functions.SetWGS84Data((int)numUTMZone.Value, rbtnSouthHem.Checked, ref m_gridName, ref m_EPSG);
            lblGrid.Text = m_countryName + ", " + m_gridName;
        }

        private void btnSelectGrid_Click(object sender, EventArgs e)
        {
            frmSelectGridDatum dlg = new frmSelectGridDatum();

            // The three grid fields change only when the selector closes with OK. SetGridInfo then
            // resyncs the zone and hemisphere controls.
            dlg.ShowDialog();

            if (dlg.DialogResult == DialogResult.OK)
            {
                m_gridName = dlg.m_gridName;
                m_EPSG = dlg.m_EPSG;
                m_countryName = dlg.m_countryName;

                SetGridInfo();
            }
            dlg.Dispose();
        }

        private void rbtnNorthHem_CheckedChanged(object sender, EventArgs e)
        {
            // This fires both when north becomes checked and when the south radio clears it, so
            // each hemisphere switch runs it once. The south flag is the negation of north.
            Functions.SetWGS84Data((int)numUTMZone.Value, !rbtnNorthHem.Checked, ref m_gridName, ref m_EPSG);
            lblGrid.Text = m_countryName + ", " + m_gridName;
        }

        private void frmExportPointGEOptions_Load(object sender, EventArgs e)
        {
            // Refreshes the label from the current grid fields when the form is first shown.
            lblGrid.Text = m_countryName + ", " + m_gridName;
        }
    }
}
