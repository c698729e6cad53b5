namespace Eleven.GUI
{
    partial class FrmCategorias
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCategorias));
            this.tcCategorias = new System.Windows.Forms.TabControl();
            this.tpSubcategorias = new System.Windows.Forms.TabPage();
            this.txtDescSubcat = new System.Windows.Forms.TextBox();
            this.lblDescSubcat = new System.Windows.Forms.Label();
            this.cbxEditarSubcat = new System.Windows.Forms.CheckBox();
            this.txtNombreSubcat = new System.Windows.Forms.TextBox();
            this.cbSubcatCat = new System.Windows.Forms.ComboBox();
            this.lblSubcatNombre = new System.Windows.Forms.Label();
            this.lblSubcatCat = new System.Windows.Forms.Label();
            this.lblDatosSubcat = new System.Windows.Forms.Label();
            this.lblLstSubcat = new System.Windows.Forms.Label();
            this.lstSubcat = new System.Windows.Forms.ListBox();
            this.tpCategorias = new System.Windows.Forms.TabPage();
            this.txtDescCat = new System.Windows.Forms.TextBox();
            this.lblDescCat = new System.Windows.Forms.Label();
            this.btnEliminarCat = new System.Windows.Forms.Button();
            this.btnCancelarCat = new System.Windows.Forms.Button();
            this.btnGuardarCat = new System.Windows.Forms.Button();
            this.btnNuevaCat = new System.Windows.Forms.Button();
            this.txtNombreCat = new System.Windows.Forms.TextBox();
            this.lblNombreCat = new System.Windows.Forms.Label();
            this.lblDatosCat = new System.Windows.Forms.Label();
            this.lblLstCat = new System.Windows.Forms.Label();
            this.lstCat = new System.Windows.Forms.ListBox();
            this.btnEliminarSubcat = new System.Windows.Forms.Button();
            this.btnCancelarSubcat = new System.Windows.Forms.Button();
            this.btnGuardarSubcat = new System.Windows.Forms.Button();
            this.btnNuevaSubcat = new System.Windows.Forms.Button();
            this.tcCategorias.SuspendLayout();
            this.tpSubcategorias.SuspendLayout();
            this.tpCategorias.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcCategorias
            // 
            this.tcCategorias.Controls.Add(this.tpSubcategorias);
            this.tcCategorias.Controls.Add(this.tpCategorias);
            this.tcCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCategorias.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcCategorias.Location = new System.Drawing.Point(0, 0);
            this.tcCategorias.Name = "tcCategorias";
            this.tcCategorias.SelectedIndex = 0;
            this.tcCategorias.Size = new System.Drawing.Size(531, 231);
            this.tcCategorias.TabIndex = 1;
            // 
            // tpSubcategorias
            // 
            this.tpSubcategorias.Controls.Add(this.txtDescSubcat);
            this.tpSubcategorias.Controls.Add(this.lblDescSubcat);
            this.tpSubcategorias.Controls.Add(this.cbxEditarSubcat);
            this.tpSubcategorias.Controls.Add(this.btnEliminarSubcat);
            this.tpSubcategorias.Controls.Add(this.btnCancelarSubcat);
            this.tpSubcategorias.Controls.Add(this.btnGuardarSubcat);
            this.tpSubcategorias.Controls.Add(this.btnNuevaSubcat);
            this.tpSubcategorias.Controls.Add(this.txtNombreSubcat);
            this.tpSubcategorias.Controls.Add(this.cbSubcatCat);
            this.tpSubcategorias.Controls.Add(this.lblSubcatNombre);
            this.tpSubcategorias.Controls.Add(this.lblSubcatCat);
            this.tpSubcategorias.Controls.Add(this.lblDatosSubcat);
            this.tpSubcategorias.Controls.Add(this.lblLstSubcat);
            this.tpSubcategorias.Controls.Add(this.lstSubcat);
            this.tpSubcategorias.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpSubcategorias.Location = new System.Drawing.Point(4, 25);
            this.tpSubcategorias.Name = "tpSubcategorias";
            this.tpSubcategorias.Size = new System.Drawing.Size(523, 202);
            this.tpSubcategorias.TabIndex = 2;
            this.tpSubcategorias.Text = "Subcategorías";
            this.tpSubcategorias.UseVisualStyleBackColor = true;
            // 
            // txtDescSubcat
            // 
            this.txtDescSubcat.Location = new System.Drawing.Point(250, 99);
            this.txtDescSubcat.Multiline = true;
            this.txtDescSubcat.Name = "txtDescSubcat";
            this.txtDescSubcat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescSubcat.Size = new System.Drawing.Size(260, 63);
            this.txtDescSubcat.TabIndex = 5;
            // 
            // lblDescSubcat
            // 
            this.lblDescSubcat.AutoSize = true;
            this.lblDescSubcat.Location = new System.Drawing.Point(166, 99);
            this.lblDescSubcat.Name = "lblDescSubcat";
            this.lblDescSubcat.Size = new System.Drawing.Size(80, 16);
            this.lblDescSubcat.TabIndex = 44;
            this.lblDescSubcat.Text = "Descripción:";
            // 
            // cbxEditarSubcat
            // 
            this.cbxEditarSubcat.AutoSize = true;
            this.cbxEditarSubcat.Location = new System.Drawing.Point(456, 42);
            this.cbxEditarSubcat.Name = "cbxEditarSubcat";
            this.cbxEditarSubcat.Size = new System.Drawing.Size(61, 20);
            this.cbxEditarSubcat.TabIndex = 3;
            this.cbxEditarSubcat.Text = "Editar";
            this.cbxEditarSubcat.UseVisualStyleBackColor = true;
            // 
            // txtNombreSubcat
            // 
            this.txtNombreSubcat.Location = new System.Drawing.Point(250, 70);
            this.txtNombreSubcat.Name = "txtNombreSubcat";
            this.txtNombreSubcat.Size = new System.Drawing.Size(260, 22);
            this.txtNombreSubcat.TabIndex = 4;
            // 
            // cbSubcatCat
            // 
            this.cbSubcatCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubcatCat.FormattingEnabled = true;
            this.cbSubcatCat.Location = new System.Drawing.Point(250, 40);
            this.cbSubcatCat.Name = "cbSubcatCat";
            this.cbSubcatCat.Size = new System.Drawing.Size(200, 24);
            this.cbSubcatCat.TabIndex = 2;
            this.cbSubcatCat.SelectedIndexChanged += new System.EventHandler(this.cbSubcatCat_SelectedIndexChanged);
            // 
            // lblSubcatNombre
            // 
            this.lblSubcatNombre.AutoSize = true;
            this.lblSubcatNombre.Location = new System.Drawing.Point(166, 73);
            this.lblSubcatNombre.Name = "lblSubcatNombre";
            this.lblSubcatNombre.Size = new System.Drawing.Size(57, 16);
            this.lblSubcatNombre.TabIndex = 35;
            this.lblSubcatNombre.Text = "Nombre:";
            // 
            // lblSubcatCat
            // 
            this.lblSubcatCat.AutoSize = true;
            this.lblSubcatCat.Location = new System.Drawing.Point(166, 43);
            this.lblSubcatCat.Name = "lblSubcatCat";
            this.lblSubcatCat.Size = new System.Drawing.Size(67, 16);
            this.lblSubcatCat.TabIndex = 33;
            this.lblSubcatCat.Text = "Categoría:";
            // 
            // lblDatosSubcat
            // 
            this.lblDatosSubcat.AutoSize = true;
            this.lblDatosSubcat.ForeColor = System.Drawing.Color.Navy;
            this.lblDatosSubcat.Location = new System.Drawing.Point(166, 13);
            this.lblDatosSubcat.Name = "lblDatosSubcat";
            this.lblDatosSubcat.Size = new System.Drawing.Size(156, 16);
            this.lblDatosSubcat.TabIndex = 32;
            this.lblDatosSubcat.Text = "Datos de la subcategoría:";
            // 
            // lblLstSubcat
            // 
            this.lblLstSubcat.AutoSize = true;
            this.lblLstSubcat.ForeColor = System.Drawing.Color.Navy;
            this.lblLstSubcat.Location = new System.Drawing.Point(15, 13);
            this.lblLstSubcat.Name = "lblLstSubcat";
            this.lblLstSubcat.Size = new System.Drawing.Size(91, 16);
            this.lblLstSubcat.TabIndex = 31;
            this.lblLstSubcat.Text = "Subcategorías";
            // 
            // lstSubcat
            // 
            this.lstSubcat.FormattingEnabled = true;
            this.lstSubcat.ItemHeight = 16;
            this.lstSubcat.Location = new System.Drawing.Point(18, 43);
            this.lstSubcat.Name = "lstSubcat";
            this.lstSubcat.Size = new System.Drawing.Size(115, 148);
            this.lstSubcat.TabIndex = 1;
            this.lstSubcat.SelectedIndexChanged += new System.EventHandler(this.lstSubcat_SelectedIndexChanged);
            // 
            // tpCategorias
            // 
            this.tpCategorias.Controls.Add(this.txtDescCat);
            this.tpCategorias.Controls.Add(this.lblDescCat);
            this.tpCategorias.Controls.Add(this.btnEliminarCat);
            this.tpCategorias.Controls.Add(this.btnCancelarCat);
            this.tpCategorias.Controls.Add(this.btnGuardarCat);
            this.tpCategorias.Controls.Add(this.btnNuevaCat);
            this.tpCategorias.Controls.Add(this.txtNombreCat);
            this.tpCategorias.Controls.Add(this.lblNombreCat);
            this.tpCategorias.Controls.Add(this.lblDatosCat);
            this.tpCategorias.Controls.Add(this.lblLstCat);
            this.tpCategorias.Controls.Add(this.lstCat);
            this.tpCategorias.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpCategorias.Location = new System.Drawing.Point(4, 25);
            this.tpCategorias.Name = "tpCategorias";
            this.tpCategorias.Size = new System.Drawing.Size(523, 202);
            this.tpCategorias.TabIndex = 3;
            this.tpCategorias.Text = "Categorías";
            this.tpCategorias.UseVisualStyleBackColor = true;
            // 
            // txtDescCat
            // 
            this.txtDescCat.Location = new System.Drawing.Point(250, 69);
            this.txtDescCat.Multiline = true;
            this.txtDescCat.Name = "txtDescCat";
            this.txtDescCat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescCat.Size = new System.Drawing.Size(260, 63);
            this.txtDescCat.TabIndex = 12;
            // 
            // lblDescCat
            // 
            this.lblDescCat.AutoSize = true;
            this.lblDescCat.Location = new System.Drawing.Point(166, 69);
            this.lblDescCat.Name = "lblDescCat";
            this.lblDescCat.Size = new System.Drawing.Size(80, 16);
            this.lblDescCat.TabIndex = 56;
            this.lblDescCat.Text = "Descripción:";
            // 
            // btnEliminarCat
            // 
            this.btnEliminarCat.Image = global::Eleven.GUI.Properties.Resources.cross;
            this.btnEliminarCat.Location = new System.Drawing.Point(339, 168);
            this.btnEliminarCat.Name = "btnEliminarCat";
            this.btnEliminarCat.Size = new System.Drawing.Size(81, 24);
            this.btnEliminarCat.TabIndex = 15;
            this.btnEliminarCat.Text = "Eliminar";
            this.btnEliminarCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminarCat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminarCat.UseVisualStyleBackColor = true;
            this.btnEliminarCat.Click += new System.EventHandler(this.btnEliminarCat_Click);
            // 
            // btnCancelarCat
            // 
            this.btnCancelarCat.Enabled = false;
            this.btnCancelarCat.Image = global::Eleven.GUI.Properties.Resources.cross_octagon;
            this.btnCancelarCat.Location = new System.Drawing.Point(426, 168);
            this.btnCancelarCat.Name = "btnCancelarCat";
            this.btnCancelarCat.Size = new System.Drawing.Size(84, 24);
            this.btnCancelarCat.TabIndex = 16;
            this.btnCancelarCat.Text = "Cancelar";
            this.btnCancelarCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarCat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarCat.UseVisualStyleBackColor = true;
            this.btnCancelarCat.Click += new System.EventHandler(this.btnCancelarCat_Click);
            // 
            // btnGuardarCat
            // 
            this.btnGuardarCat.Image = global::Eleven.GUI.Properties.Resources.disk;
            this.btnGuardarCat.Location = new System.Drawing.Point(250, 168);
            this.btnGuardarCat.Name = "btnGuardarCat";
            this.btnGuardarCat.Size = new System.Drawing.Size(83, 24);
            this.btnGuardarCat.TabIndex = 14;
            this.btnGuardarCat.Text = "Guardar";
            this.btnGuardarCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardarCat.UseVisualStyleBackColor = true;
            this.btnGuardarCat.Click += new System.EventHandler(this.btnGuardarCat_Click);
            // 
            // btnNuevaCat
            // 
            this.btnNuevaCat.Image = global::Eleven.GUI.Properties.Resources.document;
            this.btnNuevaCat.Location = new System.Drawing.Point(169, 168);
            this.btnNuevaCat.Name = "btnNuevaCat";
            this.btnNuevaCat.Size = new System.Drawing.Size(75, 24);
            this.btnNuevaCat.TabIndex = 13;
            this.btnNuevaCat.Text = "Nueva";
            this.btnNuevaCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevaCat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevaCat.UseVisualStyleBackColor = true;
            this.btnNuevaCat.Click += new System.EventHandler(this.btnNuevaCat_Click);
            // 
            // txtNombreCat
            // 
            this.txtNombreCat.Location = new System.Drawing.Point(250, 40);
            this.txtNombreCat.Name = "txtNombreCat";
            this.txtNombreCat.Size = new System.Drawing.Size(260, 22);
            this.txtNombreCat.TabIndex = 11;
            // 
            // lblNombreCat
            // 
            this.lblNombreCat.AutoSize = true;
            this.lblNombreCat.Location = new System.Drawing.Point(166, 43);
            this.lblNombreCat.Name = "lblNombreCat";
            this.lblNombreCat.Size = new System.Drawing.Size(57, 16);
            this.lblNombreCat.TabIndex = 48;
            this.lblNombreCat.Text = "Nombre:";
            // 
            // lblDatosCat
            // 
            this.lblDatosCat.AutoSize = true;
            this.lblDatosCat.ForeColor = System.Drawing.Color.Navy;
            this.lblDatosCat.Location = new System.Drawing.Point(166, 13);
            this.lblDatosCat.Name = "lblDatosCat";
            this.lblDatosCat.Size = new System.Drawing.Size(135, 16);
            this.lblDatosCat.TabIndex = 46;
            this.lblDatosCat.Text = "Datos de la categoría:";
            // 
            // lblLstCat
            // 
            this.lblLstCat.AutoSize = true;
            this.lblLstCat.ForeColor = System.Drawing.Color.Navy;
            this.lblLstCat.Location = new System.Drawing.Point(15, 13);
            this.lblLstCat.Name = "lblLstCat";
            this.lblLstCat.Size = new System.Drawing.Size(70, 16);
            this.lblLstCat.TabIndex = 45;
            this.lblLstCat.Text = "Categorías";
            // 
            // lstCat
            // 
            this.lstCat.FormattingEnabled = true;
            this.lstCat.ItemHeight = 16;
            this.lstCat.Location = new System.Drawing.Point(18, 43);
            this.lstCat.Name = "lstCat";
            this.lstCat.Size = new System.Drawing.Size(115, 148);
            this.lstCat.TabIndex = 10;
            this.lstCat.SelectedIndexChanged += new System.EventHandler(this.lstCat_SelectedIndexChanged);
            // 
            // btnEliminarSubcat
            // 
            this.btnEliminarSubcat.Image = global::Eleven.GUI.Properties.Resources.cross;
            this.btnEliminarSubcat.Location = new System.Drawing.Point(339, 168);
            this.btnEliminarSubcat.Name = "btnEliminarSubcat";
            this.btnEliminarSubcat.Size = new System.Drawing.Size(81, 24);
            this.btnEliminarSubcat.TabIndex = 8;
            this.btnEliminarSubcat.Text = "Eliminar";
            this.btnEliminarSubcat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminarSubcat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminarSubcat.UseVisualStyleBackColor = true;
            this.btnEliminarSubcat.Click += new System.EventHandler(this.btnEliminarSubcat_Click);
            // 
            // btnCancelarSubcat
            // 
            this.btnCancelarSubcat.Enabled = false;
            this.btnCancelarSubcat.Image = global::Eleven.GUI.Properties.Resources.cross_octagon;
            this.btnCancelarSubcat.Location = new System.Drawing.Point(426, 168);
            this.btnCancelarSubcat.Name = "btnCancelarSubcat";
            this.btnCancelarSubcat.Size = new System.Drawing.Size(84, 24);
            this.btnCancelarSubcat.TabIndex = 9;
            this.btnCancelarSubcat.Text = "Cancelar";
            this.btnCancelarSubcat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarSubcat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarSubcat.UseVisualStyleBackColor = true;
            this.btnCancelarSubcat.Click += new System.EventHandler(this.btnCancelarSubcat_Click);
            // 
            // btnGuardarSubcat
            // 
            this.btnGuardarSubcat.Image = global::Eleven.GUI.Properties.Resources.disk;
            this.btnGuardarSubcat.Location = new System.Drawing.Point(250, 168);
            this.btnGuardarSubcat.Name = "btnGuardarSubcat";
            this.btnGuardarSubcat.Size = new System.Drawing.Size(83, 24);
            this.btnGuardarSubcat.TabIndex = 7;
            this.btnGuardarSubcat.Text = "Guardar";
            this.btnGuardarSubcat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarSubcat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardarSubcat.UseVisualStyleBackColor = true;
            this.btnGuardarSubcat.Click += new System.EventHandler(this.btnGuardarSubcat_Click);
            // 
            // btnNuevaSubcat
            // 
            this.btnNuevaSubcat.Image = global::Eleven.GUI.Properties.Resources.document;
            this.btnNuevaSubcat.Location = new System.Drawing.Point(169, 168);
            this.btnNuevaSubcat.Name = "btnNuevaSubcat";
            this.btnNuevaSubcat.Size = new System.Drawing.Size(75, 24);
            this.btnNuevaSubcat.TabIndex = 6;
            this.btnNuevaSubcat.Text = "Nueva";
            this.btnNuevaSubcat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevaSubcat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevaSubcat.UseVisualStyleBackColor = true;
            this.btnNuevaSubcat.Click += new System.EventHandler(this.btnNuevaSubcat_Click);
            // 
            // FrmCategorias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 231);
            this.Controls.Add(this.tcCategorias);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmCategorias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Categorias";
            this.Load += new System.EventHandler(this.FrmCategorias_Load);
            this.tcCategorias.ResumeLayout(false);
            this.tpSubcategorias.ResumeLayout(false);
            this.tpSubcategorias.PerformLayout();
            this.tpCategorias.ResumeLayout(false);
            this.tpCategorias.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tcCategorias;
        private System.Windows.Forms.TabPage tpSubcategorias;
        private System.Windows.Forms.CheckBox cbxEditarSubcat;
        private System.Windows.Forms.Button btnEliminarSubcat;
        private System.Windows.Forms.Button btnCancelarSubcat;
        private System.Windows.Forms.Button btnGuardarSubcat;
        private System.Windows.Forms.Button btnNuevaSubcat;
        private System.Windows.Forms.TextBox txtNombreSubcat;
        private System.Windows.Forms.ComboBox cbSubcatCat;
        private System.Windows.Forms.Label lblSubcatNombre;
        private System.Windows.Forms.Label lblSubcatCat;
        private System.Windows.Forms.Label lblDatosSubcat;
        private System.Windows.Forms.Label lblLstSubcat;
        private System.Windows.Forms.ListBox lstSubcat;
        private System.Windows.Forms.TabPage tpCategorias;
        private System.Windows.Forms.Button btnEliminarCat;
        private System.Windows.Forms.Button btnCancelarCat;
        private System.Windows.Forms.Button btnGuardarCat;
        private System.Windows.Forms.Button btnNuevaCat;
        private System.Windows.Forms.TextBox txtNombreCat;
        private System.Windows.Forms.Label lblNombreCat;
        private System.Windows.Forms.Label lblDatosCat;
        private System.Windows.Forms.Label lblLstCat;
        private System.Windows.Forms.ListBox lstCat;
        private System.Windows.Forms.TextBox txtDescSubcat;
        private System.Windows.Forms.Label lblDescSubcat;
        private System.Windows.Forms.TextBox txtDescCat;
        private System.Windows.Forms.Label lblDescCat;
    }
}
