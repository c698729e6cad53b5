/*
 * About dialog. InitializeComponent builds three centred labels and a close button, then the
 * constructor adds the running version to the version label; the button or Enter (AcceptButton)
 * closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElevenGUI
{
    /// <summary>
    /// Ventana "Acerca de": nombre, versión y descripción del programa.
    /// </summary>
    public class FrmAcercaDe : Form
    {
        #region Constructor
        public FrmAcercaDe()
        {
            InitializeComponent();
            // The version text is filled at run time from Application.ProductVersion, not set in
            // the designer.
            lblVersion.Text = "Versión " + Application.ProductVersion;
        }
        #endregion

        #region Métodos Externos
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Diseñador
        private Label lblNombre;
        private Label lblVersion;
        private Label lblDescripcion;
        private Button btnCerrar;

        private void InitializeComponent()
        {
            this.lblNombre = new Label();
            this.lblVersion = new Label();
            this.lblDescripcion = new Label();
            this.btnCerrar = new Button();
            this.SuspendLayout();
            // 
            // lblNombre
            // 
            this.lblNombre.Font = new Font("Arial", 18F, FontStyle.Bold);
            this.lblNombre.ForeColor = Color.Navy;
            this.lblNombre.Location = new Point(12, 12);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new Size(336, 32);
            this.lblNombre.TabIndex = 0;
            this.lblNombre.Text = "Eleven";
            this.lblNombre.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new Point(12, 48);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(336, 20);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Location = new Point(12, 72);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new Size(336, 48);
            this.lblDescripcion.TabIndex = 2;
            this.lblDescripcion.Text = "Sistema de punto de venta e inventario: facturación, órdenes de compra, productos, precios, clientes y proveedores.";
            this.lblDescripcion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Image = global::ElevenGUI.Properties.Resources.cross;
            this.btnCerrar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCerrar.Location = new Point(137, 128);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new Size(85, 25);
            this.btnCerrar.TabIndex = 3;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.TextAlign = ContentAlignment.MiddleRight;
            this.btnCerrar.Click += new EventHandler(this.btnCerrar_Click);
            // 
            // FrmAcercaDe
            // 
            this.AcceptButton = this.btnCerrar;
            this.ClientSize = new Size(360, 165);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.btnCerrar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAcercaDe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Acerca de Eleven";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
