/*
 * Maintains a four-level region hierarchy of countries, provinces, cantons and districts on one
 * tabbed dialog, reading and writing each level through the ElevenCore GENPais, GENProvincia,
 * GENCanton and GENDistrito classes. Each tab works the same way: combo boxes pick the parent
 * chain, a list shows the children of the last parent, and Nuevo, Guardar, Eliminar and Cancelar
 * buttons drive insert, update and delete. Guardar updates when the tab's list is enabled and
 * inserts when it is not; Nuevo disables the list and Cancelar enables it again. Combo
 * SelectedIndexChanged handlers cascade reloads down the chain, and an Editar check box on the
 * lower tabs stops that cascade so a selected item can be saved under a different parent. After a
 * save or delete, every tab that shows the changed level is reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ElevenCore;
using System.Drawing;
using System.Data.SqlClient;

namespace ElevenGUI
{
	/// <summary>
	/// Keeps no record object between events; all working state is in the bound controls, their
	/// enabled flags and the DataTable fields below.
	/// </summary>
	public class FrmRegiones : Form
	{

		#region " Código generado por el Diseñador de Windows Forms "

		private System.ComponentModel.IContainer components;
		private TabControl tcRegiones;
		private TabPage tpDistritos;
		private TextBox txtDistNombre;
		private ComboBox cbDistCanton;
		private ComboBox cbDistProvincia;
		private ComboBox cbDistPais;
		private Label lblDistNombre;
		private Label lblDistProvincia;
		private Label lblDistCanton;
		private Label lblDistPais;
		private Label lblDatosDistrito;
		private Label lblDistritos;
		private ListBox lstDistritos;
		private TabPage tpCantones;
		private TabPage tpProvincias;
		private TabPage tpPaises;
		private Button btnEliminarDist;
		private Button btnCancelarDist;
		private Button btnGuardarDist;
		private Button btnNuevoDist;
		private Button btnEliminarCan;
		private Button btnCancelarCan;
		private Button btnGuardarCan;
		private Button btnNuevoCan;
		private TextBox txtCanNombre;
		private ComboBox cbCanProvincia;
		private ComboBox cbCanPais;
		private Label lblCanNombre;
		private Label lblCanProvincia;
		private Label lblCanPais;
		private Label lblDatosCanton;
		private Label lblCantones;
		private ListBox lstCantones;
		private Button btnEliminarProv;
		private Button btnCancelarProv;
		private Button btnGuardarProv;
		private Button btnNuevaProv;
		private TextBox txtProvNombre;
		private ComboBox cbProvPais;
		private Label lblProvNombre;
		private Label lblProvPais;
		private Label lblDatosProvincias;
		private Label lblProvincias;
		private ListBox lstProvincias;
		private Button btnEliminarPais;
		private Button btnCancelarPais;
		private Button btnGuardarPais;
		private Button btnNuevoPais;
		private TextBox txtPaisNombre;
		private Label lblPaisNombre;
		private Label lblDatosPais;
		private Label lblPaises;
		private ListBox lstPaises;
		private CheckBox cbxEditarProvPais;
		private CheckBox cbxEditarCanProv;
		private CheckBox cbxEditarDistCanton;

		/// <summary>
		/// Disposes the designer container only when called from Dispose() rather than a finalizer,
		/// then lets the base Form release its child controls; the null check covers a form whose
		/// container was never created.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each tab binds its own DataTable, even where the query is the same country list.
		/// Controls on one form that are bound to the same table share one current position, so a
		/// shared table would make a country chosen on one tab move the selection on the others.
		/// </summary>
		private System.Data.DataTable dtPaPaises;
		private System.Data.DataTable dtProvPaises;
		private System.Data.DataTable dtProvProvincias;
		private System.Data.DataTable dtCanPaises;
		private System.Data.DataTable dtCanProvincias;
		private System.Data.DataTable dtCanCantones;
		private System.Data.DataTable dtDistPaises;
		private System.Data.DataTable dtDistProvincias;
		private System.Data.DataTable dtDistCantones;
		private System.Data.DataTable dtDistDistritos;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegiones));
			this.tcRegiones = new System.Windows.Forms.TabControl();
			this.tpDistritos = new System.Windows.Forms.TabPage();
			this.cbxEditarDistCanton = new System.Windows.Forms.CheckBox();
			this.btnEliminarDist = new System.Windows.Forms.Button();
			this.btnCancelarDist = new System.Windows.Forms.Button();
			this.btnGuardarDist = new System.Windows.Forms.Button();
			this.btnNuevoDist = new System.Windows.Forms.Button();
			this.txtDistNombre = new System.Windows.Forms.TextBox();
			this.cbDistCanton = new System.Windows.Forms.ComboBox();
			this.cbDistProvincia = new System.Windows.Forms.ComboBox();
			this.cbDistPais = new System.Windows.Forms.ComboBox();
			this.lblDistNombre = new System.Windows.Forms.Label();
			this.lblDistProvincia = new System.Windows.Forms.Label();
			this.lblDistCanton = new System.Windows.Forms.Label();
			this.lblDistPais = new System.Windows.Forms.Label();
			this.lblDatosDistrito = new System.Windows.Forms.Label();
			this.lblDistritos = new System.Windows.Forms.Label();
			this.lstDistritos = new System.Windows.Forms.ListBox();
			this.tpCantones = new System.Windows.Forms.TabPage();
			this.cbxEditarCanProv = new System.Windows.Forms.CheckBox();
			this.btnEliminarCan = new System.Windows.Forms.Button();
			this.btnCancelarCan = new System.Windows.Forms.Button();
			this.btnGuardarCan = new System.Windows.Forms.Button();
			this.btnNuevoCan = new System.Windows.Forms.Button();
			this.txtCanNombre = new System.Windows.Forms.TextBox();
			this.cbCanProvincia = new System.Windows.Forms.ComboBox();
			this.cbCanPais = new System.Windows.Forms.ComboBox();
			this.lblCanNombre = new System.Windows.Forms.Label();
			this.lblCanProvincia = new System.Windows.Forms.Label();
			this.lblCanPais = new System.Windows.Forms.Label();
			this.lblDatosCanton = new System.Windows.Forms.Label();
			this.lblCantones = new System.Windows.Forms.Label();
			this.lstCantones = new System.Windows.Forms.ListBox();
			this.tpProvincias = new System.Windows.Forms.TabPage();
			this.cbxEditarProvPais = new System.Windows.Forms.CheckBox();
			this.btnEliminarProv = new System.Windows.Forms.Button();
			this.btnCancelarProv = new System.Windows.Forms.Button();
			this.btnGuardarProv = new System.Windows.Forms.Button();
			this.btnNuevaProv = new System.Windows.Forms.Button();
			this.txtProvNombre = new System.Windows.Forms.TextBox();
			this.cbProvPais = new System.Windows.Forms.ComboBox();
			this.lblProvNombre = new System.Windows.Forms.Label();
			this.lblProvPais = new System.Windows.Forms.Label();
			this.lblDatosProvincias = new System.Windows.Forms.Label();
			this.lblProvincias = new System.Windows.Forms.Label();
			this.lstProvincias = new System.Windows.Forms.ListBox();
			this.tpPaises = new System.Windows.Forms.TabPage();
			this.btnEliminarPais = new System.Windows.Forms.Button();
			this.btnCancelarPais = new System.Windows.Forms.Button();
			this.btnGuardarPais = new System.Windows.Forms.Button();
			this.btnNuevoPais = new System.Windows.Forms.Button();
			this.txtPaisNombre = new System.Windows.Forms.TextBox();
			this.lblPaisNombre = new System.Windows.Forms.Label();
			this.lblDatosPais = new System.Windows.Forms.Label();
			this.lblPaises = new System.Windows.Forms.Label();
			this.lstPaises = new System.Windows.Forms.ListBox();
			this.tcRegiones.SuspendLayout();
			this.tpDistritos.SuspendLayout();
			this.tpCantones.SuspendLayout();
			this.tpProvincias.SuspendLayout();
			this.tpPaises.SuspendLayout();
			this.SuspendLayout();
			
			//
			//tcRegiones
			//
			this.tcRegiones.Controls.Add(this.tpDistritos);
			this.tcRegiones.Controls.Add(this.tpCantones);
			this.tcRegiones.Controls.Add(this.tpProvincias);
			this.tcRegiones.Controls.Add(this.tpPaises);
			this.tcRegiones.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcRegiones.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.tcRegiones.Location = new System.Drawing.Point(0, 0);
			this.tcRegiones.Name = "tcRegiones";
			this.tcRegiones.SelectedIndex = 0;
			this.tcRegiones.Size = new System.Drawing.Size(533, 243);
			this.tcRegiones.TabIndex = 0;
			
			//
			//tpDistritos
			//
			this.tpDistritos.Controls.Add(this.cbxEditarDistCanton);
			this.tpDistritos.Controls.Add(this.btnEliminarDist);
			this.tpDistritos.Controls.Add(this.btnCancelarDist);
			this.tpDistritos.Controls.Add(this.btnGuardarDist);
			this.tpDistritos.Controls.Add(this.btnNuevoDist);
			this.tpDistritos.Controls.Add(this.txtDistNombre);
			this.tpDistritos.Controls.Add(this.cbDistCanton);
			this.tpDistritos.Controls.Add(this.cbDistProvincia);
			this.tpDistritos.Controls.Add(this.cbDistPais);
			this.tpDistritos.Controls.Add(this.lblDistNombre);
			this.tpDistritos.Controls.Add(this.lblDistProvincia);
			this.tpDistritos.Controls.Add(this.lblDistCanton);
			this.tpDistritos.Controls.Add(this.lblDistPais);
			this.tpDistritos.Controls.Add(this.lblDatosDistrito);
			this.tpDistritos.Controls.Add(this.lblDistritos);
			this.tpDistritos.Controls.Add(this.lstDistritos);
			this.tpDistritos.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.tpDistritos.Location = new System.Drawing.Point(4, 25);
			this.tpDistritos.Name = "tpDistritos";
			this.tpDistritos.Padding = new System.Windows.Forms.Padding(3);
			this.tpDistritos.Size = new System.Drawing.Size(525, 214);
			this.tpDistritos.TabIndex = 0;
			this.tpDistritos.Text = "Distritos";
			this.tpDistritos.UseVisualStyleBackColor = true;
			
			//
			//cbxEditarDistCanton
			//
			this.cbxEditarDistCanton.AutoSize = true;
			this.cbxEditarDistCanton.Location = new System.Drawing.Point(456, 102);
			this.cbxEditarDistCanton.Name = "cbxEditarDistCanton";
			this.cbxEditarDistCanton.Size = new System.Drawing.Size(61, 20);
			this.cbxEditarDistCanton.TabIndex = 5;
			this.cbxEditarDistCanton.Text = "Editar";
			this.cbxEditarDistCanton.UseVisualStyleBackColor = true;
			
			//
			//btnEliminarDist
			//
			this.btnEliminarDist.Image = global::ElevenGUI.Properties.Resources.cross;
			this.btnEliminarDist.Location = new System.Drawing.Point(339, 168);
			this.btnEliminarDist.Name = "btnEliminarDist";
			this.btnEliminarDist.Size = new System.Drawing.Size(81, 24);
			this.btnEliminarDist.TabIndex = 9;
			this.btnEliminarDist.Text = "Eliminar";
			this.btnEliminarDist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnEliminarDist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnEliminarDist.UseVisualStyleBackColor = true;
			this.btnEliminarDist.Click += new System.EventHandler(this.btnEliminarDist_Click);
			
			//
			//btnCancelarDist
			//
			this.btnCancelarDist.Enabled = false;
			this.btnCancelarDist.Image = global::ElevenGUI.Properties.Resources.crossoctagon;
			this.btnCancelarDist.Location = new System.Drawing.Point(426, 168);
			this.btnCancelarDist.Name = "btnCancelarDist";
			this.btnCancelarDist.Size = new System.Drawing.Size(84, 24);
			this.btnCancelarDist.TabIndex = 10;
			this.btnCancelarDist.Text = "Cancelar";
			this.btnCancelarDist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancelarDist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancelarDist.UseVisualStyleBackColor = true;
			this.btnCancelarDist.Click += new System.EventHandler(this.btnCancelarDist_Click);
			
			//
			//btnGuardarDist
			//
			this.btnGuardarDist.Image = global::ElevenGUI.Properties.Resources.disk;
			this.btnGuardarDist.Location = new System.Drawing.Point(250, 168);
			this.btnGuardarDist.Name = "btnGuardarDist";
			this.btnGuardarDist.Size = new System.Drawing.Size(83, 24);
			this.btnGuardarDist.TabIndex = 8;
			this.btnGuardarDist.Text = "Guardar";
			this.btnGuardarDist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnGuardarDist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnGuardarDist.UseVisualStyleBackColor = true;
			this.btnGuardarDist.Click += new System.EventHandler(this.btnGuardarDist_Click);
			
			//
			//btnNuevoDist
			//
			this.btnNuevoDist.Image = global::ElevenGUI.Properties.Resources.document;
			this.btnNuevoDist.Location = new System.Drawing.Point(169, 168);
			this.btnNuevoDist.Name = "btnNuevoDist";
			this.btnNuevoDist.Size = new System.Drawing.Size(75, 24);
			this.btnNuevoDist.TabIndex = 7;
			this.btnNuevoDist.Text = "Nuevo";
			this.btnNuevoDist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnNuevoDist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNuevoDist.UseVisualStyleBackColor = true;
			this.btnNuevoDist.Click += new System.EventHandler(this.btnNuevoDist_Click);
			
			//
			//txtDistNombre
			//
			this.txtDistNombre.Location = new System.Drawing.Point(275, 131);
			this.txtDistNombre.Name = "txtDistNombre";
			this.txtDistNombre.Size = new System.Drawing.Size(235, 22);
			this.txtDistNombre.TabIndex = 6;
			
			//
			//cbDistCanton
			//
			this.cbDistCanton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDistCanton.FormattingEnabled = true;
			this.cbDistCanton.Location = new System.Drawing.Point(275, 100);
			this.cbDistCanton.Name = "cbDistCanton";
			this.cbDistCanton.Size = new System.Drawing.Size(175, 24);
			this.cbDistCanton.TabIndex = 4;
			this.cbDistCanton.SelectedIndexChanged += new System.EventHandler(this.cbDistCanton_SelectedIndexChanged);
			
			//
			//cbDistProvincia
			//
			this.cbDistProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDistProvincia.FormattingEnabled = true;
			this.cbDistProvincia.Location = new System.Drawing.Point(275, 70);
			this.cbDistProvincia.Name = "cbDistProvincia";
			this.cbDistProvincia.Size = new System.Drawing.Size(175, 24);
			this.cbDistProvincia.TabIndex = 3;
			this.cbDistProvincia.SelectedIndexChanged += new System.EventHandler(this.cbDistProvincia_SelectedIndexChanged);
			
			//
			//cbDistPais
			//
			this.cbDistPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDistPais.FormattingEnabled = true;
			this.cbDistPais.Location = new System.Drawing.Point(275, 40);
			this.cbDistPais.Name = "cbDistPais";
			this.cbDistPais.Size = new System.Drawing.Size(175, 24);
			this.cbDistPais.TabIndex = 2;
			this.cbDistPais.SelectedIndexChanged += new System.EventHandler(this.cbDistPais_SelectedIndexChanged);
			
			//
			//lblDistNombre
			//
			this.lblDistNombre.AutoSize = true;
			this.lblDistNombre.Location = new System.Drawing.Point(166, 134);
			this.lblDistNombre.Name = "lblDistNombre";
			this.lblDistNombre.Size = new System.Drawing.Size(57, 16);
			this.lblDistNombre.TabIndex = 6;
			this.lblDistNombre.Text = "Nombre:";
			
			//
			//lblDistProvincia
			//
			this.lblDistProvincia.AutoSize = true;
			this.lblDistProvincia.Location = new System.Drawing.Point(166, 73);
			this.lblDistProvincia.Name = "lblDistProvincia";
			this.lblDistProvincia.Size = new System.Drawing.Size(64, 16);
			this.lblDistProvincia.TabIndex = 5;
			this.lblDistProvincia.Text = "Provincia:";
			
			//
			//lblDistCanton
			//
			this.lblDistCanton.AutoSize = true;
			this.lblDistCanton.Location = new System.Drawing.Point(166, 103);
			this.lblDistCanton.Name = "lblDistCanton";
			this.lblDistCanton.Size = new System.Drawing.Size(53, 16);
			this.lblDistCanton.TabIndex = 4;
			this.lblDistCanton.Text = "Cantón:";
			
			//
			//lblDistPais
			//
			this.lblDistPais.AutoSize = true;
			this.lblDistPais.Location = new System.Drawing.Point(166, 43);
			this.lblDistPais.Name = "lblDistPais";
			this.lblDistPais.Size = new System.Drawing.Size(38, 16);
			this.lblDistPais.TabIndex = 3;
			this.lblDistPais.Text = "Pais:";
			
			//
			//lblDatosDistrito
			//
			this.lblDatosDistrito.AutoSize = true;
			this.lblDatosDistrito.ForeColor = System.Drawing.Color.Navy;
			this.lblDatosDistrito.Location = new System.Drawing.Point(166, 13);
			this.lblDatosDistrito.Name = "lblDatosDistrito";
			this.lblDatosDistrito.Size = new System.Drawing.Size(110, 16);
			this.lblDatosDistrito.TabIndex = 2;
			this.lblDatosDistrito.Text = "Datos del distrito:";
			
			//
			//lblDistritos
			//
			this.lblDistritos.AutoSize = true;
			this.lblDistritos.ForeColor = System.Drawing.Color.Navy;
			this.lblDistritos.Location = new System.Drawing.Point(15, 13);
			this.lblDistritos.Name = "lblDistritos";
			this.lblDistritos.Size = new System.Drawing.Size(56, 16);
			this.lblDistritos.TabIndex = 1;
			this.lblDistritos.Text = "Distritos";
			
			//
			//lstDistritos
			//
			this.lstDistritos.FormattingEnabled = true;
			this.lstDistritos.HorizontalScrollbar = true;
			this.lstDistritos.ItemHeight = 16;
			this.lstDistritos.Location = new System.Drawing.Point(18, 43);
			this.lstDistritos.Name = "lstDistritos";
			this.lstDistritos.Size = new System.Drawing.Size(115, 148);
			this.lstDistritos.TabIndex = 1;
			this.lstDistritos.SelectedIndexChanged += new System.EventHandler(this.lstDistritos_SelectedIndexChanged);
			
			//
			//tpCantones
			//
			this.tpCantones.Controls.Add(this.cbxEditarCanProv);
			this.tpCantones.Controls.Add(this.btnEliminarCan);
			this.tpCantones.Controls.Add(this.btnCancelarCan);
			this.tpCantones.Controls.Add(this.btnGuardarCan);
			this.tpCantones.Controls.Add(this.btnNuevoCan);
			this.tpCantones.Controls.Add(this.txtCanNombre);
			this.tpCantones.Controls.Add(this.cbCanProvincia);
			this.tpCantones.Controls.Add(this.cbCanPais);
			this.tpCantones.Controls.Add(this.lblCanNombre);
			this.tpCantones.Controls.Add(this.lblCanProvincia);
			this.tpCantones.Controls.Add(this.lblCanPais);
			this.tpCantones.Controls.Add(this.lblDatosCanton);
			this.tpCantones.Controls.Add(this.lblCantones);
			this.tpCantones.Controls.Add(this.lstCantones);
			this.tpCantones.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.tpCantones.Location = new System.Drawing.Point(4, 25);
			this.tpCantones.Name = "tpCantones";
			this.tpCantones.Padding = new System.Windows.Forms.Padding(3);
			this.tpCantones.Size = new System.Drawing.Size(525, 214);
			this.tpCantones.TabIndex = 1;
			this.tpCantones.Text = "Cantones";
			this.tpCantones.UseVisualStyleBackColor = true;
			
			//
			//cbxEditarCanProv
			//
			this.cbxEditarCanProv.AutoSize = true;
			this.cbxEditarCanProv.Location = new System.Drawing.Point(456, 72);
			this.cbxEditarCanProv.Name = "cbxEditarCanProv";
			this.cbxEditarCanProv.Size = new System.Drawing.Size(61, 20);
			this.cbxEditarCanProv.TabIndex = 14;
			this.cbxEditarCanProv.Text = "Editar";
			this.cbxEditarCanProv.UseVisualStyleBackColor = true;
			
			//
			//btnEliminarCan
			//
			this.btnEliminarCan.Image = global::ElevenGUI.Properties.Resources.cross;
			this.btnEliminarCan.Location = new System.Drawing.Point(339, 168);
			this.btnEliminarCan.Name = "btnEliminarCan";
			this.btnEliminarCan.Size = new System.Drawing.Size(81, 24);
			this.btnEliminarCan.TabIndex = 18;
			this.btnEliminarCan.Text = "Eliminar";
			this.btnEliminarCan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnEliminarCan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnEliminarCan.UseVisualStyleBackColor = true;
			this.btnEliminarCan.Click += new System.EventHandler(this.btnEliminarCan_Click);
			
			//
			//btnCancelarCan
			//
			this.btnCancelarCan.Enabled = false;
			this.btnCancelarCan.Image = global::ElevenGUI.Properties.Resources.crossoctagon;
			this.btnCancelarCan.Location = new System.Drawing.Point(426, 168);
			this.btnCancelarCan.Name = "btnCancelarCan";
			this.btnCancelarCan.Size = new System.Drawing.Size(84, 24);
			this.btnCancelarCan.TabIndex = 19;
			this.btnCancelarCan.Text = "Cancelar";
			this.btnCancelarCan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancelarCan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancelarCan.UseVisualStyleBackColor = true;
			this.btnCancelarCan.Click += new System.EventHandler(this.btnCancelarCan_Click);
			
			//
			//btnGuardarCan
			//
			this.btnGuardarCan.Image = global::ElevenGUI.Properties.Resources.disk;
			this.btnGuardarCan.Location = new System.Drawing.Point(250, 168);
			this.btnGuardarCan.Name = "btnGuardarCan";
			this.btnGuardarCan.Size = new System.Drawing.Size(83, 24);
			this.btnGuardarCan.TabIndex = 17;
			this.btnGuardarCan.Text = "Guardar";
			this.btnGuardarCan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnGuardarCan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnGuardarCan.UseVisualStyleBackColor = true;
			this.btnGuardarCan.Click += new System.EventHandler(this.btnGuardarCan_Click);
			
			//
			//btnNuevoCan
			//
			this.btnNuevoCan.Image = global::ElevenGUI.Properties.Resources.document;
			this.btnNuevoCan.Location = new System.Drawing.Point(169, 168);
			this.btnNuevoCan.Name = "btnNuevoCan";
			this.btnNuevoCan.Size = new System.Drawing.Size(75, 24);
			this.btnNuevoCan.TabIndex = 16;
			this.btnNuevoCan.Text = "Nuevo";
			this.btnNuevoCan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnNuevoCan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNuevoCan.UseVisualStyleBackColor = true;
			this.btnNuevoCan.Click += new System.EventHandler(this.btnNuevoCan_Click);
			
			//
			//txtCanNombre
			//
			this.txtCanNombre.Location = new System.Drawing.Point(275, 100);
			this.txtCanNombre.Name = "txtCanNombre";
			this.txtCanNombre.Size = new System.Drawing.Size(235, 22);
			this.txtCanNombre.TabIndex = 15;
			
			//
			//cbCanProvincia
			//
			this.cbCanProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCanProvincia.FormattingEnabled = true;
			this.cbCanProvincia.Location = new System.Drawing.Point(275, 70);
			this.cbCanProvincia.Name = "cbCanProvincia";
			this.cbCanProvincia.Size = new System.Drawing.Size(175, 24);
			this.cbCanProvincia.TabIndex = 13;
			this.cbCanProvincia.SelectedIndexChanged += new System.EventHandler(this.cbCanProvincia_SelectedIndexChanged);
			
			//
			//cbCanPais
			//
			this.cbCanPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCanPais.FormattingEnabled = true;
			this.cbCanPais.Location = new System.Drawing.Point(275, 40);
			this.cbCanPais.Name = "cbCanPais";
			this.cbCanPais.Size = new System.Drawing.Size(175, 24);
			this.cbCanPais.TabIndex = 12;
			this.cbCanPais.SelectedIndexChanged += new System.EventHandler(this.cbCanPais_SelectedIndexChanged);
			
			//
			//lblCanNombre
			//
			this.lblCanNombre.AutoSize = true;
			this.lblCanNombre.Location = new System.Drawing.Point(166, 103);
			this.lblCanNombre.Name = "lblCanNombre";
			this.lblCanNombre.Size = new System.Drawing.Size(57, 16);
			this.lblCanNombre.TabIndex = 21;
			this.lblCanNombre.Text = "Nombre:";
			
			//
			//lblCanProvincia
			//
			this.lblCanProvincia.AutoSize = true;
			this.lblCanProvincia.Location = new System.Drawing.Point(166, 73);
			this.lblCanProvincia.Name = "lblCanProvincia";
			this.lblCanProvincia.Size = new System.Drawing.Size(64, 16);
			this.lblCanProvincia.TabIndex = 20;
			this.lblCanProvincia.Text = "Provincia:";
			
			//
			//lblCanPais
			//
			this.lblCanPais.AutoSize = true;
			this.lblCanPais.Location = new System.Drawing.Point(166, 43);
			this.lblCanPais.Name = "lblCanPais";
			this.lblCanPais.Size = new System.Drawing.Size(38, 16);
			this.lblCanPais.TabIndex = 18;
			this.lblCanPais.Text = "Pais:";
			
			//
			//lblDatosCanton
			//
			this.lblDatosCanton.AutoSize = true;
			this.lblDatosCanton.ForeColor = System.Drawing.Color.Navy;
			this.lblDatosCanton.Location = new System.Drawing.Point(166, 13);
			this.lblDatosCanton.Name = "lblDatosCanton";
			this.lblDatosCanton.Size = new System.Drawing.Size(110, 16);
			this.lblDatosCanton.TabIndex = 17;
			this.lblDatosCanton.Text = "Datos del cantón:";
			
			//
			//lblCantones
			//
			this.lblCantones.AutoSize = true;
			this.lblCantones.ForeColor = System.Drawing.Color.Navy;
			this.lblCantones.Location = new System.Drawing.Point(15, 13);
			this.lblCantones.Name = "lblCantones";
			this.lblCantones.Size = new System.Drawing.Size(63, 16);
			this.lblCantones.TabIndex = 16;
			this.lblCantones.Text = "Cantones";
			
			//
			//lstCantones
			//
			this.lstCantones.FormattingEnabled = true;
			this.lstCantones.HorizontalScrollbar = true;
			this.lstCantones.ItemHeight = 16;
			this.lstCantones.Location = new System.Drawing.Point(18, 43);
			this.lstCantones.Name = "lstCantones";
			this.lstCantones.Size = new System.Drawing.Size(115, 148);
			this.lstCantones.TabIndex = 11;
			this.lstCantones.SelectedIndexChanged += new System.EventHandler(this.lstCantones_SelectedIndexChanged);
			
			//
			//tpProvincias
			//
			this.tpProvincias.Controls.Add(this.cbxEditarProvPais);
			this.tpProvincias.Controls.Add(this.btnEliminarProv);
			this.tpProvincias.Controls.Add(this.btnCancelarProv);
			this.tpProvincias.Controls.Add(this.btnGuardarProv);
			this.tpProvincias.Controls.Add(this.btnNuevaProv);
			this.tpProvincias.Controls.Add(this.txtProvNombre);
			this.tpProvincias.Controls.Add(this.cbProvPais);
			this.tpProvincias.Controls.Add(this.lblProvNombre);
			this.tpProvincias.Controls.Add(this.lblProvPais);
			this.tpProvincias.Controls.Add(this.lblDatosProvincias);
			this.tpProvincias.Controls.Add(this.lblProvincias);
			this.tpProvincias.Controls.Add(this.lstProvincias);
			this.tpProvincias.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.tpProvincias.Location = new System.Drawing.Point(4, 25);
			this.tpProvincias.Name = "tpProvincias";
			this.tpProvincias.Size = new System.Drawing.Size(525, 214);
			this.tpProvincias.TabIndex = 2;
			this.tpProvincias.Text = "Provincias";
			this.tpProvincias.UseVisualStyleBackColor = true;
			
			//
			//cbxEditarProvPais
			//
			this.cbxEditarProvPais.AutoSize = true;
			this.cbxEditarProvPais.Location = new System.Drawing.Point(456, 42);
			this.cbxEditarProvPais.Name = "cbxEditarProvPais";
			this.cbxEditarProvPais.Size = new System.Drawing.Size(61, 20);
			this.cbxEditarProvPais.TabIndex = 22;
			this.cbxEditarProvPais.Text = "Editar";
			this.cbxEditarProvPais.UseVisualStyleBackColor = true;
			
			//
			//btnEliminarProv
			//
			this.btnEliminarProv.Image = global::ElevenGUI.Properties.Resources.cross;
			this.btnEliminarProv.Location = new System.Drawing.Point(339, 168);
			this.btnEliminarProv.Name = "btnEliminarProv";
			this.btnEliminarProv.Size = new System.Drawing.Size(81, 24);
			this.btnEliminarProv.TabIndex = 26;
			this.btnEliminarProv.Text = "Eliminar";
			this.btnEliminarProv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnEliminarProv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnEliminarProv.UseVisualStyleBackColor = true;
			this.btnEliminarProv.Click += new System.EventHandler(this.btnEliminarProv_Click);
			
			//
			//btnCancelarProv
			//
			this.btnCancelarProv.Enabled = false;
			this.btnCancelarProv.Image = global::ElevenGUI.Properties.Resources.crossoctagon;
			this.btnCancelarProv.Location = new System.Drawing.Point(426, 168);
			this.btnCancelarProv.Name = "btnCancelarProv";
			this.btnCancelarProv.Size = new System.Drawing.Size(84, 24);
			this.btnCancelarProv.TabIndex = 27;
			this.btnCancelarProv.Text = "Cancelar";
			this.btnCancelarProv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancelarProv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancelarProv.UseVisualStyleBackColor = true;
			this.btnCancelarProv.Click += new System.EventHandler(this.btnCancelarProv_Click);
			
			//
			//btnGuardarProv
			//
			this.btnGuardarProv.Image = global::ElevenGUI.Properties.Resources.disk;
			this.btnGuardarProv.Location = new System.Drawing.Point(250, 168);
			this.btnGuardarProv.Name = "btnGuardarProv";
			this.btnGuardarProv.Size = new System.Drawing.Size(83, 24);
			this.btnGuardarProv.TabIndex = 25;
			this.btnGuardarProv.Text = "Guardar";
			this.btnGuardarProv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnGuardarProv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnGuardarProv.UseVisualStyleBackColor = true;
			this.btnGuardarProv.Click += new System.EventHandler(this.btnGuardarProv_Click);
			
			//
			//btnNuevaProv
			//
			this.btnNuevaProv.Image = global::ElevenGUI.Properties.Resources.document;
			this.btnNuevaProv.Location = new System.Drawing.Point(169, 168);
			this.btnNuevaProv.Name = "btnNuevaProv";
			this.btnNuevaProv.Size = new System.Drawing.Size(75, 24);
			this.btnNuevaProv.TabIndex = 24;
			this.btnNuevaProv.Text = "Nueva";
			this.btnNuevaProv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnNuevaProv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNuevaProv.UseVisualStyleBackColor = true;
			this.btnNuevaProv.Click += new System.EventHandler(this.btnNuevaProv_Click);
			
			//
			//txtProvNombre
			//
			this.txtProvNombre.Enabled = false;
			this.txtProvNombre.Location = new System.Drawing.Point(275, 70);
			this.txtProvNombre.Name = "txtProvNombre";
			this.txtProvNombre.Size = new System.Drawing.Size(235, 22);
			this.txtProvNombre.TabIndex = 23;
			
			//
			//cbProvPais
			//
			this.cbProvPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProvPais.FormattingEnabled = true;
			this.cbProvPais.Location = new System.Drawing.Point(275, 40);
			this.cbProvPais.Name = "cbProvPais";
			this.cbProvPais.Size = new System.Drawing.Size(175, 24);
			this.cbProvPais.TabIndex = 21;
			this.cbProvPais.SelectedIndexChanged += new System.EventHandler(this.cbProvPais_SelectedIndexChanged);
			
			//
			//lblProvNombre
			//
			this.lblProvNombre.AutoSize = true;
			this.lblProvNombre.Location = new System.Drawing.Point(166, 73);
			this.lblProvNombre.Name = "lblProvNombre";
			this.lblProvNombre.Size = new System.Drawing.Size(57, 16);
			this.lblProvNombre.TabIndex = 35;
			this.lblProvNombre.Text = "Nombre:";
			
			//
			//lblProvPais
			//
			this.lblProvPais.AutoSize = true;
			this.lblProvPais.Location = new System.Drawing.Point(166, 43);
			this.lblProvPais.Name = "lblProvPais";
			this.lblProvPais.Size = new System.Drawing.Size(38, 16);
			this.lblProvPais.TabIndex = 33;
			this.lblProvPais.Text = "Pais:";
			
			//
			//lblDatosProvincias
			//
			this.lblDatosProvincias.AutoSize = true;
			this.lblDatosProvincias.ForeColor = System.Drawing.Color.Navy;
			this.lblDatosProvincias.Location = new System.Drawing.Point(166, 13);
			this.lblDatosProvincias.Name = "lblDatosProvincias";
			this.lblDatosProvincias.Size = new System.Drawing.Size(132, 16);
			this.lblDatosProvincias.TabIndex = 32;
			this.lblDatosProvincias.Text = "Datos de la provincia:";
			
			//
			//lblProvincias
			//
			this.lblProvincias.AutoSize = true;
			this.lblProvincias.ForeColor = System.Drawing.Color.Navy;
			this.lblProvincias.Location = new System.Drawing.Point(15, 13);
			this.lblProvincias.Name = "lblProvincias";
			this.lblProvincias.Size = new System.Drawing.Size(67, 16);
			this.lblProvincias.TabIndex = 31;
			this.lblProvincias.Text = "Provincias";
			
			//
			//lstProvincias
			//
			this.lstProvincias.FormattingEnabled = true;
			this.lstProvincias.HorizontalScrollbar = true;
			this.lstProvincias.ItemHeight = 16;
			this.lstProvincias.Location = new System.Drawing.Point(18, 43);
			this.lstProvincias.Name = "lstProvincias";
			this.lstProvincias.Size = new System.Drawing.Size(115, 148);
			this.lstProvincias.TabIndex = 20;
			this.lstProvincias.SelectedIndexChanged += new System.EventHandler(this.lstProvincias_SelectedIndexChanged);
			
			//
			//tpPaises
			//
			this.tpPaises.Controls.Add(this.btnEliminarPais);
			this.tpPaises.Controls.Add(this.btnCancelarPais);
			this.tpPaises.Controls.Add(this.btnGuardarPais);
			this.tpPaises.Controls.Add(this.btnNuevoPais);
			this.tpPaises.Controls.Add(this.txtPaisNombre);
			this.tpPaises.Controls.Add(this.lblPaisNombre);
			this.tpPaises.Controls.Add(this.lblDatosPais);
			this.tpPaises.Controls.Add(this.lblPaises);
			this.tpPaises.Controls.Add(this.lstPaises);
			this.tpPaises.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.tpPaises.Location = new System.Drawing.Point(4, 25);
			this.tpPaises.Name = "tpPaises";
			this.tpPaises.Size = new System.Drawing.Size(525, 214);
			this.tpPaises.TabIndex = 3;
			this.tpPaises.Text = "Países";
			this.tpPaises.UseVisualStyleBackColor = true;
			
			//
			//btnEliminarPais
			//
			this.btnEliminarPais.Image = global::ElevenGUI.Properties.Resources.cross;
			this.btnEliminarPais.Location = new System.Drawing.Point(339, 168);
			this.btnEliminarPais.Name = "btnEliminarPais";
			this.btnEliminarPais.Size = new System.Drawing.Size(81, 24);
			this.btnEliminarPais.TabIndex = 32;
			this.btnEliminarPais.Text = "Eliminar";
			this.btnEliminarPais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnEliminarPais.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnEliminarPais.UseVisualStyleBackColor = true;
			this.btnEliminarPais.Click += new System.EventHandler(this.btnEliminarPais_Click);
			
			//
			//btnCancelarPais
			//
			this.btnCancelarPais.Enabled = false;
			this.btnCancelarPais.Image = global::ElevenGUI.Properties.Resources.crossoctagon;
			this.btnCancelarPais.Location = new System.Drawing.Point(426, 168);
			this.btnCancelarPais.Name = "btnCancelarPais";
			this.btnCancelarPais.Size = new System.Drawing.Size(84, 24);
			this.btnCancelarPais.TabIndex = 33;
			this.btnCancelarPais.Text = "Cancelar";
			this.btnCancelarPais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancelarPais.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancelarPais.UseVisualStyleBackColor = true;
			this.btnCancelarPais.Click += new System.EventHandler(this.btnCancelarPais_Click);
			
			//
			//btnGuardarPais
			//
			this.btnGuardarPais.Image = global::ElevenGUI.Properties.Resources.disk;
			this.btnGuardarPais.Location = new System.Drawing.Point(250, 168);
			this.btnGuardarPais.Name = "btnGuardarPais";
			this.btnGuardarPais.Size = new System.Drawing.Size(83, 24);
			this.btnGuardarPais.TabIndex = 31;
			this.btnGuardarPais.Text = "Guardar";
			this.btnGuardarPais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnGuardarPais.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnGuardarPais.UseVisualStyleBackColor = true;
			this.btnGuardarPais.Click += new System.EventHandler(this.btnGuardarPais_Click);
			
			//
			//btnNuevoPais
			//
			this.btnNuevoPais.Image = global::ElevenGUI.Properties.Resources.document;
			this.btnNuevoPais.Location = new System.Drawing.Point(169, 168);
			this.btnNuevoPais.Name = "btnNuevoPais";
			this.btnNuevoPais.Size = new System.Drawing.Size(75, 24);
			this.btnNuevoPais.TabIndex = 30;
			this.btnNuevoPais.Text = "Nuevo";
			this.btnNuevoPais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnNuevoPais.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNuevoPais.UseVisualStyleBackColor = true;
			this.btnNuevoPais.Click += new System.EventHandler(this.btnNuevoPais_Click);
			
			//
			//txtPaisNombre
			//
			this.txtPaisNombre.Enabled = false;
			this.txtPaisNombre.Location = new System.Drawing.Point(275, 43);
			this.txtPaisNombre.Name = "txtPaisNombre";
			this.txtPaisNombre.Size = new System.Drawing.Size(235, 22);
			this.txtPaisNombre.TabIndex = 29;
			
			//
			//lblPaisNombre
			//
			this.lblPaisNombre.AutoSize = true;
			this.lblPaisNombre.Location = new System.Drawing.Point(166, 46);
			this.lblPaisNombre.Name = "lblPaisNombre";
			this.lblPaisNombre.Size = new System.Drawing.Size(57, 16);
			this.lblPaisNombre.TabIndex = 47;
			this.lblPaisNombre.Text = "Nombre:";
			
			//
			//lblDatosPais
			//
			this.lblDatosPais.AutoSize = true;
			this.lblDatosPais.ForeColor = System.Drawing.Color.Navy;
			this.lblDatosPais.Location = new System.Drawing.Point(166, 13);
			this.lblDatosPais.Name = "lblDatosPais";
			this.lblDatosPais.Size = new System.Drawing.Size(95, 16);
			this.lblDatosPais.TabIndex = 45;
			this.lblDatosPais.Text = "Datos del país:";
			
			//
			//lblPaises
			//
			this.lblPaises.AutoSize = true;
			this.lblPaises.ForeColor = System.Drawing.Color.Navy;
			this.lblPaises.Location = new System.Drawing.Point(15, 13);
			this.lblPaises.Name = "lblPaises";
			this.lblPaises.Size = new System.Drawing.Size(48, 16);
			this.lblPaises.TabIndex = 44;
			this.lblPaises.Text = "Paises";
			
			//
			//lstPaises
			//
			this.lstPaises.FormattingEnabled = true;
			this.lstPaises.HorizontalScrollbar = true;
			this.lstPaises.ItemHeight = 16;
			this.lstPaises.Location = new System.Drawing.Point(18, 43);
			this.lstPaises.Name = "lstPaises";
			this.lstPaises.Size = new System.Drawing.Size(115, 148);
			this.lstPaises.TabIndex = 28;
			this.lstPaises.SelectedIndexChanged += new System.EventHandler(this.lstPaises_SelectedIndexChanged);
			
			//
			//FrmRegiones
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(533, 243);
			this.Controls.Add(this.tcRegiones);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.Name = "FrmRegiones";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Regiones";
			this.Load += new System.EventHandler(this.FrmRegiones_Load);
			this.tcRegiones.ResumeLayout(false);
			this.tpDistritos.ResumeLayout(false);
			this.tpDistritos.PerformLayout();
			this.tpCantones.ResumeLayout(false);
			this.tpCantones.PerformLayout();
			this.tpProvincias.ResumeLayout(false);
			this.tpProvincias.PerformLayout();
			this.tpPaises.ResumeLayout(false);
			this.tpPaises.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Only builds the controls; no data is read until the Load event runs FrmRegiones_Load.
		/// </summary>
		public FrmRegiones()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Order matters: each loader reads SelectedValue from the combo filled just before it, so
		/// a parent combo must be bound before the list or combo that depends on it. For example,
		/// cargarListaProvincias needs cbProvPais to be filled by cargarComboProvPaises first.
		/// </summary>
		private void FrmRegiones_Load(object sender, EventArgs e)
		{
			//Cargar los controles con sus respectivas listas desplegables, objetos, etc
			cargarListaPaises();
			cargarComboProvPaises();
			// This explicit call is still needed. Binding cbProvPais raises its
			// SelectedIndexChanged while ValueMember is still unset, so SelectedValue is the row
			// object, not an id. int.Parse then throws FormatException and the nested load is
			// silently dropped.
			cargarListaProvincias();
			cargarComboCanPaises();
			// Besides filling the province combo, this clears the cantones list and name box when
			// Editar is unchecked. The next call then fills the list for the selected province.
			cargarComboCanProvincias();
			cargarListaCantones();
			// The districts tab chains three loaders, country to province to canton, and only then
			// the district list, which reads cbDistCanton.
			cargarComboDistPaises();
			cargarComboDistProvincias();
			cargarComboDistCantones();
			cargarListaDistritos();

		}

		/// <summary>
		/// Copies the selected district's Nombre into the edit box. When the list has no selected
		/// item, for example after it is rebound to an empty table, SelectedItem is null and the
		/// indexer throws NullReferenceException, which is swallowed, so the box keeps whatever
		/// text it had.
		/// </summary>
		private void lstDistritos_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				//Determinar ítem seleccionado de la lista de distritos
				DataRowView filaActual = (DataRowView)lstDistritos.SelectedItem;
				//Actualizar la caja de texto con el nombre del ítem seleccionado
				txtDistNombre.Text = filaActual["Nombre"].ToString();
				// Re-enables the box after Cancelar or a successful delete has disabled it.
				txtDistNombre.Enabled = true;
			} catch (NullReferenceException) {
			}
		}

		/// <summary>
		/// Same pattern as the districts list: an empty selection leaves the name box untouched.
		/// </summary>
		private void lstCantones_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				//Determinar ítem seleccionado de la lista de cantones
				DataRowView filaActual = (DataRowView)lstCantones.SelectedItem;
				//Actualizar la caja de texto con el nombre del ítem seleccionado
				txtCanNombre.Text = filaActual["Nombre"].ToString();
				txtCanNombre.Enabled = true;
			} catch (NullReferenceException) {
			}
		}

		private void lstProvincias_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				//Determinar ítem seleccionado de la lista de provincias
				DataRowView filaActual = (DataRowView)lstProvincias.SelectedItem;
				//Actualizar la caja de texto con el nombre del ítem seleccionado
				txtProvNombre.Text = filaActual["Nombre"].ToString();
				// txtProvNombre starts disabled in the designer, so selecting a province is what
				// first makes the name editable outside insert mode.
				txtProvNombre.Enabled = true;
			} catch (NullReferenceException) {
			}
		}

		/// <summary>
		/// Same pattern for countries; txtPaisNombre also starts disabled until a country is
		/// selected or Nuevo is pressed.
		/// </summary>
		private void lstPaises_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				//Determinar ítem seleccionado de la lista de paises
				DataRowView filaActual = (DataRowView)lstPaises.SelectedItem;
				//Actualizar la caja de texto con el nombre del ítem seleccionado
				txtPaisNombre.Text = filaActual["Nombre"].ToString();
				txtPaisNombre.Enabled = true;
			} catch (NullReferenceException) {
			}
		}

		/// <summary>
		/// Has no try block, so an exception from the query reaches the caller. In the Guardar and
		/// Eliminar handlers an SqlException is caught there; in the Load handler it is not caught.
		/// </summary>
		private void cargarListaPaises()
		{
			//Consulta de la tabla países
			dtPaPaises = ElevenCore.GENPais.consultar();

			//Mostrar los países en la lista
			lstPaises.DataSource = dtPaPaises;
			// The list shows Nombre, while the Guardar and Eliminar handlers read IdPais directly
			// from the selected DataRowView.
			lstPaises.DisplayMember = "Nombre";
			lstPaises.ValueMember = "IdPais";

		}

		/// <summary>
		/// Binding cbProvPais raises cbProvPais_SelectedIndexChanged, which may reload the
		/// provinces list on its own.
		/// </summary>
		private void cargarComboProvPaises()
		{
			//Consulta de la tabla países
			dtProvPaises = ElevenCore.GENPais.consultar();
			//Mostrar los países en la lista
			cbProvPais.DataSource = dtProvPaises;
			cbProvPais.DisplayMember = "Nombre";
			cbProvPais.ValueMember = "IdPais";

		}

		/// <summary>
		/// If the country combo is empty, SelectedValue is null and NullReferenceException is
		/// swallowed. If it is mid-binding with no ValueMember, FormatException is swallowed. In
		/// both cases the provinces list keeps its previous contents, and only the name box has
		/// been cleared.
		/// </summary>
		private void cargarListaProvincias()
		{
			//Consulta de la tabla provincias, solo muestra las provincias correspondientes al país seleccionado
			try {
				txtProvNombre.Text = "";
				// Example: a selected country row with IdPais 3 gives SelectedValue 3, then "3",
				// then int 3, which is passed to GENProvincia.consultar to fetch that country's
				// provinces.
				dtProvProvincias = ElevenCore.GENProvincia.consultar(int.Parse(cbProvPais.SelectedValue.ToString()));
				//Mostrar las provincias en la lista
				lstProvincias.DataSource = dtProvProvincias;
				lstProvincias.DisplayMember = "Nombre";
				lstProvincias.ValueMember = "IdProvincia";
			} catch (FormatException) {
			} catch (NullReferenceException) {
			}
		}

		private void cargarComboCanPaises()
		{
			//Consulta de la tabla países
			dtCanPaises = ElevenCore.GENPais.consultar();
			//Mostrar los países en la lista
			cbCanPais.DataSource = dtCanPaises;
			cbCanPais.DisplayMember = "Nombre";
			cbCanPais.ValueMember = "IdPais";
		}

		/// <summary>
		/// Fills the province combo on the cantones tab for the country chosen in cbCanPais. The
		/// Editar check box decides whether the current canton list survives a change of country.
		/// </summary>
		private void cargarComboCanProvincias()
		{
			//Consulta de la tabla provincias, solo muestra las provincias correspondientes al país seleccionado
			try {
				//Si la opción editar no está checada
				if (!cbxEditarCanProv.Checked) {
					// Clearing happens before the query, so if the new country has no provinces
					// the old country's cantons do not stay listed. With Editar checked, the
					// selected canton is kept so Guardar can move it under a province of the newly
					// chosen country.
					lstCantones.DataSource = new DataTable();
					txtCanNombre.Text = "";
				}
				dtCanProvincias = ElevenCore.GENProvincia.consultar(int.Parse(cbCanPais.SelectedValue.ToString()));
				//Mostrar las provincias en la lista
				cbCanProvincia.DataSource = dtCanProvincias;
				cbCanProvincia.DisplayMember = "Nombre";
				cbCanProvincia.ValueMember = "IdProvincia";
			} catch (FormatException) {
			} catch (NullReferenceException) {
			}
		}

		/// <summary>
		/// Like cargarListaProvincias, a failed parse or a null selection leaves the previous list
		/// in place; only the name box is cleared first.
		/// </summary>
		private void cargarListaCantones()
		{
			//Consulta de la tabla cantones, solo muestra los cantones correspondientes a la provincia seleccionada
			try {
				txtCanNombre.Text = "";
				// Example: province IdProvincia 7 selected in cbCanProvincia gives
				// GENCanton.consultar(7).
				dtCanCantones = ElevenCore.GENCanton.consultar(int.Parse(cbCanProvincia.SelectedValue.ToString()));
				//Mostrar los cantones en la lista
				lstCantones.DataSource = dtCanCantones;
				lstCantones.DisplayMember = "Nombre";
				lstCantones.ValueMember = "IdCanton";
			} catch (FormatException) {
			} catch (NullReferenceException) {
			}
		}

		/// <summary>
		/// Binding raises cbDistPais_SelectedIndexChanged, which runs cargarComboDistProvincias.
		/// </summary>
		private void cargarComboDistPaises()
		{
			//Consulta de la tabla países
			dtDistPaises = ElevenCore.GENPais.consultar();
			//Mostrar los países en la lista
			cbDistPais.DataSource = dtDistPaises;
			cbDistPais.DisplayMember = "Nombre";
			cbDistPais.ValueMember = "IdPais";

		}

		/// <summary>
		/// Top of the districts-tab cascade: a new country invalidates both the canton combo and
		/// the district list below it.
		/// </summary>
		private void cargarComboDistProvincias()
		{
			//Consulta de la tabla provincias, solo muestra las provincias correspondientes al país seleccionado
			try {
				//Si la opción editar no está checada
				if (!cbxEditarDistCanton.Checked) {
					// Both dependents are emptied before the query, so a country with no provinces
					// shows no stale cantons or districts. With Editar checked they are kept so
					// the selected district can be reassigned.
					lstDistritos.DataSource = new DataTable();
					cbDistCanton.DataSource = new DataTable();
					txtDistNombre.Text = "";
				}
				// Rebinding cbDistProvincia raises its SelectedIndexChanged, which continues the
				// cascade into cargarComboDistCantones.
				dtDistProvincias = ElevenCore.GENProvincia.consultar(int.Parse(cbDistPais.SelectedValue.ToString()));
				//Mostrar las provincias en la lista
				cbDistProvincia.DataSource = dtDistProvincias;
				cbDistProvincia.DisplayMember = "Nombre";
				cbDistProvincia.ValueMember = "IdProvincia";
			} catch (FormatException) {
			} catch (NullReferenceException) {
			}
		}

		/// <summary>
		/// Also called after canton changes on the cantones tab. It reloads the cantons of
		/// whichever province is currently chosen on the districts tab.
		/// </summary>
		private void cargarComboDistCantones()
		{
			//Consulta de la tabla cantones, solo muestra los cantones correspondientes a la provincia seleccionada
			try {
				// Clears only the district list here; the canton combo is about to be rebound
				// anyway.
				if (!cbxEditarDistCanton.Checked) {
					lstDistritos.DataSource = new DataTable();
					txtDistNombre.Text = "";
				}
				// Rebinding raises cbDistCanton_SelectedIndexChanged, which reloads districts
				// unless Editar is checked.
				dtDistCantones = ElevenCore.GENCanton.consultar(int.Parse(cbDistProvincia.SelectedValue.ToString()));
				//Mostrar los cantones en la lista
				cbDistCanton.DataSource = dtDistCantones;
				cbDistCanton.DisplayMember = "Nombre";
				cbDistCanton.ValueMember = "IdCanton";
			} catch (FormatException) {
			} catch (NullReferenceException) {
			}
		}

		/// <summary>
		/// Unlike the province and canton loaders, this one empties the list before querying. So
		/// when no canton is selected, or the parse fails, the districts list ends up empty rather
		/// than stale.
		/// </summary>
		private void cargarListaDistritos()
		{
			//Consulta de la tabla de distritos, solo muestra los distritos correspondientes ay canton seleccionado
			try {
				lstDistritos.DataSource = new DataTable();
				txtDistNombre.Text = "";
				// Example: canton IdCanton 4 selected gives GENDistrito.consultar(4).
				dtDistDistritos = ElevenCore.GENDistrito.consultar(int.Parse(cbDistCanton.SelectedValue.ToString()));
				//Mostrar los distritos en la lista
				lstDistritos.DataSource = dtDistDistritos;
				lstDistritos.DisplayMember = "Nombre";
				lstDistritos.ValueMember = "IdDistrito";
			} catch (FormatException) {
			} catch (NullReferenceException) {
			}
		}

		/// <summary>
		/// With Editar checked, the provinces list stays as it was while another country is picked.
		/// Guardar then saves the selected province with the new country read from cbProvPais.
		/// </summary>
		private void cbProvPais_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			//si la opción editar no está checada
			if (!cbxEditarProvPais.Checked) {
				//Cargar la lista provincias correspondientes al pais seleccionado
				cargarListaProvincias();
			}
		}

		/// <summary>
		/// Always rebuilds the province combo; the Editar check inside cargarComboCanProvincias
		/// only decides whether the canton list is cleared.
		/// </summary>
		private void cbCanPais_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			//Cargar la lista provincias correspondientes al pais seleccionado
			cargarComboCanProvincias();
		}

		/// <summary>
		/// With Editar checked, the selected canton stays in the list so Guardar can save it under
		/// the province now shown in the combo.
		/// </summary>
		private void cbCanProvincia_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			//Si la opción editar no está checada
			if (!cbxEditarCanProv.Checked) {
				//Cargar la lista cantones correspondientes a la provincia seleccionada
				cargarListaCantones();
			}
		}

		/// <summary>
		/// Always cascades; the Editar check inside the loader only protects the district list and
		/// canton combo.
		/// </summary>
		private void cbDistPais_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			cargarComboDistProvincias();
		}

		/// <summary>
		/// Always reloads the canton combo; the loader clears the district list only when Editar is
		/// unchecked.
		/// </summary>
		private void cbDistProvincia_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			cargarComboDistCantones();
		}

		/// <summary>
		/// Skipping the reload while Editar is checked keeps the district selected, so Guardar can
		/// move it to the canton now chosen.
		/// </summary>
		private void cbDistCanton_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (!cbxEditarDistCanton.Checked) {
				cargarListaDistritos();
			}
		}

		/// <summary>
		/// Enters insert mode. The disabled list is the flag btnGuardarDist_Click reads to insert
		/// instead of update. Eliminar is turned off so nothing is deleted mid-insert, and Cancelar
		/// is the only way back.
		/// </summary>
		private void btnNuevoDist_Click(System.Object sender, System.EventArgs e)
		{
			txtDistNombre.Text = "";
			txtDistNombre.Enabled = true;
			txtDistNombre.Focus();
			lstDistritos.Enabled = false;
			btnNuevoDist.Enabled = false;
			btnEliminarDist.Enabled = false;
			btnCancelarDist.Enabled = true;
		}

		/// <summary>
		/// Same insert-mode switch for cantons; btnGuardarCan_Click checks lstCantones.Enabled.
		/// </summary>
		private void btnNuevoCan_Click(System.Object sender, System.EventArgs e)
		{
			txtCanNombre.Text = "";
			txtCanNombre.Enabled = true;
			txtCanNombre.Focus();
			lstCantones.Enabled = false;
			btnNuevoCan.Enabled = false;
			btnEliminarCan.Enabled = false;
			btnCancelarCan.Enabled = true;
		}

		/// <summary>
		/// Same insert-mode switch for provinces; btnGuardarProv_Click checks
		/// lstProvincias.Enabled.
		/// </summary>
		private void btnNuevaProv_Click(System.Object sender, System.EventArgs e)
		{
			txtProvNombre.Text = "";
			txtProvNombre.Enabled = true;
			txtProvNombre.Focus();
			lstProvincias.Enabled = false;
			btnNuevaProv.Enabled = false;
			btnEliminarProv.Enabled = false;
			btnCancelarProv.Enabled = true;
		}

		/// <summary>
		/// Same insert-mode switch for countries; btnGuardarPais_Click checks lstPaises.Enabled.
		/// </summary>
		private void btnNuevoPais_Click(System.Object sender, System.EventArgs e)
		{
			txtPaisNombre.Text = "";
			txtPaisNombre.Enabled = true;
			txtPaisNombre.Focus();
			lstPaises.Enabled = false;
			btnNuevoPais.Enabled = false;
			btnEliminarPais.Enabled = false;
			btnCancelarPais.Enabled = true;
		}

		/// <summary>
		/// Leaves insert mode and is also triggered by PerformClick after a successful insert. The
		/// name box is disabled, so it only becomes editable again when a list item is selected.
		/// </summary>
		private void btnCancelarDist_Click(System.Object sender, System.EventArgs e)
		{
			lstDistritos.Enabled = true;
			btnNuevoDist.Enabled = true;
			btnEliminarDist.Enabled = true;
			btnCancelarDist.Enabled = false;
			txtDistNombre.Text = "";
			txtDistNombre.Enabled = false;
		}

		/// <summary>
		/// Mirror of btnCancelarDist_Click for the cantones tab.
		/// </summary>
		private void btnCancelarCan_Click(System.Object sender, System.EventArgs e)
		{
			lstCantones.Enabled = true;
			btnNuevoCan.Enabled = true;
			btnEliminarCan.Enabled = true;
			btnCancelarCan.Enabled = false;
			txtCanNombre.Text = "";
			txtCanNombre.Enabled = false;
		}

		/// <summary>
		/// Mirror of btnCancelarDist_Click for the provinces tab.
		/// </summary>
		private void btnCancelarProv_Click(System.Object sender, System.EventArgs e)
		{
			lstProvincias.Enabled = true;
			btnNuevaProv.Enabled = true;
			btnEliminarProv.Enabled = true;
			btnCancelarProv.Enabled = false;
			txtProvNombre.Text = "";
			txtProvNombre.Enabled = false;
		}

		/// <summary>
		/// Same reset for countries; the order of these assignments does not matter.
		/// </summary>
		private void btnCancelarPais_Click(System.Object sender, System.EventArgs e)
		{
			lstPaises.Enabled = true;
			btnNuevoPais.Enabled = true;
			btnEliminarPais.Enabled = true;
			txtPaisNombre.Text = "";
			txtPaisNombre.Enabled = false;
			btnCancelarPais.Enabled = false;
		}

		/// <summary>
		/// An enabled list means update mode; Nuevo disables it for insert mode.
		/// </summary>
		private void btnGuardarDist_Click(System.Object sender, System.EventArgs e)
		{
			//Si la lista de distritos está habilitada quiere decir que se va a modificar el distrito
			if (lstDistritos.Enabled) {
				try {
					//Identificación del distrito seleccionado de la lista
					DataRowView filadist = (DataRowView)lstDistritos.SelectedItem;
					// The district's new canton comes from the combo, not from the row. With
					// Editar checked that can be a different canton from the one the list was
					// loaded for, which is how a district is moved.
					DataRowView filacan = (DataRowView)cbDistCanton.SelectedItem;

					// Example: selected district IdDistrito 12, combo canton IdCanton 4 and text
					// "Centro" give GENDistrito(12, 4, "Centro").modificar(). A null row from
					// either control throws NullReferenceException here.
					ElevenCore.GENDistrito objDistrito = new ElevenCore.GENDistrito(int.Parse(filadist["IdDistrito"].ToString()), int.Parse(filacan["IdCanton"].ToString()), txtDistNombre.Text);
					objDistrito.modificar();
					GLOMensajeAceptar msj = new GLOMensajeAceptar("Distrito actualizado con éxito");
					msj.ShowDialog();
					// Reloading rebinds the list, so the selection and name box reset to the first
					// district of the current canton.
					cargarListaDistritos();
				} catch (NullReferenceException e1) {
					// Reached when no district or no canton is selected.
					GLOMensajeError msj = new GLOMensajeError("Error de validación", "Para actualizar un distrito debe elegir uno de la lista de distritos a la izquierda.\n" + "Si desea crear uno nuevo de click en el botón \"Nuevo\".\n\n" + " Mensaje técnico del error: " + e1.Message, "NullReferenceException");
					msj.ShowDialog();
				} catch (ValidadorException e2) {
					//Si el nombre del distrito está vacío
					if (string.IsNullOrEmpty(txtDistNombre.Text)) {
						// A ValidadorException shows this message only when the name box is empty;
						// for any other validator failure nothing is displayed.
						GLOMensajeError msj = new GLOMensajeError("Error al validar los datos.", "El nombre del distrito no debe ir en blanco.\n\n" + " Mensaje técnico del error: " + e2.Message, "ValidadorException");
						msj.ShowDialog();
					}
				} catch (SqlException e3) {
					// Any database failure in the update path lands here; the list is not
					// reloaded.
					GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e3.Message, "SqlException");
					msj.ShowDialog();
				}
			} else {
				// Insert path; the id passed is 0 and the canton comes from
				// cbDistCanton.SelectedValue.
				try {
					//Agregar el distrito en la tabla de distritos
					ElevenCore.GENDistrito objDistrito = new ElevenCore.GENDistrito(0, int.Parse(cbDistCanton.SelectedValue.ToString()), txtDistNombre.Text);
					// A null SelectedValue, meaning no canton chosen, has already thrown
					// NullReferenceException on the line above, which leads to the "choose
					// country, province and canton" message.
					objDistrito.insertar();
					//Mostrar mensaje de que la inserción se realizó con éxito
					GLOMensajeAceptar msj = new GLOMensajeAceptar("Distrito insertado con éxito");
					msj.ShowDialog();
					//Pulsar el botón cancelar, para salir del estado editar
					this.btnCancelarDist.PerformClick();
					//Refrescar la lista de distritos
					cargarListaDistritos();
				} catch (ValidadorException e2) {
					//Si el nombre del distrito está vacío
					if (string.IsNullOrEmpty(txtDistNombre.Text)) {
						// As in the update path, a validator failure with a non-empty name shows
						// nothing. Insert mode stays active so the user can correct the name.
						GLOMensajeError msj = new GLOMensajeError("Error al validar los datos.", "El nombre del distrito no debe ir en blanco.\n\n" + " Mensaje técnico del error: " + e2.Message, "ValidadorException");
						msj.ShowDialog();
					}
				} catch (NullReferenceException e1) {
					// Raised when cbDistCanton has no selection, which covers a missing country or
					// province as well.
					GLOMensajeError msj = new GLOMensajeError("Error de validación", "Debe escoger país, provincia y cantón.\n\n" + " Mensaje técnico del error: " + e1.Message, "NullReferenceException");
					msj.ShowDialog();
				} catch (SqlException e3) {
					GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e3.Message, "SqlException");
					msj.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Same update-or-insert switch as btnGuardarDist_Click. In addition, the districts tab's
		/// canton combo is refreshed so it shows the change.
		/// </summary>
		private void btnGuardarCan_Click(System.Object sender, System.EventArgs e)
		{
			//Si la lista de cantones está habilitada quiere decir que se va a modificar el cantón
			if (lstCantones.Enabled) {
				try {
					//Identificación del cantón seleccionado de la lista
					DataRowView filacan = (DataRowView)lstCantones.SelectedItem;
					// The canton's province is read from cbCanProvincia, so with Editar checked a
					// canton can be saved under another province.
					DataRowView filaprov = (DataRowView)cbCanProvincia.SelectedItem;

					// Example: canton IdCanton 9, combo province IdProvincia 2 and text "Norte"
					// give GENCanton(9, 2, "Norte").modificar().
					ElevenCore.GENCanton objCanton = new ElevenCore.GENCanton(int.Parse(filacan["IdCanton"].ToString()), int.Parse(filaprov["IdProvincia"].ToString()), txtCanNombre.Text);
					objCanton.modificar();
					GLOMensajeAceptar msj = new GLOMensajeAceptar("Cantón actualizado con éxito");
					msj.ShowDialog();
					cargarListaCantones();
					// Reloads the cantons of the province chosen on the districts tab. Unless that
					// tab's Editar is checked, this also clears its district list.
					cargarComboDistCantones();
				} catch (NullReferenceException e1) {
					GLOMensajeError msj = new GLOMensajeError("Error de validación", "Para actualizar un cantón debe elegir uno de la lista de cantones a la izquierda.\n" + " Si desea crear uno nuevo de click en el botón \"Nuevo\".\n\n" + " Mensaje técnico del error: " + e1.Message, "NullReferenceException");
					msj.ShowDialog();
				} catch (ValidadorException e2) {
					//Si el nombre del canton está vacío
					if (string.IsNullOrEmpty(txtCanNombre.Text)) {
						// Shown only for an empty name; other validator failures are silent.
						GLOMensajeError msj = new GLOMensajeError("Error al validar los datos.", "El nombre del cantón no debe ir en blanco.\n\n" + " Mensaje técnico del error: " + e2.Message, "ValidadorException");
						msj.ShowDialog();
					}
				} catch (SqlException e3) {
					GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e3.Message, "SqlException");
					msj.ShowDialog();
				}
			} else {
				try {
					//Agregar el cantón en la tabla de cantones
					ElevenCore.GENCanton objCanton = new ElevenCore.GENCanton(0, int.Parse(cbCanProvincia.SelectedValue.ToString()), txtCanNombre.Text);
					// Only reached when cbCanProvincia has a selection, since a null SelectedValue
					// throws on the line above.
					objCanton.insertar();
					//Mostrar mensaje de que la inserción se realizó con éxito
					GLOMensajeAceptar msj = new GLOMensajeAceptar("Cantón insertado con éxito");
					msj.ShowDialog();
					//Pulsar el botón cancelar, para salir del estado editar
					this.btnCancelarCan.PerformClick();
					//Refrescar la lista de cantones
					cargarListaCantones();
					// Keeps the districts tab's canton combo in step with the new canton.
					cargarComboDistCantones();
				} catch (ValidadorException e2) {
					//Si el nombre del canton está vacío
					if (string.IsNullOrEmpty(txtCanNombre.Text)) {
						GLOMensajeError msj = new GLOMensajeError("Error al validar los datos.", "El nombre del cantón no debe ir en blanco.\n\n" + " Mensaje técnico del error: " + e2.Message, "ValidadorException");
						msj.ShowDialog();
					}
				} catch (NullReferenceException e1) {
					// Raised when cbCanProvincia has no selection.
					GLOMensajeError msj = new GLOMensajeError("Error de validación", "Debe escoger país y provincia.\n\n" + " Mensaje técnico del error: " + e1.Message, "NullReferenceException");
					msj.ShowDialog();
				} catch (SqlException e3) {
					GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e3.Message, "SqlException");
					msj.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Same update-or-insert switch. After a change, the province combos on the cantones and
		/// districts tabs are reloaded as well.
		/// </summary>
		private void btnGuardarProv_Click(System.Object sender, System.EventArgs e)
		{
			//Si la lista de provincias está habilitada quiere decir que se va a modificar la provincia
			if (lstProvincias.Enabled) {
				try {
					//Identificación de la provincia seleccionada de la lista
					DataRowView filaprov = (DataRowView)lstProvincias.SelectedItem;
					// The province's country comes from cbProvPais, which with Editar checked may
					// differ from the one the list was loaded for.
					DataRowView filapais = (DataRowView)cbProvPais.SelectedItem;

					// Example: province IdProvincia 5, country IdPais 1 and text "Sur" give
					// GENProvincia(5, 1, "Sur").modificar().
					ElevenCore.GENProvincia objProvincia = new ElevenCore.GENProvincia(int.Parse(filaprov["IdProvincia"].ToString()), int.Parse(filapais["IdPais"].ToString()), txtProvNombre.Text);
					objProvincia.modificar();
					GLOMensajeAceptar msj = new GLOMensajeAceptar("Provincia actualizada con éxito");
					msj.ShowDialog();
					cargarListaProvincias();
					// Rebinding these combos cascades into their own canton and district reloads
					// through their SelectedIndexChanged handlers.
					cargarComboCanProvincias();
					cargarComboDistProvincias();
				} catch (NullReferenceException e1) {
					GLOMensajeError msj = new GLOMensajeError("Error de validación", "Para actualizar una provincia debe elegir una de la lista de provincias a la izquierda.\n" + " Si desea crear una nueva de click en el botón \"Nueva\".\n\n" + " Mensaje técnico del error: " + e1.Message, "NullReferenceException");
					msj.ShowDialog();
				} catch (ValidadorException e2) {
					//Si el nombre de la provincia está vacía
					if (string.IsNullOrEmpty(txtProvNombre.Text)) {
						// Shown only for an empty name; other validator failures are silent.
						GLOMensajeError msj = new GLOMensajeError("Error al validar los datos.", "El nombre de la provincia no debe ir en blanco.\n\n" + " Mensaje técnico del error: " + e2.Message, "ValidadorException");
						msj.ShowDialog();
					}
				} catch (SqlException e3) {
					GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e3.Message, "SqlException");
					msj.ShowDialog();
				}
			} else {
				try {
					//Agregar la provincia en la tabla de provincias
					ElevenCore.GENProvincia objProvincia = new ElevenCore.GENProvincia(0, int.Parse(cbProvPais.SelectedValue.ToString()), txtProvNombre.Text);
					// Only reached when cbProvPais has a selection.
					objProvincia.insertar();
					//Mostrar mensaje de que la inserción se realizó con éxito
					GLOMensajeAceptar msj = new GLOMensajeAceptar("Provincia insertada con éxito");
					msj.ShowDialog();
					//Pulsar el botón cancelar, para salir del estado editar
					this.btnCancelarProv.PerformClick();
					//Refrescar la lista de provincias
					cargarListaProvincias();
					// Keeps the province combos on the other two tabs in step with the new
					// province.
					cargarComboCanProvincias();
					cargarComboDistProvincias();
				} catch (ValidadorException e2) {
					//Si el nombre de la provincia está vacío
					if (string.IsNullOrEmpty(txtProvNombre.Text)) {
						GLOMensajeError msj = new GLOMensajeError("Error al validar los datos.", "El nombre de la provincia no debe ir en blanco.\n\n" + " Mensaje técnico del error: " + e2.Message, "ValidadorException");
						msj.ShowDialog();
					}
				} catch (NullReferenceException e1) {
					// Raised when cbProvPais has no selection.
					GLOMensajeError msj = new GLOMensajeError("Error de validación", "Debe escoger país.\n\n" + " Mensaje técnico del error: " + e1.Message, "NullReferenceException");
					msj.ShowDialog();
				} catch (SqlException e3) {
					GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e3.Message, "SqlException");
					msj.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Countries have no parent, so this only needs the selected row for updates and the text
		/// box for inserts.
		/// </summary>
		private void btnGuardarPais_Click(System.Object sender, System.EventArgs e)
		{
			//Si la lista de paises está habilitada quiere decir que se va a modificar el pais
			if (lstPaises.Enabled) {
				try {
					//Identificación del país seleccionado de la lista
					DataRowView fila = (DataRowView)lstPaises.SelectedItem;
					// Example: IdPais 3 with text "Panamá" gives GENPais(3, "Panamá").modificar().
					ElevenCore.GENPais objPais = new ElevenCore.GENPais(int.Parse(fila["IdPais"].ToString()), txtPaisNombre.Text);
					objPais.modificar();
					GLOMensajeAceptar msj = new GLOMensajeAceptar("País actualizado con éxito");
					msj.ShowDialog();
					// A country change can affect every tab, so the list and all three country
					// combos are reloaded, and their bindings cascade further down.
					cargarListaPaises();
					cargarComboProvPaises();
					cargarComboCanPaises();
					cargarComboDistPaises();
				} catch (NullReferenceException ex) {
					GLOMensajeError msj = new GLOMensajeError("Error de validación", "Para actualizar un país debe elegir uno de la lista de paises a la izquierda.\n" + " Si desea crear uno nuevo de click en el botón \"Nuevo\".\n\n" + " Mensaje técnico del error: " + ex.Message, "NullReferenceException");
					msj.ShowDialog();
				} catch (ValidadorException e1) {
					//Si el nombre del pais está vacío
					if (string.IsNullOrEmpty(txtPaisNombre.Text)) {
						// Shown only for an empty name; other validator failures are silent.
						GLOMensajeError msj = new GLOMensajeError("Error al validar los datos.", "El nombre del país no debe ir en blanco.\n\n" + " Mensaje técnico del error: " + e1.Message, "ValidadorException");
						msj.ShowDialog();
					}
				} catch (SqlException e2) {
					GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e2.Message, "SqlException");
					msj.ShowDialog();
				}
			} else {
				try {
					//Agregar el país en la tabla de países
					ElevenCore.GENPais objPais = new ElevenCore.GENPais(0, txtPaisNombre.Text);
					// The insert path reads only the text box, so unlike the other tabs it has no
					// NullReferenceException handler.
					objPais.insertar();
					//Mostrar mensaje de que la inserción se realizó con éxito
					GLOMensajeAceptar msj = new GLOMensajeAceptar("País insertado con éxito");
					msj.ShowDialog();
					//Pulsar el botón cancelar, para salir del estado editar
					this.btnCancelarPais.PerformClick();
					//Refrescar la lista de países
					cargarListaPaises();
					// Refreshes the country combos so the new country can be chosen on the other
					// tabs.
					cargarComboProvPaises();
					cargarComboCanPaises();
					cargarComboDistPaises();
				} catch (ValidadorException e1) {
					//Si el nombre del país está vacío
					if (string.IsNullOrEmpty(txtPaisNombre.Text)) {
						GLOMensajeError msj = new GLOMensajeError("Error al validar los datos.", "El nombre del país no debe ir en blanco.\n\n" + " Mensaje técnico del error: " + e1.Message, "ValidadorException");
						msj.ShowDialog();
					}
				} catch (SqlException e2) {
					// A database failure leaves insert mode active.
					GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e2.Message, "SqlException");
					msj.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Eliminar is disabled in insert mode, so this only runs with the list enabled. A null
		/// selection throws NullReferenceException when the row is indexed.
		/// </summary>
		private void btnEliminarDist_Click(System.Object sender, System.EventArgs e)
		{
			try {
				//Identificar distrito
				DataRowView fila = (DataRowView)lstDistritos.SelectedItem;
				//Eliminar distrito de la tabla de distritos tomando en cuenta los registros que lo utilizan
				ElevenCore.GENDistrito objDistrito = new ElevenCore.GENDistrito(int.Parse(fila["IdDistrito"].ToString()), 0, "N");
				// eliminar reports success as a bool. On false, the message below tells the user
				// that associated proveedores, clientes or rutas block the delete, and the name
				// box keeps its text.
				if (objDistrito.eliminar()) {
					//Borrar campo y desabilitar cuadro de texto
					txtDistNombre.Text = "";
					txtDistNombre.Enabled = false;
					GLOMensajeAceptar msj = new GLOMensajeAceptar("Se ha eliminado el distrito");
					msj.ShowDialog();
				} else {
					// The list is reloaded after both outcomes.
					GLOMensajeAceptar msj = new GLOMensajeAceptar("No puede borrar el distrito porque tiene \r\n" + " proveedores, clientes o rutas asociados a el.");
					msj.ShowDialog();
				}
				//Refrescar lista de distritos
				cargarListaDistritos();
			} catch (NullReferenceException ex) {
				GLOMensajeError msj = new GLOMensajeError("Error de validación", "Debe elegir un distrito de la lista \r\n a la izquierda para eliminarlo.\n\n" + " Mensaje técnico del error: " + ex.Message, "NullReferenceException");
				msj.ShowDialog();
			} catch (SqlException e2) {
				GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e2.Message, "SqlException");
				msj.ShowDialog();
			}
		}

		/// <summary>
		/// The record is built from the selected row's IdCanton; the other constructor arguments
		/// are fixed literals.
		/// </summary>
		private void btnEliminarCan_Click(System.Object sender, System.EventArgs e)
		{
			try {
				//Identificar cantón
				DataRowView fila = (DataRowView)lstCantones.SelectedItem;
				//Eliminar cantón de la tabla de cantones tomando en cuenta los registros que lo utilizan
				ElevenCore.GENCanton objCanton = new ElevenCore.GENCanton(int.Parse(fila["IdCanton"].ToString()), 0, "N");
				// On false, the user is told that linked districts block the delete.
				if (objCanton.eliminar()) {
					//Borrar campo y desabilitar cuadro de texto
					txtCanNombre.Text = "";
					txtCanNombre.Enabled = false;
					GLOMensajeAceptar msj = new GLOMensajeAceptar("Se ha eliminado el cantón");
					msj.ShowDialog();
				} else {
					GLOMensajeAceptar msj = new GLOMensajeAceptar("No es posible eliminar el cantón porque \r\n tiene distritos asociados");
					msj.ShowDialog();
				}
				//Refrescar lista de cantones
				cargarListaCantones();
				// Keeps the districts tab's canton combo in step with the delete.
				cargarComboDistCantones();
			} catch (NullReferenceException ex) {
				GLOMensajeError msj = new GLOMensajeError("Error de validación", "Debe elegir un cantón de la lista a la izquierda para eliminarlo.\n\n" + " Mensaje técnico del error: " + ex.Message, "NullReferenceException");
				msj.ShowDialog();
			} catch (SqlException e2) {
				GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e2.Message, "SqlException");
				msj.ShowDialog();
			}
		}

		/// <summary>
		/// Same flow as btnEliminarCan_Click, using the selected IdProvincia.
		/// </summary>
		private void btnEliminarProv_Click(System.Object sender, System.EventArgs e)
		{
			try {
				//Identificar provincia
				DataRowView fila = (DataRowView)lstProvincias.SelectedItem;
				//Eliminar provincia de la tabla de provincias tomando en cuenta los registros que lo utilizan
				ElevenCore.GENProvincia objProvincia = new ElevenCore.GENProvincia(int.Parse(fila["IdProvincia"].ToString()), 0, "N");
				// On false, the user is told that linked cantons block the delete.
				if (objProvincia.eliminar()) {
					//Borrar campo y desabilitar cuadro de texto
					txtProvNombre.Text = "";
					txtProvNombre.Enabled = false;
					GLOMensajeAceptar msj = new GLOMensajeAceptar("Se ha eliminado la provincia");
					msj.ShowDialog();
				} else {
					GLOMensajeAceptar msj = new GLOMensajeAceptar("No es posible eliminar la provincia porque \r\n tiene cantones asociados");
					msj.ShowDialog();
				}
				//Refrescar lista de provincias
				cargarListaProvincias();
				// Province combos on the cantones and districts tabs are reloaded so a deleted
				// province disappears there too.
				cargarComboCanProvincias();
				cargarComboDistProvincias();
			} catch (NullReferenceException ex) {
				GLOMensajeError msj = new GLOMensajeError("Error de validación", "Debe elegir una provincia de la lista a la izquierda para eliminarla.\n\n" + " Mensaje técnico del error: " + ex.Message, "NullReferenceException");
				msj.ShowDialog();
			} catch (SqlException e2) {
				GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e2.Message, "SqlException");
				msj.ShowDialog();
			}
		}

		/// <summary>
		/// Same flow as the other delete handlers, keyed on the selected IdPais.
		/// </summary>
		private void btnEliminarPais_Click(System.Object sender, System.EventArgs e)
		{
			try {
				//Identificar país
				DataRowView fila = (DataRowView)lstPaises.SelectedItem;
				//Eliminar país de la tabla de países tomando en cuenta los registros que lo utilizan
				ElevenCore.GENPais objPais = new ElevenCore.GENPais(int.Parse(fila["IdPais"].ToString()), "N");
				// On false, the user is told that linked provinces block the delete.
				if (objPais.eliminar()) {
					//Borrar campo y desabilitar cuadro de texto
					txtPaisNombre.Text = "";
					txtPaisNombre.Enabled = false;
					GLOMensajeAceptar msj = new GLOMensajeAceptar("Se ha eliminado el país");
					msj.ShowDialog();
				} else {
					GLOMensajeAceptar msj = new GLOMensajeAceptar("No es posible eliminar el país porque \r\n tiene provincias asociadas");
					msj.ShowDialog();
				}
				//Refrescar lista de países
				cargarListaPaises();
				// All three country combos are rebound after a delete attempt, which cascades
				// reloads through every tab.
				cargarComboProvPaises();
				cargarComboCanPaises();
				cargarComboDistPaises();
			} catch (NullReferenceException ex) {
				GLOMensajeError msj = new GLOMensajeError("Error de validación", "Debe elegir el país de la lista a la izquierda para eliminarlo.\n\n" + " Mensaje técnico del error: " + ex.Message, "NullReferenceException");
				msj.ShowDialog();
			} catch (SqlException e2) {
				GLOMensajeError msj = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" + " base de datos o ocurriera un error en el sistema.\n\n" + " Mensaje técnico del error: " + e2.Message, "SqlException");
				msj.ShowDialog();
			}
		}


	}

}
