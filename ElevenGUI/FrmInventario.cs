/*
 * Shows the stock list one page at a time, and lets the user list, add and delete the losses of
 * one day. cargarInventario turns pagina and the page size into a row range and asks SCMInventario
 * for the current view or for one month. It records the view's column names in columnasActual and
 * rebuilds the sort list from whatever columns come back. On the losses tab, the calendar drives
 * cargarPerdidas, which rebinds the grid and fills the boxes through mostrarPerdida. Nueva and
 * Cancelar switch an entry mode on and off, and saving or deleting reloads both grids because
 * stock changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ElevenCore;
using ElevenGlobal;

namespace ElevenGUI
{
    /// <summary>
    /// Inventario: the stock list in pages, sorted by a chosen column (current stock or one
    /// month's movements), and the losses of a chosen day, which can be added or deleted.
    /// </summary>
    public class FrmInventario : Form
    {
        #region Datos Miembro
        /// <summary>
        /// Table of the page on display; cargarColumnasOrden reads its columns, so it must be
        /// assigned before that call.
        /// </summary>
        DataTable dtInventario;
        /// <summary>
        /// Bound to dgvPerdidas; mostrarPerdida and btnEliminar_Click read its rows through
        /// DataRowView by column name.
        /// </summary>
        DataTable dtPerdidas;
        /// <summary>
        /// A new instance is created on every Buscar click; its FormClosed handler copies the
        /// chosen product into the boxes.
        /// </summary>
        GLOBuscador buscador;
        /// <summary>
        /// Página del inventario que se muestra, desde 1
        /// </summary>
        int pagina = 1;
        /// <summary>
        /// Columnas de la vista del inventario actual. La consulta por mes tiene columnas que la
        /// vista no tiene, y ordenar la vista por una de ellas falla en el servidor.
        /// </summary>
        List<string> columnasActual;
        #endregion

        #region Constructor
        public FrmInventario()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos Externos
        private void FrmInventario_Load(object sender, EventArgs e)
        {
            // Month 1..12 maps to index 0..11; cargarInventario adds the 1 back. nudAnno only
            // accepts 2000 to 2100, and setting Value outside that range throws.
            cbMes.SelectedIndex = DateTime.Now.Month - 1;
            nudAnno.Value = DateTime.Now.Year;
            // Index 0 is "Ascendente", which cargarInventario reads as ascending order.
            cbDireccion.SelectedIndex = 0;
            // Las columnas se conocen después de la primera consulta; mientras, se ordena por nombre.
            cbOrdenar.Items.Add("Nombre");
            // Must be selected before the first load, because cargarInventario takes the sort
            // column from cbOrdenar.Text.
            cbOrdenar.SelectedIndex = 0;
            // On this first call columnasActual is still null, so the chosen column is passed
            // through unchecked.
            cargarInventario();
            cargarPerdidas();
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Page size, order or source may have changed, so the old page number could point past
            // the end.
            pagina = 1;
            cargarInventario();
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            // btnAnterior is enabled only while pagina > 1, so clicking it never takes pagina
            // below 1.
            pagina--;
            cargarInventario();
        }

        private void btnSiguiente_Click(object sender, EventArgs e)
        {
            // If the last page is exactly full, this leads to an empty page that shows "sin filas"
            // and has Siguiente disabled.
            pagina++;
            cargarInventario();
        }

        private void rbMes_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables the month and year inputs; nothing reloads until Consultar is clicked.
            cbMes.Enabled = rbMes.Checked;
            nudAnno.Enabled = rbMes.Checked;
        }

        private void mcFecha_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Any change of day replaces the list and refills the boxes from its current row.
            cargarPerdidas();
        }

        private void dgvPerdidas_SelectionChanged(object sender, EventArgs e)
        {
            // Mientras se ingresa una pérdida nueva los cuadros muestran la nueva.
            if (dgvPerdidas.Enabled)
            {
                mostrarPerdida();
            }
        }

        private void btnNueva_Click(object sender, EventArgs e)
        {
            // Starts the new loss from empty boxes; code and name are read-only and get filled
            // only by the product search.
            limpiar();
            btnBuscarProd.Enabled = true;
            txtCantidad.Enabled = true;
            txtMotivo.Enabled = true;
            // La lista y la fecha quedan fijas mientras se ingresa la pérdida.
            dgvPerdidas.Enabled = false;
            mcFecha.Enabled = false;
            btnNueva.Enabled = false;
            btnEliminar.Enabled = false;
            // Guardar and Cancelar work only in entry mode; after a successful save, Guardar
            // leaves that mode through btnCancelar.PerformClick.
            btnGuardar.Enabled = true;
            btnCancelar.Enabled = true;
            btnBuscarProd.Focus();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Undoes every toggle made in btnNueva_Click, which brings back browsing mode.
            btnBuscarProd.Enabled = false;
            txtCantidad.Enabled = false;
            txtMotivo.Enabled = false;
            dgvPerdidas.Enabled = true;
            mcFecha.Enabled = true;
            btnNueva.Enabled = true;
            btnEliminar.Enabled = true;
            btnGuardar.Enabled = false;
            btnCancelar.Enabled = false;
            // Refills the boxes from the selected row, so anything typed for the new loss is
            // discarded.
            mostrarPerdida();
        }

        private void btnBuscarProd_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and its FormClosed handler runs before ShowDialog returns.
            buscador = new GLOBuscador();
            buscador.Entidad = (int)TipoEntidad.PRODUCTOS;
            buscador.FormClosed += new FormClosedEventHandler(buscadorProd_Closed);
            buscador.ShowDialog();
        }

        private void buscadorProd_Closed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Cache.producto es null si se cerró el buscador sin elegir; se deja lo que había.
                txtCodigo.Text = Cache.producto.Cells[0].Value.ToString();
                // Column 0 is read as the product code and column 2 as its name, so these indexes
                // depend on the searcher's grid layout.
                txtNombreProd.Text = Cache.producto.Cells[2].Value.ToString();
                // Shows the cost of the product just chosen; an empty result leaves the box blank.
                cargarPrecioCosto();
                txtCantidad.Focus();
            }
            catch (NullReferenceException) { }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // El día elegido en el calendario con la hora actual, como en las órdenes de compra.
                DateTime Fecha = new DateTime(mcFecha.SelectionStart.Year, mcFecha.SelectionStart.Month, mcFecha.SelectionStart.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                // El IdPerdida lo asigna la base de datos.
                SCMPerdida perdida = new SCMPerdida(0, int.Parse(txtCodigo.Text), int.Parse(txtCantidad.Text), Fecha, txtMotivo.Text);
                // A false result and a SqlException both show an error and keep entry mode, so the
                // user can correct the data and save again.
                if (perdida.insertar())
                {
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Pérdida registrada con éxito. Se rebajó del inventario.");
                    m.ShowDialog();
                    // Leaves entry mode first; the reloads that follow then show the stored rows,
                    // not the typed values.
                    btnCancelar.PerformClick();
                    cargarPerdidas();
                    // The inventory is reloaded on the same page because the loss lowered stock.
                    cargarInventario();
                }
                else
                {
                    GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", "No se pudo registrar la pérdida. Este error puede deberse a que se haya perdido la conexión con la base de datos o a que el producto ya no exista.", "SqlException");
                    m.ShowDialog();
                }
            }
            catch (FormatException ex)
            {
                // Raised by int.Parse when no product was chosen (empty code) or the quantity is
                // not an integer, e.g. "" or "2.5".
                GLOMensajeError m = new GLOMensajeError("Error de validación", "Debe elegir un producto con el botón \"Buscar\" e ingresar la cantidad como un número entero.\n\n Mensaje técnico del error: " + ex.Message, "FormatException");
                m.ShowDialog();
            }
            catch (OverflowException ex)
            {
                // Raised for values beyond the Int32 range, e.g. "3000000000".
                GLOMensajeError m = new GLOMensajeError("Error de validación", "La cantidad es demasiado grande.\n\n Mensaje técnico del error: " + ex.Message, "OverflowException");
                m.ShowDialog();
            }
            catch (ValidadorException ex)
            {
                // ValidadorException comes from SCMPerdida, and its message is shown as it is.
                GLOMensajeError m = new GLOMensajeError("Error de validación", ex.Message, "ValidadorException");
                m.ShowDialog();
            }
            catch (SqlException ex)
            {
                GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", "No se pudo registrar la pérdida.\n\n Mensaje técnico del error: " + ex.Message, "SqlException");
                m.ShowDialog();
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the day has no losses.
            if (dgvPerdidas.CurrentRow == null)
            {
                GLOMensajeError m = new GLOMensajeError("Error de validación", "Debe elegir una pérdida de la lista para eliminarla.", "NullReferenceException");
                m.ShowDialog();
                return;
            }
            // Asks for confirmation because deleting gives the quantity back to stock.
            if (MessageBox.Show("Al eliminar la pérdida su cantidad vuelve al inventario.\n\n¿Desea eliminar la pérdida?", "Eliminar Pérdida", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    DataRowView dr = (DataRowView)dgvPerdidas.CurrentRow.DataBoundItem;
                    // Producto y cantidad deben ser los guardados: con ellos se repone la existencia.
                    SCMPerdida perdida = new SCMPerdida(int.Parse(dr["IdPerdida"].ToString()), int.Parse(dr["IdProducto"].ToString()),
                        int.Parse(dr["Cantidad"].ToString()), Convert.ToDateTime(dr["Fecha"]), dr["Motivo"].ToString());
                    // When this returns false, the message shows Cache.ErrorActual instead of an
                    // exception text.
                    if (perdida.eliminar())
                    {
                        GLOMensajeAceptar m = new GLOMensajeAceptar("Se ha eliminado la pérdida. Su cantidad volvió al inventario.");
                        m.ShowDialog();
                        // Both grids reload: the list loses the row and the stock regains the
                        // quantity.
                        cargarPerdidas();
                        cargarInventario();
                    }
                    else
                    {
                        GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", "No se pudo eliminar la pérdida.\n\n Mensaje técnico del error: " + Cache.ErrorActual, "SqlException");
                        m.ShowDialog();
                    }
                }
                catch (ValidadorException ex)
                {
                    GLOMensajeError m = new GLOMensajeError("Error de validación", ex.Message, "ValidadorException");
                    m.ShowDialog();
                }
                catch (SqlException ex)
                {
                    GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", "No se pudo eliminar la pérdida.\n\n Mensaje técnico del error: " + ex.Message, "SqlException");
                    m.ShowDialog();
                }
            }
        }
        #endregion

        #region Métodos Internos
        /// <summary>
        /// Carga la página actual del inventario. La página n de tamaño t son las filas
        /// (n-1)*t+1 a n*t en el orden elegido.
        /// </summary>
        private void cargarInventario()
        {
            try
            {
                // nudTamano is limited to 1..500, so tamano is never zero.
                int tamano = (int)nudTamano.Value;
                // Example: page 3 of size 20 gives inicio 41 and final 60.
                int inicio = (pagina - 1) * tamano + 1;
                int final = pagina * tamano;
                // The column name shown in the list is passed to the query as the sort column.
                string ordenar = cbOrdenar.Text;
                bool ascendente = cbDireccion.SelectedIndex == 0;
                if (rbMes.Checked)
                {
                    // The month query never checks the column or updates columnasActual, so any
                    // listed column may be used here.
                    dtInventario = SCMInventario.consultarXMes(cbMes.SelectedIndex + 1, (int)nudAnno.Value, inicio, final, ordenar, ascendente);
                }
                else
                {
                    // Una columna que sólo tiene la consulta por mes no sirve para la vista.
                    if (columnasActual != null && !columnasActual.Contains(ordenar))
                    {
                        // Example: after sorting by a month-only column, switching back to the
                        // current view sorts by "Nombre", and cargarColumnasOrden then selects it.
                        ordenar = "Nombre";
                    }
                    dtInventario = SCMInventario.consultar(inicio, final, ordenar, ascendente);
                    // Rebuilt only from the current view's result, so it always names the columns
                    // that view can sort by.
                    columnasActual = new List<string>();
                    foreach (DataColumn columna in dtInventario.Columns)
                    {
                        columnasActual.Add(columna.ColumnName);
                    }
                }
                // ORDENAR es la posición de la fila en el orden elegido; se muestra primero.
                if (dtInventario.Columns.Contains("ORDENAR"))
                {
                    // Moved before binding, so the grid's generated columns show the position
                    // first.
                    dtInventario.Columns["ORDENAR"].SetOrdinal(0);
                }
                dgvInventario.DataSource = dtInventario;
                // The grid generates its columns on binding, so the header can only be renamed
                // afterwards.
                if (dgvInventario.Columns.Contains("ORDENAR"))
                {
                    dgvInventario.Columns["ORDENAR"].HeaderText = "N°";
                }
                dgvInventario.AutoResizeColumns();
                // Rebuilds the sort list from the columns just returned and selects the column
                // actually used, which may be the "Nombre" fallback.
                cargarColumnasOrden(ordenar);
                // Example: page 3 of size 20 returning 7 rows reads "filas 41 a 47".
                if (dtInventario.Rows.Count > 0)
                    lblPagina.Text = "Página " + pagina + " (filas " + inicio + " a " + (inicio + dtInventario.Rows.Count - 1) + ")";
                else
                    lblPagina.Text = "Página " + pagina + " (sin filas)";
                // A full page enables Siguiente even when no rows follow; the next page then comes
                // back empty.
                btnAnterior.Enabled = pagina > 1;
                // Una página incompleta es la última.
                btnSiguiente.Enabled = dtInventario.Rows.Count == tamano;
            }
            catch (SqlException ex)
            {
                GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", "No se pudo consultar el inventario.\n\n Mensaje técnico del error: " + ex.Message, "SqlException");
                m.ShowDialog();
            }
        }

        /// <summary>
        /// Ofrece para ordenar las columnas de la tabla devuelta y deja elegida la actual.
        /// </summary>
        private void cargarColumnasOrden(string actual)
        {
            // Clearing the items also clears the selection, which the last line sets again.
            cbOrdenar.Items.Clear();
            foreach (DataColumn columna in dtInventario.Columns)
            {
                // ORDENAR is the row position from the query, so it is not offered as a sort
                // column.
                if (columna.ColumnName != "ORDENAR")
                {
                    cbOrdenar.Items.Add(columna.ColumnName);
                }
            }
            cbOrdenar.SelectedItem = actual;
        }

        /// <summary>
        /// Carga las pérdidas del día elegido en el calendario.
        /// </summary>
        private void cargarPerdidas()
        {
            try
            {
                // mcFecha allows only one day, so SelectionStart is the chosen day.
                dtPerdidas = SCMPerdida.consultar(mcFecha.SelectionStart);
                dgvPerdidas.DataSource = dtPerdidas;
                dgvPerdidas.AutoResizeColumns();
                // When the list is empty, CurrentRow is null and mostrarPerdida leaves the boxes
                // cleared.
                mostrarPerdida();
            }
            catch (SqlException ex)
            {
                GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", "No se pudieron consultar las pérdidas.\n\n Mensaje técnico del error: " + ex.Message, "SqlException");
                m.ShowDialog();
            }
        }

        /// <summary>
        /// Muestra en los cuadros la pérdida elegida en la lista, o los limpia si no hay.
        /// </summary>
        private void mostrarPerdida()
        {
            // Clearing first means that with no current row the boxes end up empty.
            limpiar();
            if (dgvPerdidas.CurrentRow != null)
            {
                // The table from SCMPerdida.consultar must have the columns IdProducto, Nombre,
                // Cantidad and Motivo.
                DataRowView dr = (DataRowView)dgvPerdidas.CurrentRow.DataBoundItem;
                txtCodigo.Text = dr["IdProducto"].ToString();
                txtNombreProd.Text = dr["Nombre"].ToString();
                txtCantidad.Text = dr["Cantidad"].ToString();
                txtMotivo.Text = dr["Motivo"].ToString();
                cargarPrecioCosto();
            }
        }

        /// <summary>
        /// Muestra el precio de costo del producto de txtCodigo; vacío si nunca se compró.
        /// </summary>
        private void cargarPrecioCosto()
        {
            // Cleared before the query, so a failed lookup never leaves the previous product's
            // cost.
            txtPrecioCosto.Text = "";
            try
            {
                // An empty code throws FormatException; a product with no cost row makes Rows[0]
                // throw IndexOutOfRangeException. Both leave the box empty.
                DataTable dtCosto = SCMPerdida.consultarPrecioCostoMAX(int.Parse(txtCodigo.Text));
                // Example: 12.5 is shown as "12.50"; parsing and formatting use the current
                // culture.
                txtPrecioCosto.Text = string.Format("{0:0.00}", double.Parse(dtCosto.Rows[0]["PrecioCosto"].ToString()));
            }
            catch (FormatException) { }
            catch (IndexOutOfRangeException) { }
            catch (SqlException ex)
            {
                GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", "No se pudo consultar el precio de costo.\n\n Mensaje técnico del error: " + ex.Message, "SqlException");
                m.ShowDialog();
            }
        }

        /// <summary>
        /// Empties the five boxes only; which controls are enabled stays the same.
        /// </summary>
        private void limpiar()
        {
            txtCodigo.Text = "";
            txtNombreProd.Text = "";
            txtPrecioCosto.Text = "";
            txtCantidad.Text = "";
            txtMotivo.Text = "";
        }
        #endregion

        #region Código generado por el diseñador
        /// <summary>
        /// Container whose components Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both radio buttons sit on tpExistencias, so only one can be checked; rbActual starts
        /// checked with cbMes and nudAnno disabled. This method also wires every event handler the
        /// form uses, including Load, so renaming a handler means updating it here.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcInventario = new System.Windows.Forms.TabControl();
            this.tpExistencias = new System.Windows.Forms.TabPage();
            this.rbActual = new System.Windows.Forms.RadioButton();
            this.rbMes = new System.Windows.Forms.RadioButton();
            this.cbMes = new System.Windows.Forms.ComboBox();
            this.lblAnno = new System.Windows.Forms.Label();
            this.nudAnno = new System.Windows.Forms.NumericUpDown();
            this.lblOrdenar = new System.Windows.Forms.Label();
            this.cbOrdenar = new System.Windows.Forms.ComboBox();
            this.cbDireccion = new System.Windows.Forms.ComboBox();
            this.lblTamano = new System.Windows.Forms.Label();
            this.nudTamano = new System.Windows.Forms.NumericUpDown();
            this.btnConsultar = new System.Windows.Forms.Button();
            this.dgvInventario = new System.Windows.Forms.DataGridView();
            this.btnAnterior = new System.Windows.Forms.Button();
            this.lblPagina = new System.Windows.Forms.Label();
            this.btnSiguiente = new System.Windows.Forms.Button();
            this.tpPerdidas = new System.Windows.Forms.TabPage();
            this.lblPerdidasDel = new System.Windows.Forms.Label();
            this.mcFecha = new System.Windows.Forms.MonthCalendar();
            this.dgvPerdidas = new System.Windows.Forms.DataGridView();
            this.lblDatosPerdida = new System.Windows.Forms.Label();
            this.lblProducto = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.txtNombreProd = new System.Windows.Forms.TextBox();
            this.btnBuscarProd = new System.Windows.Forms.Button();
            this.lblPrecioCosto = new System.Windows.Forms.Label();
            this.txtPrecioCosto = new System.Windows.Forms.TextBox();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.btnNueva = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.tcInventario.SuspendLayout();
            this.tpExistencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTamano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventario)).BeginInit();
            this.tpPerdidas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPerdidas)).BeginInit();
            this.SuspendLayout();
            // 
            // tcInventario
            // 
            this.tcInventario.Controls.Add(this.tpExistencias);
            this.tcInventario.Controls.Add(this.tpPerdidas);
            this.tcInventario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcInventario.Location = new System.Drawing.Point(0, 0);
            this.tcInventario.Name = "tcInventario";
            this.tcInventario.SelectedIndex = 0;
            this.tcInventario.Size = new System.Drawing.Size(784, 471);
            this.tcInventario.TabIndex = 0;
            // 
            // tpExistencias
            // 
            this.tpExistencias.Controls.Add(this.rbActual);
            this.tpExistencias.Controls.Add(this.rbMes);
            this.tpExistencias.Controls.Add(this.cbMes);
            this.tpExistencias.Controls.Add(this.lblAnno);
            this.tpExistencias.Controls.Add(this.nudAnno);
            this.tpExistencias.Controls.Add(this.lblOrdenar);
            this.tpExistencias.Controls.Add(this.cbOrdenar);
            this.tpExistencias.Controls.Add(this.cbDireccion);
            this.tpExistencias.Controls.Add(this.lblTamano);
            this.tpExistencias.Controls.Add(this.nudTamano);
            this.tpExistencias.Controls.Add(this.btnConsultar);
            this.tpExistencias.Controls.Add(this.dgvInventario);
            this.tpExistencias.Controls.Add(this.btnAnterior);
            this.tpExistencias.Controls.Add(this.lblPagina);
            this.tpExistencias.Controls.Add(this.btnSiguiente);
            this.tpExistencias.Location = new System.Drawing.Point(4, 25);
            this.tpExistencias.Name = "tpExistencias";
            this.tpExistencias.Size = new System.Drawing.Size(776, 442);
            this.tpExistencias.TabIndex = 0;
            this.tpExistencias.Text = "Existencias";
            this.tpExistencias.UseVisualStyleBackColor = true;
            // 
            // rbActual
            // 
            this.rbActual.AutoSize = true;
            this.rbActual.Checked = true;
            this.rbActual.ForeColor = System.Drawing.Color.Navy;
            this.rbActual.Location = new System.Drawing.Point(12, 12);
            this.rbActual.Name = "rbActual";
            this.rbActual.Size = new System.Drawing.Size(130, 20);
            this.rbActual.TabIndex = 1;
            this.rbActual.TabStop = true;
            this.rbActual.Text = "Inventario actual";
            this.rbActual.UseVisualStyleBackColor = true;
            // 
            // rbMes
            // 
            this.rbMes.AutoSize = true;
            this.rbMes.ForeColor = System.Drawing.Color.Navy;
            this.rbMes.Location = new System.Drawing.Point(160, 12);
            this.rbMes.Name = "rbMes";
            this.rbMes.Size = new System.Drawing.Size(70, 20);
            this.rbMes.TabIndex = 2;
            this.rbMes.Text = "Del mes:";
            this.rbMes.UseVisualStyleBackColor = true;
            this.rbMes.CheckedChanged += new System.EventHandler(this.rbMes_CheckedChanged);
            // 
            // cbMes
            // 
            this.cbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMes.Enabled = false;
            this.cbMes.FormattingEnabled = true;
            this.cbMes.Items.AddRange(new object[] {
            "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio",
            "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre"});
            this.cbMes.Location = new System.Drawing.Point(240, 10);
            this.cbMes.Name = "cbMes";
            this.cbMes.Size = new System.Drawing.Size(120, 24);
            this.cbMes.TabIndex = 3;
            // 
            // lblAnno
            // 
            this.lblAnno.AutoSize = true;
            this.lblAnno.Location = new System.Drawing.Point(372, 14);
            this.lblAnno.Name = "lblAnno";
            this.lblAnno.Size = new System.Drawing.Size(33, 16);
            this.lblAnno.TabIndex = 20;
            this.lblAnno.Text = "Año:";
            // 
            // nudAnno
            // 
            this.nudAnno.Enabled = false;
            this.nudAnno.Location = new System.Drawing.Point(410, 11);
            this.nudAnno.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nudAnno.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudAnno.Name = "nudAnno";
            this.nudAnno.Size = new System.Drawing.Size(70, 22);
            this.nudAnno.TabIndex = 4;
            this.nudAnno.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // lblOrdenar
            // 
            this.lblOrdenar.AutoSize = true;
            this.lblOrdenar.Location = new System.Drawing.Point(12, 47);
            this.lblOrdenar.Name = "lblOrdenar";
            this.lblOrdenar.Size = new System.Drawing.Size(82, 16);
            this.lblOrdenar.TabIndex = 21;
            this.lblOrdenar.Text = "Ordenar por:";
            // 
            // cbOrdenar
            // 
            this.cbOrdenar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrdenar.FormattingEnabled = true;
            this.cbOrdenar.Location = new System.Drawing.Point(100, 44);
            this.cbOrdenar.Name = "cbOrdenar";
            this.cbOrdenar.Size = new System.Drawing.Size(150, 24);
            this.cbOrdenar.TabIndex = 5;
            // 
            // cbDireccion
            // 
            this.cbDireccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDireccion.FormattingEnabled = true;
            this.cbDireccion.Items.AddRange(new object[] {
            "Ascendente",
            "Descendente"});
            this.cbDireccion.Location = new System.Drawing.Point(258, 44);
            this.cbDireccion.Name = "cbDireccion";
            this.cbDireccion.Size = new System.Drawing.Size(110, 24);
            this.cbDireccion.TabIndex = 6;
            // 
            // lblTamano
            // 
            this.lblTamano.AutoSize = true;
            this.lblTamano.Location = new System.Drawing.Point(380, 47);
            this.lblTamano.Name = "lblTamano";
            this.lblTamano.Size = new System.Drawing.Size(105, 16);
            this.lblTamano.TabIndex = 22;
            this.lblTamano.Text = "Filas por página:";
            // 
            // nudTamano
            // 
            this.nudTamano.Location = new System.Drawing.Point(490, 45);
            this.nudTamano.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.nudTamano.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTamano.Name = "nudTamano";
            this.nudTamano.Size = new System.Drawing.Size(60, 22);
            this.nudTamano.TabIndex = 7;
            this.nudTamano.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // btnConsultar
            // 
            this.btnConsultar.Image = global::ElevenGUI.Properties.Resources.binocular;
            this.btnConsultar.Location = new System.Drawing.Point(566, 43);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(95, 24);
            this.btnConsultar.TabIndex = 8;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConsultar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConsultar.UseVisualStyleBackColor = true;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // dgvInventario
            // 
            this.dgvInventario.AllowUserToAddRows = false;
            this.dgvInventario.AllowUserToDeleteRows = false;
            this.dgvInventario.BackgroundColor = System.Drawing.Color.White;
            this.dgvInventario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventario.Location = new System.Drawing.Point(12, 78);
            this.dgvInventario.MultiSelect = false;
            this.dgvInventario.Name = "dgvInventario";
            this.dgvInventario.ReadOnly = true;
            this.dgvInventario.RowHeadersVisible = false;
            this.dgvInventario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInventario.Size = new System.Drawing.Size(752, 318);
            this.dgvInventario.TabIndex = 9;
            // 
            // btnAnterior
            // 
            this.btnAnterior.Enabled = false;
            this.btnAnterior.Location = new System.Drawing.Point(12, 406);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(100, 24);
            this.btnAnterior.TabIndex = 10;
            this.btnAnterior.Text = "<< Anterior";
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            // 
            // lblPagina
            // 
            this.lblPagina.AutoSize = true;
            this.lblPagina.ForeColor = System.Drawing.Color.Navy;
            this.lblPagina.Location = new System.Drawing.Point(124, 410);
            this.lblPagina.Name = "lblPagina";
            this.lblPagina.Size = new System.Drawing.Size(60, 16);
            this.lblPagina.TabIndex = 23;
            this.lblPagina.Text = "Página 1";
            // 
            // btnSiguiente
            // 
            this.btnSiguiente.Enabled = false;
            this.btnSiguiente.Location = new System.Drawing.Point(664, 406);
            this.btnSiguiente.Name = "btnSiguiente";
            this.btnSiguiente.Size = new System.Drawing.Size(100, 24);
            this.btnSiguiente.TabIndex = 11;
            this.btnSiguiente.Text = "Siguiente >>";
            this.btnSiguiente.UseVisualStyleBackColor = true;
            this.btnSiguiente.Click += new System.EventHandler(this.btnSiguiente_Click);
            // 
            // tpPerdidas
            // 
            this.tpPerdidas.Controls.Add(this.lblPerdidasDel);
            this.tpPerdidas.Controls.Add(this.mcFecha);
            this.tpPerdidas.Controls.Add(this.dgvPerdidas);
            this.tpPerdidas.Controls.Add(this.lblDatosPerdida);
            this.tpPerdidas.Controls.Add(this.lblProducto);
            this.tpPerdidas.Controls.Add(this.txtCodigo);
            this.tpPerdidas.Controls.Add(this.txtNombreProd);
            this.tpPerdidas.Controls.Add(this.btnBuscarProd);
            this.tpPerdidas.Controls.Add(this.lblPrecioCosto);
            this.tpPerdidas.Controls.Add(this.txtPrecioCosto);
            this.tpPerdidas.Controls.Add(this.lblCantidad);
            this.tpPerdidas.Controls.Add(this.txtCantidad);
            this.tpPerdidas.Controls.Add(this.lblMotivo);
            this.tpPerdidas.Controls.Add(this.txtMotivo);
            this.tpPerdidas.Controls.Add(this.btnNueva);
            this.tpPerdidas.Controls.Add(this.btnGuardar);
            this.tpPerdidas.Controls.Add(this.btnEliminar);
            this.tpPerdidas.Controls.Add(this.btnCancelar);
            this.tpPerdidas.Location = new System.Drawing.Point(4, 25);
            this.tpPerdidas.Name = "tpPerdidas";
            this.tpPerdidas.Size = new System.Drawing.Size(776, 442);
            this.tpPerdidas.TabIndex = 1;
            this.tpPerdidas.Text = "Pérdidas";
            this.tpPerdidas.UseVisualStyleBackColor = true;
            // 
            // lblPerdidasDel
            // 
            this.lblPerdidasDel.AutoSize = true;
            this.lblPerdidasDel.ForeColor = System.Drawing.Color.Navy;
            this.lblPerdidasDel.Location = new System.Drawing.Point(12, 12);
            this.lblPerdidasDel.Name = "lblPerdidasDel";
            this.lblPerdidasDel.Size = new System.Drawing.Size(110, 16);
            this.lblPerdidasDel.TabIndex = 40;
            this.lblPerdidasDel.Text = "Pérdidas del día:";
            // 
            // mcFecha
            // 
            this.mcFecha.Location = new System.Drawing.Point(12, 36);
            this.mcFecha.MaxSelectionCount = 1;
            this.mcFecha.Name = "mcFecha";
            this.mcFecha.TabIndex = 20;
            this.mcFecha.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mcFecha_DateChanged);
            // 
            // dgvPerdidas
            // 
            this.dgvPerdidas.AllowUserToAddRows = false;
            this.dgvPerdidas.AllowUserToDeleteRows = false;
            this.dgvPerdidas.BackgroundColor = System.Drawing.Color.White;
            this.dgvPerdidas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPerdidas.Location = new System.Drawing.Point(260, 12);
            this.dgvPerdidas.MultiSelect = false;
            this.dgvPerdidas.Name = "dgvPerdidas";
            this.dgvPerdidas.ReadOnly = true;
            this.dgvPerdidas.RowHeadersVisible = false;
            this.dgvPerdidas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPerdidas.Size = new System.Drawing.Size(504, 190);
            this.dgvPerdidas.TabIndex = 21;
            this.dgvPerdidas.SelectionChanged += new System.EventHandler(this.dgvPerdidas_SelectionChanged);
            // 
            // lblDatosPerdida
            // 
            this.lblDatosPerdida.AutoSize = true;
            this.lblDatosPerdida.ForeColor = System.Drawing.Color.Navy;
            this.lblDatosPerdida.Location = new System.Drawing.Point(12, 222);
            this.lblDatosPerdida.Name = "lblDatosPerdida";
            this.lblDatosPerdida.Size = new System.Drawing.Size(132, 16);
            this.lblDatosPerdida.TabIndex = 41;
            this.lblDatosPerdida.Text = "Datos de la pérdida:";
            // 
            // lblProducto
            // 
            this.lblProducto.AutoSize = true;
            this.lblProducto.Location = new System.Drawing.Point(12, 253);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(64, 16);
            this.lblProducto.TabIndex = 42;
            this.lblProducto.Text = "Producto:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(130, 250);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(60, 22);
            this.txtCodigo.TabIndex = 22;
            // 
            // txtNombreProd
            // 
            this.txtNombreProd.Location = new System.Drawing.Point(196, 250);
            this.txtNombreProd.Name = "txtNombreProd";
            this.txtNombreProd.ReadOnly = true;
            this.txtNombreProd.Size = new System.Drawing.Size(300, 22);
            this.txtNombreProd.TabIndex = 23;
            // 
            // btnBuscarProd
            // 
            this.btnBuscarProd.Enabled = false;
            this.btnBuscarProd.Image = global::ElevenGUI.Properties.Resources.binocular;
            this.btnBuscarProd.Location = new System.Drawing.Point(502, 249);
            this.btnBuscarProd.Name = "btnBuscarProd";
            this.btnBuscarProd.Size = new System.Drawing.Size(84, 24);
            this.btnBuscarProd.TabIndex = 24;
            this.btnBuscarProd.Text = "Buscar";
            this.btnBuscarProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscarProd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBuscarProd.UseVisualStyleBackColor = true;
            this.btnBuscarProd.Click += new System.EventHandler(this.btnBuscarProd_Click);
            // 
            // lblPrecioCosto
            // 
            this.lblPrecioCosto.AutoSize = true;
            this.lblPrecioCosto.Location = new System.Drawing.Point(12, 283);
            this.lblPrecioCosto.Name = "lblPrecioCosto";
            this.lblPrecioCosto.Size = new System.Drawing.Size(105, 16);
            this.lblPrecioCosto.TabIndex = 43;
            this.lblPrecioCosto.Text = "Precio de costo:";
            // 
            // txtPrecioCosto
            // 
            this.txtPrecioCosto.Location = new System.Drawing.Point(130, 280);
            this.txtPrecioCosto.Name = "txtPrecioCosto";
            this.txtPrecioCosto.ReadOnly = true;
            this.txtPrecioCosto.Size = new System.Drawing.Size(100, 22);
            this.txtPrecioCosto.TabIndex = 25;
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Location = new System.Drawing.Point(12, 313);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(63, 16);
            this.lblCantidad.TabIndex = 44;
            this.lblCantidad.Text = "Cantidad:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Enabled = false;
            this.txtCantidad.Location = new System.Drawing.Point(130, 310);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(100, 22);
            this.txtCantidad.TabIndex = 26;
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(12, 343);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(51, 16);
            this.lblMotivo.TabIndex = 45;
            this.lblMotivo.Text = "Motivo:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Enabled = false;
            this.txtMotivo.Location = new System.Drawing.Point(130, 340);
            this.txtMotivo.MaxLength = 100;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMotivo.Size = new System.Drawing.Size(456, 50);
            this.txtMotivo.TabIndex = 27;
            // 
            // btnNueva
            // 
            this.btnNueva.Image = global::ElevenGUI.Properties.Resources.document;
            this.btnNueva.Location = new System.Drawing.Point(242, 404);
            this.btnNueva.Name = "btnNueva";
            this.btnNueva.Size = new System.Drawing.Size(75, 24);
            this.btnNueva.TabIndex = 28;
            this.btnNueva.Text = "Nueva";
            this.btnNueva.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNueva.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNueva.UseVisualStyleBackColor = true;
            this.btnNueva.Click += new System.EventHandler(this.btnNueva_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = global::ElevenGUI.Properties.Resources.disk;
            this.btnGuardar.Location = new System.Drawing.Point(323, 404);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(83, 24);
            this.btnGuardar.TabIndex = 29;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Image = global::ElevenGUI.Properties.Resources.cross;
            this.btnEliminar.Location = new System.Drawing.Point(412, 404);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(81, 24);
            this.btnEliminar.TabIndex = 30;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Image = global::ElevenGUI.Properties.Resources.crossoctagon;
            this.btnCancelar.Location = new System.Drawing.Point(499, 404);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(87, 24);
            this.btnCancelar.TabIndex = 31;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 471);
            this.Controls.Add(this.tcInventario);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmInventario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventario";
            this.Load += new System.EventHandler(this.FrmInventario_Load);
            this.tcInventario.ResumeLayout(false);
            this.tpExistencias.ResumeLayout(false);
            this.tpExistencias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTamano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventario)).EndInit();
            this.tpPerdidas.ResumeLayout(false);
            this.tpPerdidas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPerdidas)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tcInventario;
        private System.Windows.Forms.TabPage tpExistencias;
        private System.Windows.Forms.RadioButton rbActual;
        private System.Windows.Forms.RadioButton rbMes;
        private System.Windows.Forms.ComboBox cbMes;
        private System.Windows.Forms.Label lblAnno;
        private System.Windows.Forms.NumericUpDown nudAnno;
        private System.Windows.Forms.Label lblOrdenar;
        private System.Windows.Forms.ComboBox cbOrdenar;
        private System.Windows.Forms.ComboBox cbDireccion;
        private System.Windows.Forms.Label lblTamano;
        private System.Windows.Forms.NumericUpDown nudTamano;
        private System.Windows.Forms.Button btnConsultar;
        private System.Windows.Forms.DataGridView dgvInventario;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.Label lblPagina;
        private System.Windows.Forms.Button btnSiguiente;
        private System.Windows.Forms.TabPage tpPerdidas;
        private System.Windows.Forms.Label lblPerdidasDel;
        /// <summary>
        /// Its MaxSelectionCount is 1, so a selection is always a single day.
        /// </summary>
        private System.Windows.Forms.MonthCalendar mcFecha;
        private System.Windows.Forms.DataGridView dgvPerdidas;
        private System.Windows.Forms.Label lblDatosPerdida;
        private System.Windows.Forms.Label lblProducto;
        /// <summary>
        /// Read-only and filled only by code; btnGuardar_Click and cargarPrecioCosto parse its text
        /// as the product id.
        /// </summary>
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.TextBox txtNombreProd;
        private System.Windows.Forms.Button btnBuscarProd;
        private System.Windows.Forms.Label lblPrecioCosto;
        private System.Windows.Forms.TextBox txtPrecioCosto;
        private System.Windows.Forms.Label lblCantidad;
        /// <summary>
        /// Parsed with int.Parse when saving, so only a whole number within the Int32 range is
        /// accepted.
        /// </summary>
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.Label lblMotivo;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Button btnNueva;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnCancelar;
        #endregion
    }
}
