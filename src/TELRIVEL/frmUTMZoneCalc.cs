/*
 * Dialog that shows the UTM zone of the typed longitude as the text changes and, on Aceptar,
 * stores it in _utmZone and closes with OK; Cancelar closes through CancelButton without setting
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TELRIVEL
{
    /// <summary>
    /// Finds the UTM zone of a longitude; on Aceptar the zone is left in _utmZone.
    /// </summary>
    public class frmUTMZoneCalc : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays 0 unless Aceptar succeeds.
        /// </summary>
        public int _utmZone;
        private System.Windows.Forms.Label label1;
        private NumericTextBox ntxbLongitude;
        private System.Windows.Forms.Label lblZone;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        public frmUTMZoneCalc()
        {
            InitializeComponent();
            // Fills the label for the box's starting text, since the designer leaves the label
            // empty.
            ntxbLongitude_TextChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Zones are 6 degrees wide from -180, so -99 gives zone 14; 180 is kept in zone 60.
        /// </summary>
        public static int UTMZone(double longitude)
        {
            // Floor rounds negatives down, so -174.1 gives floor(0.98) + 1 = 1, and 180 gives 61
            // before the clamp.
            int zone = (int)Math.Floor((longitude + 180) / 6) + 1;
            return Math.Max(1, Math.Min(60, zone));
        }

        private void ntxbLongitude_TextChanged(object sender, System.EventArgs e)
        {
            double longitude;
            // Text that does not parse, such as a lone '-', leaves the previous zone shown.
            if (double.TryParse(ntxbLongitude.Text, System.Globalization.NumberStyles.Number, Interface._cInfoEnUS, out longitude))
                lblZone.Text = "Zona UTM: " + UTMZone(longitude).ToString();
        }

        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            if (!ntxbLongitude.Validate())
                return;
            _utmZone = UTMZone(double.Parse(ntxbLongitude.Text, Interface._cInfoEnUS));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ntxbLongitude = new NumericTextBox();
            this.lblZone = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Longitud (grados):";
            // 
            // ntxbLongitude
            // 
            this.ntxbLongitude.DecimalPlaces = 6;
            this.ntxbLongitude.Location = new System.Drawing.Point(130, 12);
            this.ntxbLongitude.MinValue = -180;
            this.ntxbLongitude.MaxValue = 180;
            this.ntxbLongitude.Name = "ntxbLongitude";
            this.ntxbLongitude.Size = new System.Drawing.Size(110, 20);
            this.ntxbLongitude.TabIndex = 0;
            this.ntxbLongitude.TextChanged += new System.EventHandler(this.ntxbLongitude_TextChanged);
            // 
            // lblZone
            // 
            this.lblZone.AutoSize = true;
            this.lblZone.Location = new System.Drawing.Point(12, 45);
            this.lblZone.Name = "lblZone";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(84, 75);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "Aceptar";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(165, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancelar";
            // 
            // frmUTMZoneCalc
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(254, 110);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ntxbLongitude);
            this.Controls.Add(this.lblZone);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUTMZoneCalc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calcular zona UTM";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
