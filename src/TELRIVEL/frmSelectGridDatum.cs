/*
 * Lets the user pick a coordinate system from Interface.GridTable: first a country, then one of
 * that country's grids. The constructor fills the distinct countries and selects the first one,
 * which raises the change handler that lists the grids. On Aceptar the selected row's numId,
 * GridName and Country are copied to the public fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TELRIVEL
{
    /// <summary>
    /// Picks a coordinate system from the grid table, by country; on Aceptar the choice is left
    /// in m_gridName, m_EPSG and m_countryName.
    /// </summary>
    public class frmSelectGridDatum : System.Windows.Forms.Form
    {
        /// <summary>
        /// These fields are set only after an accepted choice and keep their defaults on Cancel.
        /// </summary>
        public string m_gridName;
        public int m_EPSG;
        public string m_countryName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboCountry;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lstGrid;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        public frmSelectGridDatum()
        {
            InitializeComponent();
            // The empty filter selects every row, sorted by Country. Because of that order and the
            // Contains check, each country appears once, in sorted order.
            foreach (DataRow row in Interface.GridTable.Select("", "Country"))
            {
                if (!cboCountry.Items.Contains(row["Country"]))
                    cboCountry.Items.Add(row["Country"]);
            }
            // Setting the index raises SelectedIndexChanged, so the grid list is filled before the
            // form is shown.
            if (cboCountry.Items.Count > 0)
                cboCountry.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the grids of the chosen country; each item is the grid's row of the table.
        /// </summary>
        private void cboCountry_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            lstGrid.Items.Clear();
            // Rows are sorted by numId and matched on the Country value itself, using Equals on
            // the boxed objects.
            foreach (DataRow row in Interface.GridTable.Select("", "numId"))
            {
                if (row["Country"].Equals(cboCountry.SelectedItem))
                    lstGrid.Items.Add(new GridItem(row));
            }
        }

        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            GridItem item = lstGrid.SelectedItem as GridItem;
            if (item == null)
            {
                MessageBox.Show("Seleccione un sistema de coordenadas.", "TELRIVEL", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // numId must hold an int, and GridName and Country strings, for these casts to
            // succeed.
            m_EPSG = (int)item.Row["numId"];
            m_gridName = (string)item.Row["GridName"];
            m_countryName = (string)item.Row["Country"];
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private class GridItem
        {
            public readonly DataRow Row;

            public GridItem(DataRow row)
            {
                Row = row;
            }

            public override string ToString()
            {
                // The list shows items such as "25830 - GridName".
                return Row["numId"] + " - " + Row["GridName"];
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lstGrid = new System.Windows.Forms.ListBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "País:";
            // 
            // cboCountry
            // 
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.Location = new System.Drawing.Point(60, 12);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(300, 21);
            this.cboCountry.TabIndex = 0;
            this.cboCountry.SelectedIndexChanged += new System.EventHandler(this.cboCountry_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Sistema de coordenadas:";
            // 
            // lstGrid
            // 
            this.lstGrid.Location = new System.Drawing.Point(12, 65);
            this.lstGrid.Name = "lstGrid";
            this.lstGrid.Size = new System.Drawing.Size(348, 200);
            this.lstGrid.TabIndex = 1;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(204, 275);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Aceptar";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 275);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancelar";
            // 
            // frmSelectGridDatum
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(372, 310);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboCountry);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lstGrid);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectGridDatum";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleccione sistema de coordenadas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
