/*
 * Lets the user pick a product through three cascading drop-downs, keep its sale prices and see
 * its purchase cost history beside them. A category change reloads subcategories, a subcategory
 * change reloads products, and a product change reloads both grids through cargarPrecios. Each
 * loader reads the picker above it, so they run top-down. Add and delete go through
 * SCMPrecioVenta, report the result in a dialog and then reload the grids.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ElevenCore;
using ElevenGlobal;

namespace ElevenGUI
{
    /// <summary>
    /// Sale prices of the product chosen through category, subcategory and product pickers: list,
    /// add and delete, with the product's purchase cost history beside them.
    /// </summary>
    public class FrmPrecioVenta : Form
    {
        #region Datos Miembro
        /// <summary>
        /// Tables last returned by the loaders. Each is replaced on reload, never edited, and
        /// serves only as the data source of its picker or grid.
        /// </summary>
        DataTable dtCategorias;
        DataTable dtSubcategorias;
        DataTable dtProductos;
        DataTable dtPreciosVenta;
        DataTable dtPreciosCosto;
        #endregion

        #region Constructor
        public FrmPrecioVenta()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos Externos
        /// <summary>
        /// Setting a picker's DataSource raises its SelectedIndexChanged before ValueMember is set,
        /// so early cascades can fail on a row object and are swallowed. These explicit calls
        /// rebuild the chain once the category picker is fully bound.
        /// </summary>
        private void FrmPrecioVenta_Load(object sender, EventArgs e)
        {
            // Each loader reads the picker bound just before it.
            cargarComboCategorias();
            cargarComboSubcategorias();
            cargarComboProductos();
            cargarPrecios();
        }

        private void cbCategoria_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarComboSubcategorias();
        }

        private void cbSubcategoria_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarComboProductos();
        }

        /// <summary>
        /// Also raised when a reload changes the product selection, so the grids follow every
        /// change to the product list.
        /// </summary>
        private void cbProducto_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarPrecios();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is null when the product list is empty, and reading IdProducto then
                // throws the NullReferenceException handled below. Dots become commas before
                // parsing with the current culture: "1500.50" becomes "1500,50", read as 1500.5
                // where comma is the decimal separator.
                DataRowView dr = (DataRowView)cbProducto.SelectedItem;
                // The id is assigned by the database.
                SCMPrecioVenta precio = new SCMPrecioVenta(0, int.Parse(dr["IdProducto"].ToString()), double.Parse(txtPrecio.Text.Replace('.', ',')));
                if (precio.insertar())
                {
                    // Cleared only on success, so a rejected value stays in the box to be
                    // corrected.
                    txtPrecio.Text = "";
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Precio de venta agregado con éxito");
                    m.ShowDialog();
                }
                else
                {
                    GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", "No se pudo agregar el precio de venta.\n\n Mensaje técnico del error: " + Cache.ErrorActual, "SqlException");
                    m.ShowDialog();
                }
                cargarPrecios();
            }
            catch (NullReferenceException ex)
            {
                GLOMensajeError m = new GLOMensajeError("Error de validación", "Debe escoger el producto al que desea agregar el precio.\n\n Mensaje técnico del error: " + ex.Message, "NullReferenceException");
                m.ShowDialog();
            }
            catch (FormatException ex)
            {
                GLOMensajeError m = new GLOMensajeError("Error de validación", "Debe ingresar el precio de venta como un número, por ejemplo 1500,50.\n\n Mensaje técnico del error: " + ex.Message, "FormatException");
                m.ShowDialog();
            }
            catch (ValidadorException ex)
            {
                // The exception's own message is shown unchanged.
                GLOMensajeError m = new GLOMensajeError("Error de validación", ex.Message, "ValidadorException");
                m.ShowDialog();
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows, and the NullReferenceException
                // handler turns that into a prompt. IdPrecioVenta has no grid column but is still
                // read from the bound row.
                DataRowView dr = (DataRowView)dgvPreciosVenta.CurrentRow.DataBoundItem;
                // Only the id is used to delete; product and price are filler.
                SCMPrecioVenta precio = new SCMPrecioVenta(int.Parse(dr["IdPrecioVenta"].ToString()), 0, 0);
                if (precio.eliminar())
                {
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Se ha eliminado el precio de venta");
                    m.ShowDialog();
                }
                else
                {
                    GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", "No se pudo eliminar el precio de venta.\n\n Mensaje técnico del error: " + Cache.ErrorActual, "SqlException");
                    m.ShowDialog();
                }
                cargarPrecios();
            }
            catch (NullReferenceException ex)
            {
                GLOMensajeError m = new GLOMensajeError("Error de validación", "Debe elegir un precio de venta de la lista para eliminarlo.\n\n Mensaje técnico del error: " + ex.Message, "NullReferenceException");
                m.ShowDialog();
            }
        }
        #endregion

        #region Métodos Internos
        private void cargarComboCategorias()
        {
            dtCategorias = SCMCategoria.consultar();
            cbCategoria.DataSource = dtCategorias;
            cbCategoria.DisplayMember = "Nombre";
            cbCategoria.ValueMember = "IdCategoria";
        }

        private void cargarComboSubcategorias()
        {
            // FormatException covers a SelectedValue that is still a row object.
            // NullReferenceException covers an empty category list. Either way the lower pickers
            // stay empty.
            try
            {
                // The lower levels are emptied first, so nothing from the previous category stays.
                cbProducto.DataSource = new DataTable();
                // With the product list empty, SelectedItem is null, so this leaves both grids
                // blank.
                cargarPrecios();
                // SelectedValue is the row object while the category picker is being bound.
                dtSubcategorias = SCMSubcategoria.consultar(int.Parse(cbCategoria.SelectedValue.ToString()));
                cbSubcategoria.DataSource = dtSubcategorias;
                cbSubcategoria.DisplayMember = "Nombre";
                cbSubcategoria.ValueMember = "IdSubcategoria";
            }
            catch (FormatException) { }
            catch (NullReferenceException) { }
        }

        private void cargarComboProductos()
        {
            try
            {
                cbProducto.DataSource = new DataTable();
                cargarPrecios();
                // SelectedValue is null when there are no subcategories. Parsing then throws,
                // leaving the product list empty as set above.
                dtProductos = SCMProducto.consultarXSubcategoria(int.Parse(cbSubcategoria.SelectedValue.ToString()));
                cbProducto.DataSource = dtProductos;
                cbProducto.DisplayMember = "Nombre";
                cbProducto.ValueMember = "IdProducto";
            }
            catch (FormatException) { }
            catch (NullReferenceException) { }
        }

        /// <summary>
        /// Sale prices and cost history of the chosen product; both grids are emptied when there
        /// is none.
        /// </summary>
        private void cargarPrecios()
        {
            // Cleared before the try, so when no product can be read the grids end up empty
            // instead of keeping the previous product's rows.
            dgvPreciosVenta.DataSource = null;
            dgvPreciosCosto.DataSource = null;
            try
            {
                DataRowView dr = (DataRowView)cbProducto.SelectedItem;
                int idProducto = int.Parse(dr["IdProducto"].ToString());
                dtPreciosVenta = SCMPrecioVenta.consultar(idProducto);
                dgvPreciosVenta.DataSource = dtPreciosVenta;
                dtPreciosCosto = SCMDTOrdenCompra.consultarDTOrdenCompraPrecioCosto(idProducto);
                dgvPreciosCosto.DataSource = dtPreciosCosto;
            }
            catch (NullReferenceException) { }
        }
        #endregion

        #region Código generado por el diseñador
        /// <summary>
        /// Stays null unless the designer adds components, which Dispose checks before disposing
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblProducto;
        private Label lblCategoria;
        private ComboBox cbCategoria;
        private Label lblSubcategoria;
        private ComboBox cbSubcategoria;
        private Label lblNombreProducto;
        private ComboBox cbProducto;
        private Label lblPreciosVenta;
        private DataGridView dgvPreciosVenta;
        private DataGridViewTextBoxColumn colPrecioVenta;
        private DataGridViewTextBoxColumn colFechaVenta;
        private Label lblPrecio;
        private TextBox txtPrecio;
        private Button btnAgregar;
        private Button btnEliminar;
        private Label lblPreciosCosto;
        private DataGridView dgvPreciosCosto;
        private DataGridViewTextBoxColumn colOrdenCompra;
        private DataGridViewTextBoxColumn colFechaCosto;
        private DataGridViewTextBoxColumn colProveedor;
        private DataGridViewTextBoxColumn colCantidad;
        private DataGridViewTextBoxColumn colPrecioCosto;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids have AutoGenerateColumns off, so they show only the declared columns. Each
        /// column is filled from the query column named in its DataPropertyName, and a renamed
        /// query column leaves it blank. The grids are read-only with single full-row selection,
        /// which btnEliminar relies on through CurrentRow.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblProducto = new System.Windows.Forms.Label();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.cbCategoria = new System.Windows.Forms.ComboBox();
            this.lblSubcategoria = new System.Windows.Forms.Label();
            this.cbSubcategoria = new System.Windows.Forms.ComboBox();
            this.lblNombreProducto = new System.Windows.Forms.Label();
            this.cbProducto = new System.Windows.Forms.ComboBox();
            this.lblPreciosVenta = new System.Windows.Forms.Label();
            this.dgvPreciosVenta = new System.Windows.Forms.DataGridView();
            this.colPrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechaVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPrecio = new System.Windows.Forms.Label();
            this.txtPrecio = new System.Windows.Forms.TextBox();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.lblPreciosCosto = new System.Windows.Forms.Label();
            this.dgvPreciosCosto = new System.Windows.Forms.DataGridView();
            this.colOrdenCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechaCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecioCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreciosVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreciosCosto)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProducto
            // 
            this.lblProducto.AutoSize = true;
            this.lblProducto.ForeColor = System.Drawing.Color.Navy;
            this.lblProducto.Location = new System.Drawing.Point(12, 9);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(61, 16);
            this.lblProducto.TabIndex = 20;
            this.lblProducto.Text = "Producto";
            // 
            // lblCategoria
            // 
            this.lblCategoria.AutoSize = true;
            this.lblCategoria.Location = new System.Drawing.Point(15, 42);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(67, 16);
            this.lblCategoria.TabIndex = 21;
            this.lblCategoria.Text = "Categoría:";
            // 
            // cbCategoria
            // 
            this.cbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategoria.FormattingEnabled = true;
            this.cbCategoria.Location = new System.Drawing.Point(115, 39);
            this.cbCategoria.Name = "cbCategoria";
            this.cbCategoria.Size = new System.Drawing.Size(230, 24);
            this.cbCategoria.TabIndex = 0;
            this.cbCategoria.SelectedIndexChanged += new System.EventHandler(this.cbCategoria_SelectedIndexChanged);
            // 
            // lblSubcategoria
            // 
            this.lblSubcategoria.AutoSize = true;
            this.lblSubcategoria.Location = new System.Drawing.Point(15, 72);
            this.lblSubcategoria.Name = "lblSubcategoria";
            this.lblSubcategoria.Size = new System.Drawing.Size(88, 16);
            this.lblSubcategoria.TabIndex = 22;
            this.lblSubcategoria.Text = "Subcategoría:";
            // 
            // cbSubcategoria
            // 
            this.cbSubcategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubcategoria.FormattingEnabled = true;
            this.cbSubcategoria.Location = new System.Drawing.Point(115, 69);
            this.cbSubcategoria.Name = "cbSubcategoria";
            this.cbSubcategoria.Size = new System.Drawing.Size(230, 24);
            this.cbSubcategoria.TabIndex = 1;
            this.cbSubcategoria.SelectedIndexChanged += new System.EventHandler(this.cbSubcategoria_SelectedIndexChanged);
            // 
            // lblNombreProducto
            // 
            this.lblNombreProducto.AutoSize = true;
            this.lblNombreProducto.Location = new System.Drawing.Point(15, 102);
            this.lblNombreProducto.Name = "lblNombreProducto";
            this.lblNombreProducto.Size = new System.Drawing.Size(64, 16);
            this.lblNombreProducto.TabIndex = 23;
            this.lblNombreProducto.Text = "Producto:";
            // 
            // cbProducto
            // 
            this.cbProducto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProducto.FormattingEnabled = true;
            this.cbProducto.Location = new System.Drawing.Point(115, 99);
            this.cbProducto.Name = "cbProducto";
            this.cbProducto.Size = new System.Drawing.Size(230, 24);
            this.cbProducto.TabIndex = 2;
            this.cbProducto.SelectedIndexChanged += new System.EventHandler(this.cbProducto_SelectedIndexChanged);
            // 
            // lblPreciosVenta
            // 
            this.lblPreciosVenta.AutoSize = true;
            this.lblPreciosVenta.ForeColor = System.Drawing.Color.Navy;
            this.lblPreciosVenta.Location = new System.Drawing.Point(12, 138);
            this.lblPreciosVenta.Name = "lblPreciosVenta";
            this.lblPreciosVenta.Size = new System.Drawing.Size(109, 16);
            this.lblPreciosVenta.TabIndex = 24;
            this.lblPreciosVenta.Text = "Precios de venta";
            // 
            // dgvPreciosVenta
            // 
            this.dgvPreciosVenta.AllowUserToAddRows = false;
            this.dgvPreciosVenta.AllowUserToDeleteRows = false;
            this.dgvPreciosVenta.AutoGenerateColumns = false;
            this.dgvPreciosVenta.BackgroundColor = System.Drawing.Color.White;
            this.dgvPreciosVenta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPrecioVenta,
            this.colFechaVenta});
            this.dgvPreciosVenta.Location = new System.Drawing.Point(15, 160);
            this.dgvPreciosVenta.MultiSelect = false;
            this.dgvPreciosVenta.Name = "dgvPreciosVenta";
            this.dgvPreciosVenta.ReadOnly = true;
            this.dgvPreciosVenta.RowHeadersVisible = false;
            this.dgvPreciosVenta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPreciosVenta.Size = new System.Drawing.Size(330, 200);
            this.dgvPreciosVenta.TabIndex = 3;
            // 
            // colPrecioVenta
            // 
            this.colPrecioVenta.DataPropertyName = "PrecioVenta";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.colPrecioVenta.DefaultCellStyle = dataGridViewCellStyle1;
            this.colPrecioVenta.HeaderText = "Precio de venta";
            this.colPrecioVenta.Name = "colPrecioVenta";
            this.colPrecioVenta.ReadOnly = true;
            this.colPrecioVenta.Width = 130;
            // 
            // colFechaVenta
            // 
            this.colFechaVenta.DataPropertyName = "Fecha";
            this.colFechaVenta.HeaderText = "Fecha";
            this.colFechaVenta.Name = "colFechaVenta";
            this.colFechaVenta.ReadOnly = true;
            this.colFechaVenta.Width = 180;
            // 
            // lblPrecio
            // 
            this.lblPrecio.AutoSize = true;
            this.lblPrecio.Location = new System.Drawing.Point(15, 373);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(48, 16);
            this.lblPrecio.TabIndex = 25;
            this.lblPrecio.Text = "Precio:";
            // 
            // txtPrecio
            // 
            this.txtPrecio.Location = new System.Drawing.Point(70, 370);
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Size = new System.Drawing.Size(95, 22);
            this.txtPrecio.TabIndex = 4;
            this.txtPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAgregar
            // 
            this.btnAgregar.Image = global::ElevenGUI.Properties.Resources.plus;
            this.btnAgregar.Location = new System.Drawing.Point(171, 369);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(85, 24);
            this.btnAgregar.TabIndex = 5;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Image = global::ElevenGUI.Properties.Resources.cross;
            this.btnEliminar.Location = new System.Drawing.Point(262, 369);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(83, 24);
            this.btnEliminar.TabIndex = 6;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // lblPreciosCosto
            // 
            this.lblPreciosCosto.AutoSize = true;
            this.lblPreciosCosto.ForeColor = System.Drawing.Color.Navy;
            this.lblPreciosCosto.Location = new System.Drawing.Point(362, 138);
            this.lblPreciosCosto.Name = "lblPreciosCosto";
            this.lblPreciosCosto.Size = new System.Drawing.Size(187, 16);
            this.lblPreciosCosto.TabIndex = 26;
            this.lblPreciosCosto.Text = "Historial de precios de costo";
            // 
            // dgvPreciosCosto
            // 
            this.dgvPreciosCosto.AllowUserToAddRows = false;
            this.dgvPreciosCosto.AllowUserToDeleteRows = false;
            this.dgvPreciosCosto.AutoGenerateColumns = false;
            this.dgvPreciosCosto.BackgroundColor = System.Drawing.Color.White;
            this.dgvPreciosCosto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrdenCompra,
            this.colFechaCosto,
            this.colProveedor,
            this.colCantidad,
            this.colPrecioCosto});
            this.dgvPreciosCosto.Location = new System.Drawing.Point(365, 160);
            this.dgvPreciosCosto.MultiSelect = false;
            this.dgvPreciosCosto.Name = "dgvPreciosCosto";
            this.dgvPreciosCosto.ReadOnly = true;
            this.dgvPreciosCosto.RowHeadersVisible = false;
            this.dgvPreciosCosto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPreciosCosto.Size = new System.Drawing.Size(450, 233);
            this.dgvPreciosCosto.TabIndex = 7;
            // 
            // colOrdenCompra
            // 
            this.colOrdenCompra.DataPropertyName = "IdOrdenCompra";
            this.colOrdenCompra.HeaderText = "Orden";
            this.colOrdenCompra.Name = "colOrdenCompra";
            this.colOrdenCompra.ReadOnly = true;
            this.colOrdenCompra.Width = 55;
            // 
            // colFechaCosto
            // 
            this.colFechaCosto.DataPropertyName = "Fecha";
            dataGridViewCellStyle2.Format = "d";
            this.colFechaCosto.DefaultCellStyle = dataGridViewCellStyle2;
            this.colFechaCosto.HeaderText = "Fecha";
            this.colFechaCosto.Name = "colFechaCosto";
            this.colFechaCosto.ReadOnly = true;
            this.colFechaCosto.Width = 85;
            // 
            // colProveedor
            // 
            this.colProveedor.DataPropertyName = "NombreProveedor";
            this.colProveedor.HeaderText = "Proveedor";
            this.colProveedor.Name = "colProveedor";
            this.colProveedor.ReadOnly = true;
            this.colProveedor.Width = 130;
            // 
            // colCantidad
            // 
            this.colCantidad.DataPropertyName = "Cantidad";
            this.colCantidad.HeaderText = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.ReadOnly = true;
            this.colCantidad.Width = 65;
            // 
            // colPrecioCosto
            // 
            this.colPrecioCosto.DataPropertyName = "PrecioUnitario";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.colPrecioCosto.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPrecioCosto.HeaderText = "Precio costo";
            this.colPrecioCosto.Name = "colPrecioCosto";
            this.colPrecioCosto.ReadOnly = true;
            this.colPrecioCosto.Width = 95;
            // 
            // FrmPrecioVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 408);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.lblCategoria);
            this.Controls.Add(this.cbCategoria);
            this.Controls.Add(this.lblSubcategoria);
            this.Controls.Add(this.cbSubcategoria);
            this.Controls.Add(this.lblNombreProducto);
            this.Controls.Add(this.cbProducto);
            this.Controls.Add(this.lblPreciosVenta);
            this.Controls.Add(this.dgvPreciosVenta);
            this.Controls.Add(this.lblPrecio);
            this.Controls.Add(this.txtPrecio);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.lblPreciosCosto);
            this.Controls.Add(this.dgvPreciosCosto);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmPrecioVenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Precios de venta";
            this.Load += new System.EventHandler(this.FrmPrecioVenta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreciosVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreciosCosto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
