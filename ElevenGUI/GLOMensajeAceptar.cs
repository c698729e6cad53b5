/*
 * Shows a fixed-size modal notice: the constructor puts the given text in a centered label, and
 * Aceptar, as both accept button and OK result, closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElevenGUI
{
    /// <summary>
    /// Aviso modal con un mensaje y el botón Aceptar.
    /// </summary>
    public class GLOMensajeAceptar : Form
    {
        #region Constructor
        public GLOMensajeAceptar(string mensaje)
        {
            InitializeComponent();
            lblMensaje.Text = mensaje;
        }
        #endregion

        #region Diseñador
        private Label lblMensaje;
        private Button btnAceptar;

        private void InitializeComponent()
        {
            this.lblMensaje = new Label();
            this.btnAceptar = new Button();
            this.SuspendLayout();
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new Point(12, 12);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new Size(336, 70);
            this.lblMensaje.TabIndex = 0;
            this.lblMensaje.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = DialogResult.OK;
            this.btnAceptar.Location = new Point(142, 90);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(75, 25);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "Aceptar";
            // 
            // GLOMensajeAceptar
            // 
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new Size(360, 127);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GLOMensajeAceptar";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Mensaje";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
