/*
 * Shows a fixed-size modal error notice. The constructor fills three labels in order: a bold dark
 * red title, the message body and a gray type line. Aceptar, as both accept button and OK result,
 * closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElevenGUI
{
    /// <summary>
    /// Aviso modal de error: un título, el mensaje y el tipo de excepción, con el botón Aceptar.
    /// </summary>
    public class GLOMensajeError : Form
    {
        #region Constructor
        public GLOMensajeError(string titulo, string mensaje, string tipo)
        {
            InitializeComponent();
            lblTitulo.Text = titulo;
            lblMensaje.Text = mensaje;
            lblTipo.Text = tipo;
        }
        #endregion

        #region Diseñador
        private Label lblTitulo;
        private Label lblMensaje;
        private Label lblTipo;
        private Button btnAceptar;

        private void InitializeComponent()
        {
            this.lblTitulo = new Label();
            this.lblMensaje = new Label();
            this.lblTipo = new Label();
            this.btnAceptar = new Button();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblTitulo.ForeColor = Color.DarkRed;
            this.lblTitulo.Location = new Point(12, 9);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(396, 22);
            this.lblTitulo.TabIndex = 0;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new Point(12, 36);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new Size(396, 110);
            this.lblMensaje.TabIndex = 1;
            // 
            // lblTipo
            // 
            this.lblTipo.ForeColor = Color.DimGray;
            this.lblTipo.Location = new Point(12, 156);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new Size(300, 20);
            this.lblTipo.TabIndex = 2;
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = DialogResult.OK;
            this.btnAceptar.Location = new Point(333, 153);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(75, 25);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "Aceptar";
            // 
            // GLOMensajeError
            // 
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new Size(420, 190);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GLOMensajeError";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Error";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
