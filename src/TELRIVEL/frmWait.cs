/*
 * Message window whose Cancelar button only sets the flag read through Canceled; nothing in it
 * closes the form, so whoever shows it has to poll Canceled and close it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TELRIVEL
{
    /// <summary>
    /// Shows a message while Google Earth is waited for; Cancelar marks the wait cancelled.
    /// </summary>
    public class frmWait : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// False until the first click and never reset.
        /// </summary>
        private bool _canceled;

        public frmWait(string message)
        {
            InitializeComponent();
            lblMessage.Text = message;
        }

        public bool Canceled
        {
            get { return _canceled; }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            _canceled = true;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(268, 36);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 56);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmWait
            // 
            this.ClientSize = new System.Drawing.Size(292, 91);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Google Earth";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
