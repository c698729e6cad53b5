/*
 * A Windows Forms screen for keeping a supplier list, with a list on the left and an edit panel on
 * the right. The list is bound to the table from SCMProveedor.consultar, and picking a row copies
 * its columns into the text boxes. Four location combos, for country, province, canton and
 * district, are filled level by level from the GEN classes; each level is queried with the ID
 * selected one level up. Nuevo, Guardar, Eliminar and Cancelar build SCMProveedor objects from the
 * text boxes and insert, update or delete them. The list's Enabled flag is the shared state
 * telling Guardar whether it inserts or updates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ElevenCore;

namespace Eleven.GUI
{
    public class FrmProveedores : Form
    {
        private global::System.Windows.Forms.Button btnEliminarProv;

        private global::System.Windows.Forms.Button btnCancelarProv;

        private global::System.Windows.Forms.Button btnGuardarProv;

        private global::System.Windows.Forms.Button btnNuevoProv;

        private global::System.Windows.Forms.Label lblDatosProveedor;

        private global::System.Windows.Forms.Label lblProveedores;

        private global::System.Windows.Forms.ListBox lstProveedores;

        private global::System.Windows.Forms.Label lblCedJuridica;

        private global::System.Windows.Forms.Label lblNombre;

        private global::System.Windows.Forms.TextBox txtNombre;

        private global::System.Windows.Forms.TextBox txtNombreJur;

        private global::System.Windows.Forms.Label lblNombreJur;

        private global::System.Windows.Forms.Label lblDireccion;

        private global::System.Windows.Forms.TextBox txtDireccion;

        private global::System.Windows.Forms.ComboBox cbProvCanton;

        private global::System.Windows.Forms.ComboBox cbProvProvincia;

        private global::System.Windows.Forms.ComboBox cbProvPais;

        private global::System.Windows.Forms.Label lblDistProvincia;

        private global::System.Windows.Forms.Label lblDistCanton;

        private global::System.Windows.Forms.Label lblDistPais;

        private global::System.Windows.Forms.ComboBox cbProvDistrito;

        private global::System.Windows.Forms.Label lblDistrito;

        private global::System.Windows.Forms.Label lblTel;

        private global::System.Windows.Forms.Label lblTel2;

        private global::System.Windows.Forms.Label lblFax;

        private global::System.Windows.Forms.TextBox txtCedJur;

        private global::System.Windows.Forms.TextBox txtTel1;

        private global::System.Windows.Forms.TextBox txtFax;

        private global::System.Windows.Forms.TextBox txtTel2;

        private global::System.Windows.Forms.TextBox txtRegion;

        private global::System.Windows.Forms.Label lblRegion;

        private global::System.Windows.Forms.GroupBox groupBox1;

        private global::System.Windows.Forms.CheckBox cbxEditarRegion;

        private global::System.Windows.Forms.TextBox txtSitioWeb;

        private global::System.Windows.Forms.Label lblSitioWeb;

        private global::System.Windows.Forms.TextBox txtCorreo;

        private global::System.Windows.Forms.Label lblCorreo;

        /// <summary>
        /// Table behind the supplier list; each list item is a DataRowView of it, and it is
        /// replaced on every reload.
        /// </summary>
        private DataTable dtProveedores;

        /// <summary>
        /// The location tables below are each replaced whenever their level reloads, and the
        /// matching combo is bound straight to them.
        /// </summary>
        private DataTable dtProvPaises;

        private DataTable dtProvProvincias;

        private DataTable dtProvCantones;

        private DataTable dtProvDistritos;

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the handlers. The list, the country, province
        /// and canton combos, the four buttons and Load each get a handler, but the district combo
        /// and the Editar check box get none. Editar is only read when Guardar runs. Cancelar
        /// starts disabled and the region box is read-only. The four location combos are children
        /// of groupBox1, so their positions are relative to it.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Eleven.GUI.FrmProveedores));
            this.lblDatosProveedor = new global::System.Windows.Forms.Label();
            this.lblProveedores = new global::System.Windows.Forms.Label();
            this.lstProveedores = new global::System.Windows.Forms.ListBox();
            this.lblCedJuridica = new global::System.Windows.Forms.Label();
            this.lblNombre = new global::System.Windows.Forms.Label();
            this.txtNombre = new global::System.Windows.Forms.TextBox();
            this.txtNombreJur = new global::System.Windows.Forms.TextBox();
            this.lblNombreJur = new global::System.Windows.Forms.Label();
            this.lblDireccion = new global::System.Windows.Forms.Label();
            this.txtDireccion = new global::System.Windows.Forms.TextBox();
            this.cbProvCanton = new global::System.Windows.Forms.ComboBox();
            this.cbProvProvincia = new global::System.Windows.Forms.ComboBox();
            this.cbProvPais = new global::System.Windows.Forms.ComboBox();
            this.lblDistProvincia = new global::System.Windows.Forms.Label();
            this.lblDistCanton = new global::System.Windows.Forms.Label();
            this.lblDistPais = new global::System.Windows.Forms.Label();
            this.cbProvDistrito = new global::System.Windows.Forms.ComboBox();
            this.lblDistrito = new global::System.Windows.Forms.Label();
            this.lblTel = new global::System.Windows.Forms.Label();
            this.lblTel2 = new global::System.Windows.Forms.Label();
            this.lblFax = new global::System.Windows.Forms.Label();
            this.btnCancelarProv = new global::System.Windows.Forms.Button();
            this.btnEliminarProv = new global::System.Windows.Forms.Button();
            this.btnGuardarProv = new global::System.Windows.Forms.Button();
            this.btnNuevoProv = new global::System.Windows.Forms.Button();
            this.txtCedJur = new global::System.Windows.Forms.TextBox();
            this.txtTel1 = new global::System.Windows.Forms.TextBox();
            this.txtFax = new global::System.Windows.Forms.TextBox();
            this.txtTel2 = new global::System.Windows.Forms.TextBox();
            this.txtRegion = new global::System.Windows.Forms.TextBox();
            this.lblRegion = new global::System.Windows.Forms.Label();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.cbxEditarRegion = new global::System.Windows.Forms.CheckBox();
            this.txtSitioWeb = new global::System.Windows.Forms.TextBox();
            this.lblSitioWeb = new global::System.Windows.Forms.Label();
            this.txtCorreo = new global::System.Windows.Forms.TextBox();
            this.lblCorreo = new global::System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.lblDatosProveedor.AutoSize = true;
            this.lblDatosProveedor.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblDatosProveedor.ForeColor = global::System.Drawing.Color.Navy;
            this.lblDatosProveedor.Location = new global::System.Drawing.Point(170, 9);
            this.lblDatosProveedor.Name = "lblDatosProveedor";
            this.lblDatosProveedor.Size = new global::System.Drawing.Size(128, 16);
            this.lblDatosProveedor.TabIndex = 17;
            this.lblDatosProveedor.Text = "Datos del Proveedor:";
            this.lblProveedores.AutoSize = true;
            this.lblProveedores.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblProveedores.ForeColor = global::System.Drawing.Color.Navy;
            this.lblProveedores.Location = new global::System.Drawing.Point(12, 9);
            this.lblProveedores.Name = "lblProveedores";
            this.lblProveedores.Size = new global::System.Drawing.Size(79, 16);
            this.lblProveedores.TabIndex = 16;
            this.lblProveedores.Text = "Proveedores";
            this.lstProveedores.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lstProveedores.FormattingEnabled = true;
            this.lstProveedores.ItemHeight = 16;
            this.lstProveedores.Location = new global::System.Drawing.Point(15, 39);
            this.lstProveedores.Name = "lstProveedores";
            this.lstProveedores.Size = new global::System.Drawing.Size(136, 404);
            this.lstProveedores.TabIndex = 0;
            this.lstProveedores.SelectedIndexChanged += new global::System.EventHandler(this.lstProveedores_SelectedIndexChanged);
            this.lblCedJuridica.AutoSize = true;
            this.lblCedJuridica.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblCedJuridica.Location = new global::System.Drawing.Point(171, 42);
            this.lblCedJuridica.Name = "lblCedJuridica";
            this.lblCedJuridica.Size = new global::System.Drawing.Size(100, 16);
            this.lblCedJuridica.TabIndex = 22;
            this.lblCedJuridica.Text = "Cédula Jurídica:";
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblNombre.Location = new global::System.Drawing.Point(171, 70);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new global::System.Drawing.Size(57, 16);
            this.lblNombre.TabIndex = 24;
            this.lblNombre.Text = "Nombre:";
            this.txtNombre.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtNombre.Location = new global::System.Drawing.Point(290, 67);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new global::System.Drawing.Size(269, 22);
            this.txtNombre.TabIndex = 2;
            this.txtNombreJur.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtNombreJur.Location = new global::System.Drawing.Point(290, 96);
            this.txtNombreJur.Name = "txtNombreJur";
            this.txtNombreJur.Size = new global::System.Drawing.Size(269, 22);
            this.txtNombreJur.TabIndex = 3;
            this.lblNombreJur.AutoSize = true;
            this.lblNombreJur.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblNombreJur.Location = new global::System.Drawing.Point(171, 99);
            this.lblNombreJur.Name = "lblNombreJur";
            this.lblNombreJur.Size = new global::System.Drawing.Size(105, 16);
            this.lblNombreJur.TabIndex = 26;
            this.lblNombreJur.Text = "Nombre Jurídico:";
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblDireccion.Location = new global::System.Drawing.Point(171, 127);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new global::System.Drawing.Size(66, 16);
            this.lblDireccion.TabIndex = 28;
            this.lblDireccion.Text = "Dirección:";
            this.txtDireccion.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtDireccion.Location = new global::System.Drawing.Point(290, 124);
            this.txtDireccion.Multiline = true;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.txtDireccion.Size = new global::System.Drawing.Size(269, 42);
            this.txtDireccion.TabIndex = 4;
            this.cbProvCanton.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvCanton.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cbProvCanton.ForeColor = global::System.Drawing.Color.Black;
            this.cbProvCanton.FormattingEnabled = true;
            this.cbProvCanton.Location = new global::System.Drawing.Point(68, 51);
            this.cbProvCanton.Name = "cbProvCanton";
            this.cbProvCanton.Size = new global::System.Drawing.Size(114, 24);
            this.cbProvCanton.TabIndex = 10;
            this.cbProvCanton.SelectedIndexChanged += new global::System.EventHandler(this.cbProvCanton_SelectedIndexChanged);
            this.cbProvProvincia.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvProvincia.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cbProvProvincia.ForeColor = global::System.Drawing.Color.Black;
            this.cbProvProvincia.FormattingEnabled = true;
            this.cbProvProvincia.Location = new global::System.Drawing.Point(264, 21);
            this.cbProvProvincia.Name = "cbProvProvincia";
            this.cbProvProvincia.Size = new global::System.Drawing.Size(114, 24);
            this.cbProvProvincia.TabIndex = 9;
            this.cbProvProvincia.SelectedIndexChanged += new global::System.EventHandler(this.cbProvProvincia_SelectedIndexChanged);
            this.cbProvPais.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvPais.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cbProvPais.ForeColor = global::System.Drawing.Color.Black;
            this.cbProvPais.FormattingEnabled = true;
            this.cbProvPais.Location = new global::System.Drawing.Point(68, 21);
            this.cbProvPais.Name = "cbProvPais";
            this.cbProvPais.Size = new global::System.Drawing.Size(114, 24);
            this.cbProvPais.TabIndex = 8;
            this.cbProvPais.SelectedIndexChanged += new global::System.EventHandler(this.cbProvPais_SelectedIndexChanged);
            this.lblDistProvincia.AutoSize = true;
            this.lblDistProvincia.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblDistProvincia.ForeColor = global::System.Drawing.Color.Black;
            this.lblDistProvincia.Location = new global::System.Drawing.Point(197, 24);
            this.lblDistProvincia.Name = "lblDistProvincia";
            this.lblDistProvincia.Size = new global::System.Drawing.Size(64, 16);
            this.lblDistProvincia.TabIndex = 32;
            this.lblDistProvincia.Text = "Provincia:";
            this.lblDistCanton.AutoSize = true;
            this.lblDistCanton.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblDistCanton.ForeColor = global::System.Drawing.Color.Black;
            this.lblDistCanton.Location = new global::System.Drawing.Point(12, 54);
            this.lblDistCanton.Name = "lblDistCanton";
            this.lblDistCanton.Size = new global::System.Drawing.Size(53, 16);
            this.lblDistCanton.TabIndex = 31;
            this.lblDistCanton.Text = "Cantón:";
            this.lblDistPais.AutoSize = true;
            this.lblDistPais.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblDistPais.ForeColor = global::System.Drawing.Color.Black;
            this.lblDistPais.Location = new global::System.Drawing.Point(12, 24);
            this.lblDistPais.Name = "lblDistPais";
            this.lblDistPais.Size = new global::System.Drawing.Size(38, 16);
            this.lblDistPais.TabIndex = 30;
            this.lblDistPais.Text = "Pais:";
            this.cbProvDistrito.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvDistrito.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cbProvDistrito.ForeColor = global::System.Drawing.Color.Black;
            this.cbProvDistrito.FormattingEnabled = true;
            this.cbProvDistrito.Location = new global::System.Drawing.Point(264, 51);
            this.cbProvDistrito.Name = "cbProvDistrito";
            this.cbProvDistrito.Size = new global::System.Drawing.Size(114, 24);
            this.cbProvDistrito.TabIndex = 11;
            this.lblDistrito.AutoSize = true;
            this.lblDistrito.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblDistrito.ForeColor = global::System.Drawing.Color.Black;
            this.lblDistrito.Location = new global::System.Drawing.Point(197, 54);
            this.lblDistrito.Name = "lblDistrito";
            this.lblDistrito.Size = new global::System.Drawing.Size(53, 16);
            this.lblDistrito.TabIndex = 36;
            this.lblDistrito.Text = "Distrito:";
            this.lblTel.AutoSize = true;
            this.lblTel.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblTel.Location = new global::System.Drawing.Point(171, 300);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new global::System.Drawing.Size(70, 16);
            this.lblTel.TabIndex = 38;
            this.lblTel.Text = "Teléfono 1:";
            this.lblTel2.AutoSize = true;
            this.lblTel2.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblTel2.Location = new global::System.Drawing.Point(371, 300);
            this.lblTel2.Name = "lblTel2";
            this.lblTel2.Size = new global::System.Drawing.Size(70, 16);
            this.lblTel2.TabIndex = 40;
            this.lblTel2.Text = "Teléfono 2:";
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblFax.Location = new global::System.Drawing.Point(171, 331);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new global::System.Drawing.Size(34, 16);
            this.lblFax.TabIndex = 42;
            this.lblFax.Text = "Fax:";
            this.btnCancelarProv.Enabled = false;
            this.btnCancelarProv.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.btnCancelarProv.Image = global::Eleven.GUI.Properties.Resources.cross_octagon;
            this.btnCancelarProv.Location = new global::System.Drawing.Point(462, 421);
            this.btnCancelarProv.Name = "btnCancelarProv";
            this.btnCancelarProv.Size = new global::System.Drawing.Size(97, 24);
            this.btnCancelarProv.TabIndex = 20;
            this.btnCancelarProv.Text = "Cancelar";
            this.btnCancelarProv.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarProv.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarProv.UseVisualStyleBackColor = true;
            this.btnCancelarProv.Click += new global::System.EventHandler(this.btnCancelarProv_Click);
            this.btnEliminarProv.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.btnEliminarProv.Image = global::Eleven.GUI.Properties.Resources.cross;
            this.btnEliminarProv.Location = new global::System.Drawing.Point(369, 421);
            this.btnEliminarProv.Name = "btnEliminarProv";
            this.btnEliminarProv.Size = new global::System.Drawing.Size(86, 24);
            this.btnEliminarProv.TabIndex = 19;
            this.btnEliminarProv.Text = "Eliminar";
            this.btnEliminarProv.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminarProv.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminarProv.UseVisualStyleBackColor = true;
            this.btnEliminarProv.Click += new global::System.EventHandler(this.btnEliminarProv_Click);
            this.btnGuardarProv.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.btnGuardarProv.Image = global::Eleven.GUI.Properties.Resources.disk;
            this.btnGuardarProv.Location = new global::System.Drawing.Point(270, 421);
            this.btnGuardarProv.Name = "btnGuardarProv";
            this.btnGuardarProv.Size = new global::System.Drawing.Size(93, 24);
            this.btnGuardarProv.TabIndex = 18;
            this.btnGuardarProv.Text = "Guardar";
            this.btnGuardarProv.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarProv.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardarProv.UseVisualStyleBackColor = true;
            this.btnGuardarProv.Click += new global::System.EventHandler(this.btnGuardarProv_Click);
            this.btnNuevoProv.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.btnNuevoProv.Image = global::Eleven.GUI.Properties.Resources.document;
            this.btnNuevoProv.Location = new global::System.Drawing.Point(173, 421);
            this.btnNuevoProv.Name = "btnNuevoProv";
            this.btnNuevoProv.Size = new global::System.Drawing.Size(90, 24);
            this.btnNuevoProv.TabIndex = 17;
            this.btnNuevoProv.Text = "Nuevo";
            this.btnNuevoProv.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevoProv.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevoProv.UseVisualStyleBackColor = true;
            this.btnNuevoProv.Click += new global::System.EventHandler(this.btnNuevoProv_Click);
            this.txtCedJur.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtCedJur.Location = new global::System.Drawing.Point(290, 39);
            this.txtCedJur.Name = "txtCedJur";
            this.txtCedJur.Size = new global::System.Drawing.Size(150, 22);
            this.txtCedJur.TabIndex = 1;
            this.txtTel1.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtTel1.Location = new global::System.Drawing.Point(250, 297);
            this.txtTel1.Name = "txtTel1";
            this.txtTel1.Size = new global::System.Drawing.Size(115, 22);
            this.txtTel1.TabIndex = 12;
            this.txtFax.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtFax.Location = new global::System.Drawing.Point(250, 328);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new global::System.Drawing.Size(115, 22);
            this.txtFax.TabIndex = 14;
            this.txtTel2.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtTel2.Location = new global::System.Drawing.Point(445, 297);
            this.txtTel2.Name = "txtTel2";
            this.txtTel2.Size = new global::System.Drawing.Size(115, 22);
            this.txtTel2.TabIndex = 13;
            this.txtRegion.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtRegion.Location = new global::System.Drawing.Point(250, 173);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.ReadOnly = true;
            this.txtRegion.Size = new global::System.Drawing.Size(253, 22);
            this.txtRegion.TabIndex = 5;
            this.lblRegion.AutoSize = true;
            this.lblRegion.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblRegion.Location = new global::System.Drawing.Point(170, 175);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new global::System.Drawing.Size(52, 16);
            this.lblRegion.TabIndex = 47;
            this.lblRegion.Text = "Región:";
            this.groupBox1.Controls.Add(this.lblDistPais);
            this.groupBox1.Controls.Add(this.lblDistCanton);
            this.groupBox1.Controls.Add(this.lblDistProvincia);
            this.groupBox1.Controls.Add(this.cbProvPais);
            this.groupBox1.Controls.Add(this.cbProvProvincia);
            this.groupBox1.Controls.Add(this.cbProvCanton);
            this.groupBox1.Controls.Add(this.lblDistrito);
            this.groupBox1.Controls.Add(this.cbProvDistrito);
            this.groupBox1.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.ForeColor = global::System.Drawing.Color.Blue;
            this.groupBox1.Location = new global::System.Drawing.Point(173, 201);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(389, 87);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Editar región";
            this.cbxEditarRegion.AutoSize = true;
            this.cbxEditarRegion.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cbxEditarRegion.Location = new global::System.Drawing.Point(509, 175);
            this.cbxEditarRegion.Name = "cbxEditarRegion";
            this.cbxEditarRegion.Size = new global::System.Drawing.Size(61, 20);
            this.cbxEditarRegion.TabIndex = 6;
            this.cbxEditarRegion.Text = "Editar";
            this.cbxEditarRegion.UseVisualStyleBackColor = true;
            this.txtSitioWeb.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtSitioWeb.Location = new global::System.Drawing.Point(250, 385);
            this.txtSitioWeb.Name = "txtSitioWeb";
            this.txtSitioWeb.Size = new global::System.Drawing.Size(310, 22);
            this.txtSitioWeb.TabIndex = 16;
            this.lblSitioWeb.AutoSize = true;
            this.lblSitioWeb.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblSitioWeb.Location = new global::System.Drawing.Point(170, 388);
            this.lblSitioWeb.Name = "lblSitioWeb";
            this.lblSitioWeb.Size = new global::System.Drawing.Size(69, 16);
            this.lblSitioWeb.TabIndex = 55;
            this.lblSitioWeb.Text = "Sitio Web:";
            this.txtCorreo.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtCorreo.Location = new global::System.Drawing.Point(250, 356);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Size = new global::System.Drawing.Size(310, 22);
            this.txtCorreo.TabIndex = 15;
            this.lblCorreo.AutoSize = true;
            this.lblCorreo.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblCorreo.Location = new global::System.Drawing.Point(170, 359);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new global::System.Drawing.Size(50, 16);
            this.lblCorreo.TabIndex = 54;
            this.lblCorreo.Text = "Correo:";
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(573, 459);
            base.Controls.Add(this.txtSitioWeb);
            base.Controls.Add(this.lblSitioWeb);
            base.Controls.Add(this.txtCorreo);
            base.Controls.Add(this.lblCorreo);
            base.Controls.Add(this.cbxEditarRegion);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.txtRegion);
            base.Controls.Add(this.lblRegion);
            base.Controls.Add(this.txtTel2);
            base.Controls.Add(this.txtFax);
            base.Controls.Add(this.txtTel1);
            base.Controls.Add(this.txtCedJur);
            base.Controls.Add(this.lblFax);
            base.Controls.Add(this.lblTel2);
            base.Controls.Add(this.lblTel);
            base.Controls.Add(this.txtDireccion);
            base.Controls.Add(this.lblDireccion);
            base.Controls.Add(this.txtNombreJur);
            base.Controls.Add(this.lblNombreJur);
            base.Controls.Add(this.txtNombre);
            base.Controls.Add(this.lblNombre);
            base.Controls.Add(this.lblCedJuridica);
            base.Controls.Add(this.btnEliminarProv);
            base.Controls.Add(this.btnCancelarProv);
            base.Controls.Add(this.btnGuardarProv);
            base.Controls.Add(this.btnNuevoProv);
            base.Controls.Add(this.lblDatosProveedor);
            base.Controls.Add(this.lblProveedores);
            base.Controls.Add(this.lstProveedores);
            base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "FrmProveedores";
            base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Proveedores";
            base.Load += new global::System.EventHandler(this.FrmProveedores_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Not assigned in this class, so Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public FrmProveedores()
        {
            // All controls must exist before Load, which binds data into them.
            this.InitializeComponent();
        }

        private void FrmProveedores_Load(object sender, EventArgs e)
        {
            // Locations load before suppliers; the supplier reload never touches the combos, so
            // they keep the first country's chain.
            this.cargarComboBox();
            // Binding the list raises its SelectedIndexChanged, which fills the text boxes from
            // the first supplier.
            this.cargarListaProveedores();
        }

        /// <summary>
        /// A database failure while loading the location lists is reported; any other failure is
        /// swallowed, which can leave the lower levels empty.
        /// </summary>
        private void cargarComboBox()
        {
            try
            {
                // The order is required, because each level reads SelectedValue from the level
                // above it. These explicit calls run after cargarComboBoxPais has set ValueMember,
                // so they can still load the lower levels even though the cascade raised during
                // binding fails.
                this.cargarComboBoxPais();
                this.cargarComboBoxProvincia();
                this.cargarComboBoxCanton();
                this.cargarComboBoxDistritos();
            }
            catch (SqlException)
            {
                // A SqlException from any level lands here and stops the levels after it from
                // loading.
                MessageBox.Show("Error grave al conectar con la base de datos.");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Has no catch of its own, so query failures go up to cargarComboBox.
        /// </summary>
        private void cargarComboBoxPais()
        {
            this.dtProvPaises = GENPais.consultar();
            this.cbProvPais.DataSource = this.dtProvPaises;
            this.cbProvPais.DisplayMember = "Nombre";
            this.cbProvPais.ValueMember = "IdPais";
        }

        private void cargarComboBoxProvincia()
        {
            try
            {
                // The lower levels are emptied first so a province, canton or district list from
                // the previous country never stays on screen.
                this.cbProvProvincia.DataSource = new DataTable();
                this.cbProvCanton.DataSource = new DataTable();
                this.cbProvDistrito.DataSource = new DataTable();
                // Setting a DataSource before ValueMember raises SelectedIndexChanged while
                // SelectedValue is still the row object rather than an ID. int.Parse then throws
                // FormatException, and the catch lets that call pass. An empty upper combo has no
                // SelectedValue at all; that NullReferenceException is let pass too, leaving the
                // lower levels empty.
                this.dtProvProvincias = GENProvincia.consultar(int.Parse(this.cbProvPais.SelectedValue.ToString()));
                // Binding raises cbProvProvincia_SelectedIndexChanged before ValueMember is set,
                // so the canton load it starts hits the same FormatException and does nothing.
                this.cbProvProvincia.DataSource = this.dtProvProvincias;
                this.cbProvProvincia.DisplayMember = "Nombre";
                this.cbProvProvincia.ValueMember = "IdProvincia";
            }
            catch (FormatException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

        private void cargarComboBoxCanton()
        {
            try
            {
                this.cbProvCanton.DataSource = new DataTable();
                // Same pattern as the province level: an empty or half-bound province combo leaves
                // the canton list empty, with the exception swallowed.
                this.dtProvCantones = GENCanton.consultar(int.Parse(this.cbProvProvincia.SelectedValue.ToString()));
                this.cbProvCanton.DataSource = this.dtProvCantones;
                this.cbProvCanton.DisplayMember = "Nombre";
                this.cbProvCanton.ValueMember = "IdCanton";
            }
            catch (FormatException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

        private void cargarComboBoxDistritos()
        {
            try
            {
                this.cbProvDistrito.DataSource = new DataTable();
                // Reads the canton combo's SelectedValue, so cantons must already be bound with
                // ValueMember set for districts to appear.
                this.dtProvDistritos = GENDistrito.consultar(int.Parse(this.cbProvCanton.SelectedValue.ToString()));
                this.cbProvDistrito.DataSource = this.dtProvDistritos;
                this.cbProvDistrito.DisplayMember = "Nombre";
                this.cbProvDistrito.ValueMember = "IdDistrito";
            }
            catch (FormatException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Only FormatException and NullReferenceException are caught here. A SqlException goes up
        /// to the caller, so it is reported by the Guardar and Eliminar handlers but not by Load.
        /// </summary>
        private void cargarListaProveedores()
        {
            try
            {
                // Rebinding raises SelectedIndexChanged, which refills the text boxes from the
                // first supplier.
                this.dtProveedores = SCMProveedor.consultar();
                // The list handler reads SelectedItem, not SelectedValue, so it works before
                // ValueMember is set. A NullReferenceException it throws during binding is
                // swallowed here. After a reload the selection is back on the first row, not on
                // the supplier just saved or deleted.
                this.lstProveedores.DataSource = this.dtProveedores;
                this.lstProveedores.DisplayMember = "Nombre";
                this.lstProveedores.ValueMember = "IdProveedor";
            }
            catch (FormatException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Country, province and canton changes cascade downward. Each reload clears and refills
        /// the levels below it.
        /// </summary>
        private void cbProvPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cargarComboBoxProvincia();
        }

        private void cbProvCanton_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The district combo has no handler, so the cascade ends here.
            this.cargarComboBoxDistritos();
        }

        private void cbProvProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cargarComboBoxCanton();
        }

        private void btnNuevoProv_Click(object sender, EventArgs e)
        {
            this.txtCorreo.Text = "";
            this.txtSitioWeb.Text = "";
            this.txtCedJur.Text = "";
            this.txtNombre.Text = "";
            this.txtNombreJur.Text = "";
            this.txtDireccion.Text = "";
            this.txtTel1.Text = "";
            this.txtTel2.Text = "";
            // txtRegion is not cleared and keeps showing the region of the supplier that was last
            // selected.
            this.txtFax.Text = "";
            // Reloading the combos resets the location to the first country and its first
            // province, canton and district.
            this.cargarComboBox();
            // Disabling the list is what puts Guardar into insert mode, and it also stops a
            // selection change from overwriting the fields being typed.
            this.lstProveedores.Enabled = false;
            this.btnNuevoProv.Enabled = false;
            this.btnEliminarProv.Enabled = false;
            this.btnCancelarProv.Enabled = true;
        }

        /// <summary>
        /// Restores the button and list states and shows the selected supplier again, so that the
        /// next Guardar does not update it with what was typed for the new one.
        /// </summary>
        private void btnCancelarProv_Click(object sender, EventArgs e)
        {
            this.lstProveedores.Enabled = true;
            this.btnNuevoProv.Enabled = true;
            this.btnEliminarProv.Enabled = true;
            this.btnCancelarProv.Enabled = false;
            // The list handler casts SelectedItem and indexes it without a check, so calling it
            // with no selection would throw.
            if (this.lstProveedores.SelectedItem != null)
            {
                // The handler ignores sender and e, so passing the button's arguments has no
                // effect.
                this.lstProveedores_SelectedIndexChanged(sender, e);
            }
        }

        private void btnGuardarProv_Click(object sender, EventArgs e)
        {
            // The list's Enabled state doubles as the mode flag. Enabled means the selected
            // supplier is being updated; disabled means "Nuevo" was pressed and a new supplier is
            // being inserted.
            if (this.lstProveedores.Enabled)
            {
                try
                {
                    // With nothing selected, SelectedItem is null, so the cast gives null and
                    // indexing it throws NullReferenceException. The catch below turns that into
                    // the "choose a supplier or district" message.
                    DataRowView drvProveedor = (DataRowView)this.lstProveedores.SelectedItem;
                    // This is only indexed when Editar is checked, so an empty district combo
                    // fails only in that case.
                    DataRowView drvDistrito = (DataRowView)this.cbProvDistrito.SelectedItem;
                    int idDistrito;
                    // Unless "Editar" is checked, the supplier keeps the district stored on its
                    // own row. The location combos are never synced to the selected supplier, so
                    // reading them here would move it to whatever district happens to be shown.
                    if (!this.cbxEditarRegion.Checked)
                    {
                        idDistrito = int.Parse(drvProveedor["IdDistrito"].ToString());
                    }
                    else
                    {
                        idDistrito = int.Parse(drvDistrito["IdDistrito"].ToString());
                    }
                    // The ID comes from the selected row and every other field from the text
                    // boxes. For example, selecting ID 7 and editing Nombre sends ID 7 with the
                    // new Nombre and the district chosen above.
                    SCMProveedor objProveedorActualiza = new SCMProveedor(int.Parse(drvProveedor["IdProveedor"].ToString()), this.txtCedJur.Text, this.txtNombre.Text, this.txtNombreJur.Text, this.txtDireccion.Text, idDistrito, this.txtTel1.Text, this.txtTel2.Text, this.txtFax.Text, this.txtCorreo.Text, this.txtSitioWeb.Text);
                    objProveedorActualiza.modificar();
                    MessageBox.Show("Proveedor actualizado con éxito");
                    // The update message is shown before the reload, and the reload moves the
                    // selection to the top.
                    this.cargarListaProveedores();
                }
                catch (NullReferenceException)
                {
                    MessageBox.Show("Para actualizar un proveedor debe elegir uno de la lista de proveedores a la izquierda.\nSi desea crear uno nuevo de click en el botón \"Nuevo\". \n\nSi eligió uno debe elegir un distrito.");
                }
                catch (ValidadorException)
                {
                    MessageBox.Show("Error al validar los datos.");
                }
                catch (SqlException)
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }
            else
            {
                try
                {
                    // In insert mode Editar is ignored and the district always comes from the
                    // combo, so a missing district gives the NullReferenceException message below.
                    DataRowView drvDistrito = (DataRowView)this.cbProvDistrito.SelectedItem;
                    // ID 0 is passed for the new row.
                    SCMProveedor objProveedorInserta = new SCMProveedor(0, this.txtCedJur.Text, this.txtNombre.Text, this.txtNombreJur.Text, this.txtDireccion.Text, int.Parse(drvDistrito["IdDistrito"].ToString()), this.txtTel1.Text, this.txtTel2.Text, this.txtFax.Text, this.txtCorreo.Text, this.txtSitioWeb.Text);
                    objProveedorInserta.insertar();
                    MessageBox.Show("Proveedor insertado con éxito");
                    // Cancel runs first to re-enable the list and buttons, so the next Guardar
                    // updates instead of inserting again. Cancel is enabled at this point because
                    // Nuevo turned it on.
                    this.btnCancelarProv.PerformClick();
                    // The reload runs after Cancel has re-enabled the list, so the refilled text
                    // boxes show the first supplier.
                    this.cargarListaProveedores();
                }
                catch (ValidadorException)
                {
                    MessageBox.Show("Error al validar los datos.");
                }
                catch (NullReferenceException)
                {
                    MessageBox.Show("Debe escoger país, provincia, cantón y distrito donde se encuentra el proveedor.");
                }
                catch (SqlException)
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }
        }

        private void btnEliminarProv_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected the cast gives null, and indexing it throws
                // NullReferenceException, which the catch below turns into a message.
                DataRowView drvProveedor = (DataRowView)this.lstProveedores.SelectedItem;
                // Only the selected supplier's ID comes from the form. The other arguments are
                // fixed filler.
                SCMProveedor objProveedorElimina = new SCMProveedor(int.Parse(drvProveedor["IdProveedor"].ToString()), "", "N", "", "", 0, "", "", "", "", "");
                // A false result is reported to the user as the supplier having purchase orders.
                if (objProveedorElimina.eliminar())
                {
                    MessageBox.Show("Se ha eliminado el proveedor");
                }
                else
                {
                    MessageBox.Show("No se puede eliminar el proveedor porque tiene ordenes de compra asociadas.");
                }
                // The list reloads after either result, so a refused delete also resets the
                // selection to the top.
                this.cargarListaProveedores();
            }
            catch (NullReferenceException)
            {
                MessageBox.Show("Debe elegir un proveedor de la lista a la izquierda para eliminarlo");
            }
            catch (SqlException)
            {
                MessageBox.Show("Error grave al conectar con la base de datos.");
            }
        }

        /// <summary>
        /// The region box is filled from the row's "Region" text only. The location combos are left
        /// unchanged.
        /// </summary>
        private void lstProveedores_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs during list binding and from Cancel. Each column is turned into text with
            // ToString, so every field is replaced, including ones the new row leaves blank.
            DataRowView drvProveedor = (DataRowView)this.lstProveedores.SelectedItem;
            this.txtCedJur.Text = drvProveedor["CedJuridica"].ToString();
            this.txtNombre.Text = drvProveedor["Nombre"].ToString();
            this.txtNombreJur.Text = drvProveedor["NombreJuridico"].ToString();
            this.txtDireccion.Text = drvProveedor["Direccion"].ToString();
            this.txtTel1.Text = drvProveedor["Telefono"].ToString();
            this.txtTel2.Text = drvProveedor["telefono2"].ToString();
            this.txtFax.Text = drvProveedor["Fax"].ToString();
            this.txtRegion.Text = drvProveedor["Region"].ToString();
            this.txtCorreo.Text = drvProveedor["Correo"].ToString();
            this.txtSitioWeb.Text = drvProveedor["SitioWeb"].ToString();
        }
    }
}
