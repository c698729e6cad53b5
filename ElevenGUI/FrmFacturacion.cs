/*
 * Drives a Windows Forms invoicing screen: the calendar date picks which invoices
 * POSFactura.consultar returns into the list, and choosing one loads its header, company copy and
 * detail lines into read-only controls. btnNuevo calls habilitar to unlock editing. Lines enter
 * the grid from product lookups by code, by barcode or through the GLOBuscador dialog, and every
 * change reruns the same chain of subtotal, discount amount, tax and total, with each step parsing
 * the text box written by the step before. Saving turns the grid into a detail DataTable and
 * passes it with the header to POSFactura.insertar, while voiding sends only the selected
 * invoice's ID to modificar. The methods share the grid's column positions, the text boxes that
 * hold the running totals, and the client and product rows the search dialogs leave in Cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElevenCore;
using ElevenGlobal;

namespace ElevenGUI
{
    /// <summary>
    /// Invoicing screen. It lists the invoices of the date picked in mcFecha, shows the selected
    /// one read-only, and, after btnNuevo, builds a new invoice whose totals are recalculated from
    /// the grid on every change.
    /// </summary>
    public class FrmFacturacion : Form
    {
        #region Datos Miembro
        /// <summary>
        /// Used here only through validarEsVacio, whose result decides whether a header label gets
        /// the stored value or is blanked, and whether the unit price box stays read-only.
        /// </summary>
        Validador valida = new Validador();
        /// <summary>
        /// Invoices of the selected calendar day, bound to lstFacturas. Its rows come back as
        /// DataRowView items, which cargarFacturaElegida and btnAnular_Click read by column name.
        /// </summary>
        DataTable dtFacturas;
        /// <summary>
        /// Company data table, of which only row 0 is read. cargarDatosEmpresa and
        /// cargarFacturaElegida reload it, and btnGuardar_Click copies name, legal name and legal
        /// ID from it into each new invoice.
        /// </summary>
        DataTable dtEmpresa;
        /// <summary>
        /// Shared by the client and product searches. Each search creates a fresh dialog and
        /// attaches its own FormClosed handler, so the two handlers never sit on the same instance.
        /// </summary>
        GLOBuscador buscador;
        /// <summary>
        /// Holds the price from the last lookup that reached the price query. A failed lookup
        /// leaves it unchanged.
        /// </summary>
        double precioProdActual; 
        #endregion

        #region Constructor
        /// <summary>
        /// Only builds the controls and wires their events. Data loading waits for the Load event.
        /// </summary>
        public FrmFacturacion()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos Externos
        /// <summary>
        /// The invoice list loads first, and its selection change can already fill the form with an
        /// invoice. cargarDatosEmpresa runs last, so the company labels end up showing the current
        /// company row rather than the copy stored on that invoice.
        /// </summary>
        private void FrmFacturacion_Load(object sender, EventArgs e)
        {
            cargarListaFacturas();

            if (cbClienteGen.Checked)
            {
                txtCedula.Text = "";
                txtCliente.Text = "CLIENTE";
                txtDireccion.Text = "";
            }
            cargarDatosEmpresa();
        }

        /// <summary>
        /// The price text has its dots turned into commas before parsing, so a comma is expected as
        /// the decimal separator. Example: "1500.50" becomes "1500,50" and is read as 1500.5. If
        /// any parse fails, the grid is left untouched, because the row is added only after the
        /// POSDTFactura is built.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Every exception lands in the one handler below, including one thrown by the total
            // steps after the row has already been added.
            try
            {
                // El IdFactura es arbitrario porque se asigna al guardar la factura
                POSDTFactura pDetalles = new POSDTFactura(0, int.Parse(txtCodigo.Text), int.Parse(txtCantidad.Text), double.Parse(txtPrecioUnitario.Text.Replace(".",",")));
                // Values must follow the grid column order: quantity, code, name, unit price, and
                // line value (quantity × price), which calcularSubTotal sums from cell 4.
                dgvDTFactura.Rows.Add(pDetalles.Cantidad, txtCodigo.Text, txtNombreProd.Text, pDetalles.PrecioUnitario, pDetalles.Cantidad * pDetalles.PrecioUnitario);
                // Order matters: each step reads the textbox written by the one before (subtotal,
                // then discount amount, then tax, then total).
                calcularSubTotal();
                calcularDescuento();
                calcularImpuesto();
                calcularTotal();
            }
            catch(Exception ex)
            {
                GLOMensajeError msjExcepcion = new GLOMensajeError("Error al validar los datos.",
                "Por favor revise los datos, ya que alguno está en algún formato incorrecto" +
                "\n\n Mensaje técnico del error: " + ex.Message, "Exception");
                msjExcepcion.ShowDialog();
            }
        }

        /// <summary>
        /// With no selected row, SelectedRows[0] throws ArgumentOutOfRangeException. The handler
        /// below swallows it, so the grid and the totals stay as they were.
        /// </summary>
        private void btnQuitar_Click(object sender, EventArgs e)
        {
            try
            {
                dgvDTFactura.Rows.Remove(dgvDTFactura.SelectedRows[0]);
                calcularSubTotal();
                calcularDescuento();
                calcularImpuesto();
                calcularTotal();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }

        /// <summary>
        /// Both branches run the same chain. When checked, calcularImpuesto recomputes the tax at
        /// the configured rate from the current subtotal and discount amount.
        /// </summary>
        private void cbIVI_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbIVI.Checked)
            {
                // Zeroed first because calcularImpuesto leaves txtIVI untouched while the box is
                // unchecked.
                txtIVI.Text = "0,0";
                calcularSubTotal();
                calcularDescuento();
                calcularImpuesto();
                calcularTotal();
            }
            else
            {
                calcularSubTotal();
                calcularDescuento();
                calcularImpuesto();
                calcularTotal();
            }
        }

        /// <summary>
        /// Also fires when cargarListaFacturas replaces the data source, not only when the user
        /// clicks the list.
        /// </summary>
        private void lstFacturas_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarFacturaElegida();
        }

        private void rbContado_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons fire on a switch, so each reacts only when it becomes checked.
            if (rbContado.Checked)
            {
                // The header label is the only thing the payment type changes here.
                // btnGuardar_Click reads the radio buttons directly.
                lblEncabezado.Text = "Factura de contado";
            }
        }

        private void rbCredito_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCredito.Checked)
            {
                lblEncabezado.Text = "Factura a crédito";
            }
        }

        /// <summary>
        /// Runs on every keystroke, so a partial code that does not parse or match anything clears
        /// the product name and price until the full code is typed.
        /// </summary>
        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            cargarInfoProducto(txtCodigo.Text, false);
        }

        /// <summary>
        /// Also fires when limpiar, cargarFacturaElegida or btnBuscarCliente_Click change the box,
        /// not just on user clicks. Unchecking opens the modal client search, and checking resets
        /// the client fields to the generic values.
        /// </summary>
        private void cbClienteGen_CheckedChanged(object sender, EventArgs e)
        {
            if (cbClienteGen.Checked)
            {
                txtCedula.Text = "";
                txtCliente.Text = "CLIENTE";
                txtDireccion.Text = "";
            }
            else
            {
                abrirBuscadorCliente();
            }
        }

        /// <summary>
        /// Besides user typing, this also fires when limpiar, cargarFacturaElegida and the discount
        /// checkbox set the text. Each of those sets the text to a new value and so reruns the full
        /// chain.
        /// </summary>
        private void txtDescuento_TextChanged(object sender, EventArgs e)
        {
            calcularSubTotal();
            calcularDescuento();
            calcularImpuesto();
            calcularTotal();
        }

        private void cbDescuento_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbDescuento.Checked)
            {
                // The amount is zeroed before the percentage. Setting the percentage fires
                // txtDescuento_TextChanged, whose recalculation skips calcularDescuento while the
                // box is unchecked, so the total is taken with a 0 discount amount.
                txtDescuentoCalcu.Text = "0,0";
                txtDescuento.Text = "0,0";
            }
            else
            {
                calcularSubTotal();
                calcularDescuento();
                calcularImpuesto();
                calcularTotal();
            }
        }

        /// <summary>
        /// Runs only when the calendar date changes. habilitar disables the calendar, so this
        /// cannot fire while a new invoice is being edited.
        /// </summary>
        private void mcFecha_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Hidden because the reloaded list may have no invoice selected to show.
            pnlFacturaAnulada.Visible = false;
            pnlAnulada2.Visible = false;
            cargarListaFacturas();
        }
        #endregion

        #region Métodos Externos Botones
        /// <summary>
        /// The only way into edit mode. It locks the calendar and list and starts from a cleared
        /// form.
        /// </summary>
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            habilitar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                #region VarDeCaptura
                // 0 for cash, 1 for credit. If neither radio button is checked, it stays 0.
                int tcompra = 0;
                if (rbContado.Checked)
                {
                    tcompra = 0;
                }
                else
                    if (rbCredito.Checked)
                    {
                        tcompra = 1;
                    }
                int iva = 0;
                // The stored flag is the inverse of the checkbox: checked saves 0, unchecked saves
                // 1. cargarFacturaElegida reads it back the same way.
                if (cbIVI.Checked)
                {
                    iva = 0;
                }
                else
                {
                    iva = 1;
                }
                // Unlike the tax flag, this is stored as the checkbox reads: checked saves 1.
                int entregado = 0;
                if (cbEntregado.Checked)
                {
                    entregado = 1;
                }
                else
                {
                    entregado = 0;
                }
                double pDescuento = 0.0;
                if (cbDescuento.Checked)
                {
                    // Parsed with the current culture, so a value such as "abc" throws
                    // FormatException before the range check runs.
                    pDescuento = double.Parse(txtDescuento.Text);
                    // An out-of-range discount is thrown as a FormatException so it lands in the
                    // same handler as an unparsable one. Example: 150 is rejected, 0 and 100 are
                    // accepted.
                    if (pDescuento < 0 || pDescuento > 100)
                    {
                        throw new FormatException("El descuento debe estar entre 0 y 100");
                    }
                }
                else
                {
                    pDescuento = 0.0;
                }
                // -1 marks the generic client, and cargarFacturaElegida uses it to check
                // cbClienteGen on reload. If no client was picked (Cache.cliente empty), the
                // swallowed exception leaves it at -1.
                int idCliente = -1;
                try
                {
                    if (!cbClienteGen.Checked)
                        idCliente = int.Parse(Cache.cliente.Cells[0].Value.ToString());
                }
                catch (Exception) { }

                // One row per grid line, built by column name. Quantity and product ID are typed
                // as Int32 and the price as Double.
                DataTable dtDetalles = new DataTable("11DTFACTURA");
                DataColumn columna;

                //IdProducto
                columna = new DataColumn("IdProducto");
                columna.DataType = System.Type.GetType("System.Int32");
                dtDetalles.Columns.Add(columna);

                //Cantidad
                columna = new DataColumn("Cantidad");
                columna.DataType = System.Type.GetType("System.Int32");
                dtDetalles.Columns.Add(columna);

                //PrecioUnitario
                columna = new DataColumn("PrecioUnitario");
                columna.DataType = System.Type.GetType("System.Double");
                dtDetalles.Columns.Add(columna);

                // Grid cells are read by position: 0 quantity, 1 product code, 3 unit price.
                // Reordering the grid columns also breaks btnAgregar, calcularSubTotal and
                // cargarFacturaElegida.
                foreach (DataGridViewRow row in dgvDTFactura.Rows)
                {
                    DataRow filaDetalles = dtDetalles.NewRow();
                    // ToString followed by a parse accepts both the numeric values
                    // btnAgregar_Click stores and the strings cargarFacturaElegida stores, so
                    // either kind of grid row converts the same way.
                    filaDetalles["IdProducto"] = int.Parse(row.Cells[1].Value.ToString());
                    filaDetalles["Cantidad"] = int.Parse(row.Cells[0].Value.ToString());
                    // The price goes through ToString and double.Parse under the same culture, so
                    // a value such as 1500.5 comes back unchanged.
                    filaDetalles["PrecioUnitario"] = double.Parse(row.Cells[3].Value.ToString());
                    dtDetalles.Rows.Add(filaDetalles);
                }
                #endregion

                // Company name, legal name and legal ID are copied into the invoice, so it keeps
                // them even if the company data changes later.
                DataRow drEncabezado = dtEmpresa.Rows[0];
                // The date comes from the picker and the time of day from the clock, so invoices
                // on the same day still sort by when they were saved.
                DateTime Fecha = new DateTime(dtpFecha.Value.Year, dtpFecha.Value.Month, dtpFecha.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                // The client ID, legal ID, name and address are sent as they stand. A generic
                // client is saved with ID −1, the name "CLIENTE" and an empty legal ID and
                // address.
                POSFactura Factura = new POSFactura(0, idCliente, txtCedula.Text, txtCliente.Text, txtDireccion.Text, Fecha, tcompra, iva, entregado, pDescuento, 0, drEncabezado["Nombre"].ToString(), drEncabezado["NombreJuridico"].ToString(), drEncabezado["CedJuridica"].ToString(), dtDetalles);
                // On failure the detail of the database error is read from Cache.ErrorActual.
                if (Factura.insertar())
                {
                    GLOMensajeAceptar msjGuardado = new GLOMensajeAceptar("Se ha guardado la factura");
                    msjGuardado.ShowDialog();
                    // The new invoice appears in the list only if dtpFecha matches the day
                    // selected in mcFecha, because the query uses the calendar date.
                    cargarListaFacturas();
                    // inhabilitar clears the form, and cargarFacturaElegida then shows whatever
                    // invoice the reloaded list has selected.
                    inhabilitar();
                    cargarFacturaElegida();
                }
                else
                {
                    // Shown when insertar returns false. The form stays in edit mode with the grid
                    // intact, so the save can be tried again.
                    GLOMensajeError msjError = new GLOMensajeError("Error grave al conectar con la base de datos.",
                    "Este error puede deberse a que se haya perdido la conexión con la base de datos o ocurriera un error en el sistema." +
                    "\n\n Mensaje técnico del error: " + Cache.ErrorActual, "SqlException");
                    msjError.ShowDialog();
                }
            }
            catch (NullReferenceException exNull)
            {
                // Any null reference inside the try ends here, including a grid cell whose Value
                // is null.
                GLOMensajeError msjError = new GLOMensajeError("Error de validación",
                    "Debe ingresar productos en la factura que desea guardar."
                    + "\n\n Mensaje técnico del error: " + exNull.Message, "NullReferenceException");
                msjError.ShowDialog();
            }
            catch (FormatException exFormat)
            {
                // Both the out-of-range discount thrown above and any failed int or double parse
                // in the try reach this dialog.
                GLOMensajeError msjError = new GLOMensajeError("No se eligió un cliente.",
                    "Si eligió descuento, ¿puso un valor de descuento entre 0 y 100?"
                    + "\n\n Mensaje técnico del error: " + exFormat.Message, "FormatException");
                msjError.ShowDialog();
            }
            catch (ValidadorException valEx)
            {
                // This method never throws ValidadorException itself, so it comes from one of the
                // calls made inside the try.
                GLOMensajeError msjError = new GLOMensajeError("Error al validar los datos.",
                    "Debe incluir al menos un artículo en la factura."
                    + "\n\n Mensaje técnico del error: " + valEx.Message, "ValidadorException");
                msjError.ShowDialog();
            }
        }

        /// <summary>
        /// Nothing happens unless the user answers Yes in the confirmation box.
        /// </summary>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ADVERTENCIA: Posible corrupción en los datos.\n\n" +
                "Usted está por anular una factura. El sistema permite anular en caso de haberlas facturado erróneamente. Al anular esta factura el inventario aumentara, ya que no se dió la venta " +
                "si los artículos no se devolvieron el inventario tendrá valores por encima de la cantidad real a menos que vuelva a facturar bien esta comprao agregue" +
                " los artículos como consumo interno." +
                "\n\n" +
                "Si desea quitar la anulación de esta factura, deberá entrar a \"Facturas anuladas\" donde observará el númerode factura que deberá decirle al gerente del sistema" +
                " para que la recupere.\n\n¿Desea anular la factura?"
                , "Anular Factura", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    #region se obtienen datos de la factura actual
                    // With nothing selected, SelectedItem is null and the cast yields null.
                    // Indexing it then throws the NullReferenceException handled at the end.
                    DataRowView dataRow = (DataRowView)lstFacturas.SelectedItem;
                    // Only a non-voided invoice is sent to modificar, so voiding the same invoice
                    // twice is refused here.
                    int pAnulada = int.Parse(dataRow["Anulada"].ToString());
                    #endregion

                    if (pAnulada == 0)
                    {
                        // Only IdFactura is set on this object; it is all modificar is given.
                        POSFactura Factura = new POSFactura();
                        // The ID is read from the selected row. No other field of the invoice is
                        // set before modificar runs.
                        Factura.IdFactura = int.Parse(dataRow["IdFactura"].ToString());

                        if (Factura.modificar())
                        {
                            GLOMensajeAceptar msjGuardado = new GLOMensajeAceptar("Se ha anulado la factura");
                            msjGuardado.ShowDialog();
                            // The list is reloaded so its Anulada column reflects the change.
                            // After limpiar clears the form, cargarFacturaElegida redisplays the
                            // selected invoice with the void banners shown when it is the one just
                            // voided.
                            cargarListaFacturas();
                            limpiar();
                            cargarFacturaElegida();
                        }
                        else
                        {
                            GLOMensajeError msjError = new GLOMensajeError("Error grave al conectar con la base de datos.",
                                "Este error puede deberse a que se haya perdido la conexión con la base de datos o ocurriera un error en el sistema.", "SqlException");
                            msjError.ShowDialog();
                        }
                    }
                    else
                    {
                        // A second void of the same invoice stops here without calling modificar.
                        GLOMensajeAceptar msjGuardado = new GLOMensajeAceptar("La factura ya está anulada");
                        msjGuardado.ShowDialog();
                    }
                }
                catch (NullReferenceException exNull)
                {
                    GLOMensajeError msjExcepcion = new GLOMensajeError("Error de validación",
                            "No ha escogido la factura que desea anular."
                            + "\n\n Mensaje técnico del error: " + exNull.Message, "NullReferenceException");
                    msjExcepcion.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Nothing is saved. The grid lines typed so far are dropped by limpiar inside inhabilitar,
        /// and the list's current selection is shown again.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            inhabilitar();
            cargarFacturaElegida();
        }
        #endregion

        #region Métodos Externos Para Funcionalidades
        /// <summary>
        /// Carga la lista de facturas, según la fecha que venga en el MonthCalendar.
        /// </summary>
        private void cargarListaFacturas()
        {
            try
            {
                // Only SelectionStart is used. The designer sets MaxSelectionCount to 1, so the
                // calendar selects a single day anyway.
                dtFacturas = POSFactura.consultar(mcFecha.SelectionStart);
                // Replacing the data source can change the selection and run cargarFacturaElegida
                // through SelectedIndexChanged.
                lstFacturas.DataSource = dtFacturas;
                // The list text shows each invoice's Fecha value, and IdFactura serves as the item
                // value. A format or null failure in the query leaves the previous list in place.
                lstFacturas.DisplayMember = "Fecha";
                lstFacturas.ValueMember = "IdFactura";
            }
            catch (FormatException) { }
            catch (NullReferenceException) { }
        }
        /// <summary>
        /// Método que muestra el nombre y precio unitario del producto elegido.
        /// </summary>
        private void cargarInfoProducto(string IdProducto, bool CodBarras)
        {
            // Lookup by barcode when CodBarras is true, otherwise by numeric ID. Both paths take
            // the first row of the result and then fetch the price by the resolved ID.
            try
            {
                // Name and price are cleared first, so a failed lookup (non-numeric code, no
                // matching row, no price) leaves them empty. The price box then stays read-only,
                // which keeps an unknown product from being priced by hand.
                txtNombreProd.Text = "";
                txtPrecioUnitario.Text = "";
                txtPrecioUnitario.ReadOnly = true;
                DataTable dtProducto;
                if (CodBarras)
                {
                    dtProducto = SCMProducto.consultarXCodigoBarras(IdProducto);
                }
                else
                {
                    // A non-numeric code throws FormatException here, and the catch below leaves
                    // name and price blank.
                    dtProducto = SCMProducto.consultarXID(int.Parse(IdProducto));
                }
                // An empty result throws IndexOutOfRangeException from the row collection, which
                // is handled the same way as a bad code.
                DataRow rowProducto = dtProducto.Rows[0];
                // Writing the resolved ID back fills the code box when the lookup was by barcode.
                // When the text changes, this fires txtCodigo_TextChanged and the product is
                // loaded again by ID.
                txtCodigo.Text = rowProducto["IdProducto"].ToString();
                txtNombreProd.Text = rowProducto["Nombre"].ToString();

                // The price comes from a second query keyed by the product ID just read, so a
                // barcode lookup prices the same product an ID lookup would.
                dtProducto = SCMPrecioVenta.consultarPrecioVentaMAX(int.Parse(rowProducto["IdProducto"].ToString()));
                rowProducto = dtProducto.Rows[0];
                // Kept as the base for the per-line discount in nudDescuento_ValueChanged, so
                // repeated changes to the percentage do not compound.
                this.precioProdActual = double.Parse(rowProducto["PrecioVenta"].ToString());
                txtPrecioUnitario.Text = rowProducto["PrecioVenta"].ToString();
            }
            catch (FormatException) { }
            catch (IndexOutOfRangeException) { }
            catch (NullReferenceException) { }
            // Runs whether or not the lookup succeeded. The price box is editable exactly when it
            // holds a price, so after a good lookup the user may change it by hand.
            if (valida.validarEsVacio(txtPrecioUnitario.Text))
            {
                txtPrecioUnitario.ReadOnly = true;
            }
            else
            {
                txtPrecioUnitario.ReadOnly = false;
            }
        }
        /// <summary>
        /// Runs on every close of the client search, including a cancel. A null client row or cell
        /// raises NullReferenceException, which leaves the fields as they were.
        /// </summary>
        private void buscador_Closed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Cell layout of the selected client: 1 legal ID, 2 to 4 name parts joined with
                // spaces, 5 address. btnGuardar reads cell 0 as the client ID.
                txtCedula.Text = Cache.cliente.Cells[1].Value.ToString();
                txtCliente.Text = Cache.cliente.Cells[2].Value.ToString() + " " + Cache.cliente.Cells[3].Value.ToString() + " " + Cache.cliente.Cells[4].Value.ToString();
                txtDireccion.Text = Cache.cliente.Cells[5].Value.ToString();
            }
            catch (NullReferenceException) { }
        }
        /// <summary>
        /// The query runs outside the try, so only an empty table, not a failed query, triggers the
        /// insert path below.
        /// </summary>
        private void cargarDatosEmpresa()
        {
            dtEmpresa = CONEmpresa.consultar();
            try
            {
                // Each label is filled only when its field is non-empty and blanked otherwise, so
                // values left from an earlier invoice do not remain.
                DataRow rowDetalles = dtEmpresa.Rows[0];

                if (!valida.validarEsVacio(rowDetalles["Nombre"].ToString()))
                {
                    lblNombreEmpr.Text = rowDetalles["Nombre"].ToString();
                }
                else
                {
                    lblNombreEmpr.Text = "";
                }

                if (!valida.validarEsVacio(rowDetalles["NombreJuridico"].ToString()))
                {
                    lblNombreJur.Text = rowDetalles["NombreJuridico"].ToString();
                }
                else
                {
                    lblNombreJur.Text = "";
                }

                if (!valida.validarEsVacio(rowDetalles["CedJuridica"].ToString()))
                {
                    lblCedJuridica.Text = rowDetalles["CedJuridica"].ToString();
                }
                else
                {
                    lblCedJuridica.Text = "";
                }

                // The Telefono assignment resets the label, so it must stay before the two appends
                // that follow.
                if (!valida.validarEsVacio(rowDetalles["Telefono"].ToString()))
                {
                    lblTels.Text = "Tel: " + rowDetalles["Telefono"].ToString();
                }
                else
                {
                    lblTels.Text = "";
                }

                if (!valida.validarEsVacio(rowDetalles["Telefono2"].ToString()))
                {
                    lblTels.Text += ", " + rowDetalles["Telefono2"].ToString();
                }
                if (!valida.validarEsVacio(rowDetalles["Fax"].ToString()))
                {
                    lblTels.Text += ", Fax: " + rowDetalles["Fax"].ToString();
                }
            }
            catch (IndexOutOfRangeException)
            {
                // An empty company table gets a row inserted and the method runs again to show it.
                if (CONEmpresa.insertar())
                {
                    // The method calls itself again so that the newly inserted row is read and
                    // shown through the same code.
                    cargarDatosEmpresa();
                }
                else
                {
                    GLOMensajeError msjError = new GLOMensajeError("Error grave al conectar con la base de datos.",
                        "Este error puede deberse a que se haya perdido la conexión con la base de datos o ocurriera un error en el sistema." +
                        "\n\n Mensaje técnico del error: " + Cache.ErrorActual, "SqlException");
                    msjError.ShowDialog();
                }
            }
        }
        /// <summary>
        /// With nothing selected, the null SelectedItem leads to a NullReferenceException that is
        /// swallowed, leaving the form as it was.
        /// </summary>
        private void cargarFacturaElegida()
        {
            try
            {
                DataRowView dataRow = (DataRowView)lstFacturas.SelectedItem;
                // The client ID is read only to decide whether to check cbClienteGen, and −1 is
                // the value btnGuardar_Click writes for a generic client.
                int idCliente = int.Parse(dataRow["IdCliente"].ToString());
                // Only the generic case is forced here, because unchecking cbClienteGen would open
                // the client search dialog. Checking it fires its handler, which blanks the client
                // fields. The stored client data is written after this.
                if (idCliente == -1)
                {
                    cbClienteGen.Checked = true;
                }
                // Both void banners are toggled together, one on each tab.
                int Anulada = int.Parse(dataRow["Anulada"].ToString());
                if (Anulada == 1)
                {
                    pnlFacturaAnulada.Visible = true;
                    pnlAnulada2.Visible = true;
                }
                else
                {
                    pnlFacturaAnulada.Visible = false;
                    pnlAnulada2.Visible = false;
                }

                #region Encabezado
                // 0 is cash, as written by btnGuardar; any other value is shown as credit.
                int tcompra = int.Parse(dataRow["TipoCompra"].ToString());
                if (tcompra == 0)
                {
                    rbContado.Checked = true;
                }
                else
                {
                    rbCredito.Checked = true;
                }
                txtFacturaNum.Text = dataRow["IdFactura"].ToString();
                // The cast expects the Fecha column to hold a DateTime. The stored time of day is
                // kept in the picker value.
                dtpFecha.Value = (DateTime)dataRow["Fecha"];
                // The company table is queried again, but only its phone and fax fields are used
                // below.
                dtEmpresa = CONEmpresa.consultar();
                DataRow rowDetalles = dtEmpresa.Rows[0];
                // Name, legal name and legal ID come from the copy saved on the invoice, but
                // phones and fax come from the current company row. They can differ if the company
                // data changed after the invoice was saved.
                if (!valida.validarEsVacio(dataRow["NombreEmpr"].ToString()))
                {
                    lblNombreEmpr.Text = dataRow["NombreEmpr"].ToString();
                }
                else
                {
                    lblNombreEmpr.Text = "";
                }

                if (!valida.validarEsVacio(dataRow["NombreJurEmpr"].ToString()))
                {
                    lblNombreJur.Text = dataRow["NombreJurEmpr"].ToString();
                }
                else
                {
                    lblNombreJur.Text = "";
                }

                if (!valida.validarEsVacio(dataRow["CedJuridica"].ToString()))
                {
                    lblCedJuridica.Text = dataRow["CedJuridica"].ToString();
                }
                else
                {
                    lblCedJuridica.Text = "";
                }

                if (!valida.validarEsVacio(rowDetalles["Telefono"].ToString()))
                {
                    lblTels.Text = "Tel: " + rowDetalles["Telefono"].ToString();
                }
                else
                {
                    lblTels.Text = "";
                }

                if (!valida.validarEsVacio(rowDetalles["Telefono2"].ToString()))
                {
                    lblTels.Text += ", " + rowDetalles["Telefono2"].ToString();
                }
                if (!valida.validarEsVacio(rowDetalles["Fax"].ToString()))
                {
                    lblTels.Text += ", Fax: " + rowDetalles["Fax"].ToString();
                }
                // These must stay after the cbClienteGen assignment above, or its handler would
                // overwrite the saved client with "CLIENTE".
                txtCedula.Text = dataRow["Cedula"].ToString();
                txtCliente.Text = dataRow["NombreCliente"].ToString();
                txtDireccion.Text = dataRow["Direccion"].ToString();
                #endregion

                #region Detalles
                // The grid is cleared before it is refilled, so lines from the previously shown
                // invoice never mix in.
                DataTable dtDetalles = POSDTFactura.consultar(int.Parse(dataRow["IdFactura"].ToString()));
                dgvDTFactura.Rows.Clear();
                foreach (DataRow row in dtDetalles.Rows)
                {
                    // The first four cells are stored as strings. The line value is recomputed as
                    // a double. Example: quantity 3 at 250.5 gives 751.5.
                    dgvDTFactura.Rows.Add(row["Cantidad"].ToString(), row["IdProducto"].ToString(), row["Nombre"].ToString(), row["PrecioUnitario"].ToString(), int.Parse(row["Cantidad"].ToString()) * double.Parse(row["PrecioUnitario"].ToString()));
                }

                // Setting the percentage fires txtDescuento_TextChanged, which reruns the chain
                // with the current configured tax rate before the stored rate is applied below.
                txtDescuento.Text = dataRow["Descuento"].ToString();
                // The IVI flag is stored inverted against the checkbox. Saving writes 0 when the
                // tax box is checked and 1 when it is not, and here anything but 1 checks it. Both
                // sides must change together.
                int iva = int.Parse(dataRow["IVI"].ToString());
                if (iva != 1)
                {
                    cbIVI.Checked = true;
                }
                else
                {
                    cbIVI.Checked = false;
                }
                // Read back as stored: 1 checks the box, and any other value clears it.
                int entregado = int.Parse(dataRow["Entregado"].ToString());
                if (entregado == 1)
                {
                    cbEntregado.Checked = true;
                }
                else
                {
                    cbEntregado.Checked = false;
                }
                calcularSubTotal();
                calcularDescuento();
                // The rate saved with the invoice is used here instead of the current configured
                // rate, so an old invoice shows the tax it was issued with. The txtDescuento and
                // cbIVI assignments above already recomputed with the current rate, and this call
                // overwrites that. It must come after calcularDescuento because it reads
                // txtDescuentoCalcu.
                calcularImpuestoFactura(int.Parse(dataRow["Impuesto"].ToString()));
                calcularTotal();
                #endregion
            }
            catch (NullReferenceException) { }
        }
        /// <summary>
        /// The calendar and list are locked so no other invoice can load into the form during
        /// editing. The price box is not unlocked here, because cargarInfoProducto unlocks it only
        /// once a price is found.
        /// </summary>
        private void habilitar()
        {
            #region Encabezado
            mcFecha.Enabled = false;
            lstFacturas.Enabled = false;
            cbClienteGen.Enabled = true;
            rbContado.Enabled = true;
            rbCredito.Enabled = true;
            dtpFecha.Enabled = true;
            btnBuscarCliente.Enabled = true;
            txtCedula.ReadOnly = false;
            txtCliente.ReadOnly = false;
            txtDireccion.ReadOnly = false;
            #endregion

            #region Detalles
            txtCodigo.ReadOnly = false;
            txtCodBarras.ReadOnly = false;
            txtCantidad.ReadOnly = false;
            btnAgregar.Enabled = true;
            btnQuitar.Enabled = true;
            cbDescuento.Enabled = true;
            txtDescuento.ReadOnly = false;
            cbIVI.Enabled = true;
            cbEntregado.Enabled = true;
            lblEntregado.Enabled = true;
            #endregion

            #region Botones
            btnNuevo.Enabled = false;
            btnAnular.Enabled = false;
            btnGuardar.Enabled = true;
            btnCancelar.Enabled = true;
            nudDescuento.Enabled = true;
            #endregion

            // Clearing runs after the controls are enabled, so a new invoice starts with a generic
            // client, cash payment, and discount and tax boxes checked.
            limpiar();
        }
        /// <summary>
        /// Mirrors habilitar. It also locks the unit price box explicitly, since a product lookup
        /// during editing may have made it editable.
        /// </summary>
        private void inhabilitar()
        {
            #region Encabezado
            mcFecha.Enabled = true;
            lstFacturas.Enabled = true;
            cbClienteGen.Enabled = false;
            rbContado.Enabled = false;
            rbCredito.Enabled = false;
            dtpFecha.Enabled = false;
            btnBuscarCliente.Enabled = false;
            txtCedula.ReadOnly = true;
            txtCliente.ReadOnly = true;
            txtDireccion.ReadOnly = true;
            #endregion

            #region Detalles
            txtCodigo.ReadOnly = true;
            txtCodBarras.ReadOnly = true;
            txtCantidad.ReadOnly = true;
            // Needed because cargarInfoProducto can leave this box editable, and limpiar does not
            // reset it.
            txtPrecioUnitario.ReadOnly = true;
            btnAgregar.Enabled = false;
            btnQuitar.Enabled = false;
            cbDescuento.Enabled = false;
            txtDescuento.ReadOnly = true;
            cbIVI.Enabled = false;
            cbEntregado.Enabled = false;
            lblEntregado.Enabled = false;
            #endregion

            #region Botones
            btnNuevo.Enabled = true;
            btnAnular.Enabled = true;
            btnGuardar.Enabled = false;
            btnCancelar.Enabled = false;
            nudDescuento.Enabled = false;
            #endregion

            limpiar();
        }
        private void limpiar()
        {
            // The checkbox handler resets the client fields only when the value actually changes.
            // The explicit assignments below cover the case where it was already checked.
            cbClienteGen.Checked = true;
            // Switching to cash also fires rbContado_CheckedChanged, which resets the header label
            // to the cash title.
            rbContado.Checked = true;
            // A new invoice defaults to today's date. cargarFacturaElegida overwrites this when it
            // shows a stored invoice.
            dtpFecha.Value = DateTime.Now;
            txtFacturaNum.Text = "XXXXXX";
            // Restores the current company header, replacing the copy a previously shown invoice
            // may have left in the labels.
            cargarDatosEmpresa();
            txtCedula.Text = "";
            txtCliente.Text = "CLIENTE";
            txtDireccion.Text = "";
            dgvDTFactura.Rows.Clear();
            txtSubTotal.Text = "0,0";
            // Setting this fires txtDescuento_TextChanged, which recalculates totals over the now
            // empty grid.
            txtDescuento.Text = "0,0";
            txtDescuentoCalcu.Text = "0,0";
            txtIVI.Text = "0,0";
            txtPuntos.Text = "0,0";
            txtTotal.Text = "0,0";
            pnlFacturaAnulada.Visible = false;
            pnlAnulada2.Visible = false;
            // Each of these fires its handler only if the box was unchecked. The recalculations
            // then run over the empty grid and leave the totals at zero.
            cbDescuento.Checked = true;
            cbIVI.Checked = true;
            cbEntregado.Checked = true;
        }
        /// <summary>
        /// Sums the line value cell of every row. An empty grid gives 0, formatted as "0.00" or
        /// "0,00" depending on the culture. Example: lines of 751.5 and 1248.5 give 2000.00.
        /// </summary>
        private void calcularSubTotal()
        {
            double dSubTotal = 0;
            foreach (DataGridViewRow drRow in dgvDTFactura.Rows)
            {
                // Cell 4 holds a double whether the row came from btnAgregar_Click or from
                // cargarFacturaElegida, so ToString and parse round-trip in the current culture.
                dSubTotal = dSubTotal + double.Parse(drRow.Cells[4].Value.ToString());
            }
            // Formatted with the current culture, and the following steps parse it back the same
            // way.
            txtSubTotal.Text = string.Format("{0:0.00}", dSubTotal);
        }
        /// <summary>
        /// Does nothing while the box is unchecked and leaves txtDescuentoCalcu as it is, so the
        /// checkbox handler zeroes it itself.
        /// </summary>
        private void calcularDescuento()
        {
            if (cbDescuento.Checked)
            {
                try
                {
                    txtDescuento.ForeColor = Color.Black;
                    // Resetting first means an unparsable subtotal or percentage leaves a 0
                    // discount amount instead of a stale one.
                    txtDescuentoCalcu.Text = "0,0";
                    // Percentage of the subtotal. Example: subtotal 2000 at 10 % gives 200.00. An
                    // unparsable percentage turns the box red, and the amount stays at the "0,0"
                    // set just above.
                    double dSubTotal = double.Parse(txtSubTotal.Text);
                    double dDescuento = double.Parse(txtDescuento.Text);
                    txtDescuentoCalcu.Text = string.Format("{0:0.00}", ((dSubTotal * dDescuento) / 100));
                }
                catch (FormatException)
                {
                    txtDescuento.ForeColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// A parse failure here is not caught, so it propagates to the caller. For
        /// btnAgregar_Click, that means its error dialog.
        /// </summary>
        private void calcularImpuesto()
        {
            if (cbIVI.Checked)
            {
                double dSubTotal = 0.0;
                dSubTotal = double.Parse(txtSubTotal.Text);
                double pDescuento = double.Parse(txtDescuentoCalcu.Text);
                // Tax applies to the subtotal after the discount. Example: (2000 − 200) at a rate
                // of 13 gives 234.00. When the box is unchecked txtIVI is left as is, so callers
                // must zero it.
                txtIVI.Text = string.Format("{0:0.00}", ((dSubTotal - pDescuento) * Configuracion.impuestoVenta) / 100);
            }
        }
        /// <summary>
        /// Same formula as calcularImpuesto, but the rate is passed in as a whole number. Example:
        /// subtotal 1000, no discount, rate 10 gives (1000 − 0) × 10 / 100 = 100.00.
        /// </summary>
        private void calcularImpuestoFactura(int ImpuestoFactura)
        {
            if (cbIVI.Checked)
            {
                double dSubTotal = 0.0;
                dSubTotal = double.Parse(txtSubTotal.Text);
                double pDescuento = double.Parse(txtDescuentoCalcu.Text);
                txtIVI.Text = string.Format("{0:0.00}", ((dSubTotal - pDescuento) * ImpuestoFactura) / 100);
            }
        }
        /// <summary>
        /// Runs regardless of the checkboxes and uses whatever the three boxes hold, so each
        /// unchecked option relies on its box having been zeroed earlier.
        /// </summary>
        private void calcularTotal()
        {
            double dSubTotal = double.Parse(txtSubTotal.Text);
            double dIVI = double.Parse(txtIVI.Text);
            double dDescuento = double.Parse(txtDescuentoCalcu.Text);
            // Example: 2000 + 234 − 200 = 2034.00. The discount is subtracted here because it is
            // kept as a separate amount, not taken out of the subtotal.
            txtTotal.Text = string.Format("{0:0.00}", (dSubTotal + dIVI - dDescuento));
        }
        #endregion

        #region Metodos Buscador

        /// <summary>
        /// After one client has been chosen, cbClienteGen must be checked again before this button
        /// can open another search.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            // The search dialog opens only through cbClienteGen_CheckedChanged, so it opens only
            // when this actually changes the box from checked to unchecked.
            cbClienteGen.Checked = false;
        }
        /// <summary>
        /// The entity type is set before the dialog is shown, and the close handler is attached to
        /// this instance only, so the client fields are filled when it closes.
        /// </summary>
        private void abrirBuscadorCliente()
        {
            buscador = new GLOBuscador();
            buscador.Entidad = (int)TipoEntidad.CLIENTES;
            buscador.FormClosed += new FormClosedEventHandler(buscador_Closed);
            // Modal: buscador_Closed fills the client fields before this call returns.
            buscador.ShowDialog();
        }

        /// <summary>
        /// Same pattern as the client search, but with the product entity and buscadorProd_Closed
        /// as the close handler.
        /// </summary>
        private void btnBuscarProd_Click(object sender, EventArgs e)
        {
            buscador = new GLOBuscador();
            buscador.Entidad = (int)TipoEntidad.PRODUCTOS;
            buscador.FormClosed += new FormClosedEventHandler(buscadorProd_Closed);
            buscador.ShowDialog();
        }
        /// <summary>
        /// Runs on every close, including a cancel. A null Cache.producto raises
        /// NullReferenceException, which leaves the current product fields as they were.
        /// </summary>
        private void buscadorProd_Closed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Reset before the new product loads, so a previous line discount is not applied
                // to it. This fires nudDescuento_ValueChanged with the old base price, and
                // cargarInfoProducto then overwrites the price.
                nudDescuento.Value = 0;
                // Setting the code fires txtCodigo_TextChanged, which already loads the product.
                // The explicit call below also covers the case where the code is unchanged.
                txtCodigo.Text = Cache.producto.Cells[0].Value.ToString();
                cargarInfoProducto(txtCodigo.Text, false);
            }
            catch (NullReferenceException) 
            { 
            }
        }

        #endregion

        /// <summary>
        /// Only the price box changes. Rows already in the grid keep their prices. The value is
        /// recalculated from precioProdActual, so any price typed by hand is replaced.
        /// </summary>
        private void nudDescuento_ValueChanged(object sender, EventArgs e)
        {
            // Line price is the base price minus the percentage. Example: base 1000 at 15 % gives
            // 850.00.
            this.txtPrecioUnitario.Text = string.Format("{0:0.00}", (this.precioProdActual - ((this.precioProdActual * Convert.ToDouble(this.nudDescuento.Value)) / 100)));
        }

        /// <summary>
        /// Each keystroke triggers a barcode lookup. A match writes the product ID into txtCodigo,
        /// which triggers a second lookup by ID through txtCodigo_TextChanged.
        /// </summary>
        private void txtCodBarras_TextChanged(object sender, EventArgs e)
        {
            cargarInfoProducto(txtCodBarras.Text, true);
        }

        #region Código generado por el diseñador
        /// <summary>
        /// Stays null in this form, so Dispose skips disposing it and only calls the base
        /// implementation.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, not during finalization,
        /// and then hands off to the Form base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and attaches every event handler used above. The starting state
        /// matches inhabilitar: editing controls disabled or read-only, the generic client, cash,
        /// discount, tax and delivered boxes checked, and the grid columns in the order quantity,
        /// code, name, unit price, value.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFacturacion));
            this.lblFacturasDel = new System.Windows.Forms.Label();
            this.lstFacturas = new System.Windows.Forms.ListBox();
            this.lblEncabezado = new System.Windows.Forms.Label();
            this.lblPuntos = new System.Windows.Forms.Label();
            this.txtPuntos = new System.Windows.Forms.TextBox();
            this.lblPorc = new System.Windows.Forms.Label();
            this.txtDescuento = new System.Windows.Forms.TextBox();
            this.cbDescuento = new System.Windows.Forms.CheckBox();
            this.txtDescuentoCalcu = new System.Windows.Forms.TextBox();
            this.pnlFacturaNum = new System.Windows.Forms.Panel();
            this.txtFacturaNum = new System.Windows.Forms.Label();
            this.lblFacturaNum = new System.Windows.Forms.Label();
            this.pnlEntregado = new System.Windows.Forms.Panel();
            this.lblEntregado = new System.Windows.Forms.Label();
            this.cbEntregado = new System.Windows.Forms.CheckBox();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.cbIVI = new System.Windows.Forms.CheckBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.txtIVI = new System.Windows.Forms.TextBox();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.txtSubTotal = new System.Windows.Forms.TextBox();
            this.lblFecha = new System.Windows.Forms.Label();
            this.txtNombreProd = new System.Windows.Forms.TextBox();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblNombreProd = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.lblPrecioUnitario = new System.Windows.Forms.Label();
            this.txtPrecioUnitario = new System.Windows.Forms.TextBox();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.dgvDTFactura = new System.Windows.Forms.DataGridView();
            this.colCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rbContado = new System.Windows.Forms.RadioButton();
            this.rbCredito = new System.Windows.Forms.RadioButton();
            this.mcFecha = new System.Windows.Forms.MonthCalendar();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.tcFactura = new System.Windows.Forms.TabControl();
            this.tpEncabezado = new System.Windows.Forms.TabPage();
            this.pnlFacturaAnulada = new System.Windows.Forms.Panel();
            this.lblFacturaAnulada = new System.Windows.Forms.Label();
            this.cbClienteGen = new System.Windows.Forms.CheckBox();
            this.gbEncabezadoCliente = new System.Windows.Forms.GroupBox();
            this.btnBuscarCliente = new System.Windows.Forms.Button();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.txtCedula = new System.Windows.Forms.TextBox();
            this.lblCedula = new System.Windows.Forms.Label();
            this.gbEncabezado = new System.Windows.Forms.GroupBox();
            this.lblTels = new System.Windows.Forms.Label();
            this.lblCedJuridica = new System.Windows.Forms.Label();
            this.lblNombreJur = new System.Windows.Forms.Label();
            this.lblNombreEmpr = new System.Windows.Forms.Label();
            this.tpDetalles = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.nudDescuento = new System.Windows.Forms.NumericUpDown();
            this.lblCodBarras = new System.Windows.Forms.Label();
            this.txtCodBarras = new System.Windows.Forms.TextBox();
            this.btnBuscarProd = new System.Windows.Forms.Button();
            this.lblDescProd = new System.Windows.Forms.Label();
            this.pnlAnulada2 = new System.Windows.Forms.Panel();
            this.lblAnulada2 = new System.Windows.Forms.Label();
            this.btnQuitar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnAnular = new System.Windows.Forms.Button();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.pnlFacturaNum.SuspendLayout();
            this.pnlEntregado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDTFactura)).BeginInit();
            this.tcFactura.SuspendLayout();
            this.tpEncabezado.SuspendLayout();
            this.pnlFacturaAnulada.SuspendLayout();
            this.gbEncabezadoCliente.SuspendLayout();
            this.gbEncabezado.SuspendLayout();
            this.tpDetalles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDescuento)).BeginInit();
            this.pnlAnulada2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFacturasDel
            // 
            this.lblFacturasDel.AutoSize = true;
            this.lblFacturasDel.ForeColor = System.Drawing.Color.Navy;
            this.lblFacturasDel.Location = new System.Drawing.Point(12, 12);
            this.lblFacturasDel.Name = "lblFacturasDel";
            this.lblFacturasDel.Size = new System.Drawing.Size(84, 16);
            this.lblFacturasDel.TabIndex = 45;
            this.lblFacturasDel.Text = "Facturas del:";
            // 
            // lstFacturas
            // 
            this.lstFacturas.FormattingEnabled = true;
            this.lstFacturas.ItemHeight = 16;
            this.lstFacturas.Location = new System.Drawing.Point(12, 216);
            this.lstFacturas.Name = "lstFacturas";
            this.lstFacturas.Size = new System.Drawing.Size(227, 244);
            this.lstFacturas.TabIndex = 1;
            this.lstFacturas.SelectedIndexChanged += new System.EventHandler(this.lstFacturas_SelectedIndexChanged);
            // 
            // lblEncabezado
            // 
            this.lblEncabezado.AutoSize = true;
            this.lblEncabezado.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncabezado.Location = new System.Drawing.Point(168, 215);
            this.lblEncabezado.Name = "lblEncabezado";
            this.lblEncabezado.Size = new System.Drawing.Size(190, 24);
            this.lblEncabezado.TabIndex = 82;
            this.lblEncabezado.Text = "Factura de Contado";
            // 
            // lblPuntos
            // 
            this.lblPuntos.AutoSize = true;
            this.lblPuntos.ForeColor = System.Drawing.Color.Black;
            this.lblPuntos.Location = new System.Drawing.Point(359, 338);
            this.lblPuntos.Name = "lblPuntos";
            this.lblPuntos.Size = new System.Drawing.Size(53, 16);
            this.lblPuntos.TabIndex = 81;
            this.lblPuntos.Text = "Puntos:";
            // 
            // txtPuntos
            // 
            this.txtPuntos.Location = new System.Drawing.Point(429, 335);
            this.txtPuntos.Name = "txtPuntos";
            this.txtPuntos.ReadOnly = true;
            this.txtPuntos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPuntos.Size = new System.Drawing.Size(86, 22);
            this.txtPuntos.TabIndex = 28;
            this.txtPuntos.Text = "0";
            // 
            // lblPorc
            // 
            this.lblPorc.AutoSize = true;
            this.lblPorc.ForeColor = System.Drawing.Color.Black;
            this.lblPorc.Location = new System.Drawing.Point(391, 287);
            this.lblPorc.Name = "lblPorc";
            this.lblPorc.Size = new System.Drawing.Size(20, 16);
            this.lblPorc.TabIndex = 79;
            this.lblPorc.Text = "%";
            // 
            // txtDescuento
            // 
            this.txtDescuento.Location = new System.Drawing.Point(349, 284);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.ReadOnly = true;
            this.txtDescuento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescuento.Size = new System.Drawing.Size(40, 22);
            this.txtDescuento.TabIndex = 23;
            this.txtDescuento.Text = "0,0";
            this.txtDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescuento.TextChanged += new System.EventHandler(this.txtDescuento_TextChanged);
            // 
            // cbDescuento
            // 
            this.cbDescuento.AutoSize = true;
            this.cbDescuento.Checked = true;
            this.cbDescuento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDescuento.Enabled = false;
            this.cbDescuento.Location = new System.Drawing.Point(235, 286);
            this.cbDescuento.Name = "cbDescuento";
            this.cbDescuento.Size = new System.Drawing.Size(96, 17);
            this.cbDescuento.TabIndex = 22;
            this.cbDescuento.Text = "Descuento de:";
            this.cbDescuento.UseVisualStyleBackColor = true;
            this.cbDescuento.CheckedChanged += new System.EventHandler(this.cbDescuento_CheckedChanged);
            // 
            // txtDescuentoCalcu
            // 
            this.txtDescuentoCalcu.Location = new System.Drawing.Point(429, 284);
            this.txtDescuentoCalcu.Name = "txtDescuentoCalcu";
            this.txtDescuentoCalcu.ReadOnly = true;
            this.txtDescuentoCalcu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescuentoCalcu.Size = new System.Drawing.Size(86, 22);
            this.txtDescuentoCalcu.TabIndex = 24;
            this.txtDescuentoCalcu.Text = "0,0";
            // 
            // pnlFacturaNum
            // 
            this.pnlFacturaNum.Controls.Add(this.txtFacturaNum);
            this.pnlFacturaNum.Location = new System.Drawing.Point(74, 66);
            this.pnlFacturaNum.Name = "pnlFacturaNum";
            this.pnlFacturaNum.Size = new System.Drawing.Size(96, 25);
            this.pnlFacturaNum.TabIndex = 75;
            // 
            // txtFacturaNum
            // 
            this.txtFacturaNum.AutoSize = true;
            this.txtFacturaNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFacturaNum.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFacturaNum.ForeColor = System.Drawing.Color.Red;
            this.txtFacturaNum.Location = new System.Drawing.Point(8, 0);
            this.txtFacturaNum.Name = "txtFacturaNum";
            this.txtFacturaNum.Size = new System.Drawing.Size(88, 22);
            this.txtFacturaNum.TabIndex = 76;
            this.txtFacturaNum.Text = "XXXXXX";
            this.txtFacturaNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFacturaNum
            // 
            this.lblFacturaNum.AutoSize = true;
            this.lblFacturaNum.Location = new System.Drawing.Point(13, 68);
            this.lblFacturaNum.Name = "lblFacturaNum";
            this.lblFacturaNum.Size = new System.Drawing.Size(57, 16);
            this.lblFacturaNum.TabIndex = 74;
            this.lblFacturaNum.Text = "Número:";
            // 
            // pnlEntregado
            // 
            this.pnlEntregado.BackColor = System.Drawing.Color.LightYellow;
            this.pnlEntregado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEntregado.Controls.Add(this.lblEntregado);
            this.pnlEntregado.Controls.Add(this.cbEntregado);
            this.pnlEntregado.ForeColor = System.Drawing.Color.Maroon;
            this.pnlEntregado.Location = new System.Drawing.Point(9, 338);
            this.pnlEntregado.Name = "pnlEntregado";
            this.pnlEntregado.Size = new System.Drawing.Size(202, 48);
            this.pnlEntregado.TabIndex = 71;
            // 
            // lblEntregado
            // 
            this.lblEntregado.AutoSize = true;
            this.lblEntregado.Enabled = false;
            this.lblEntregado.Location = new System.Drawing.Point(22, 21);
            this.lblEntregado.Name = "lblEntregado";
            this.lblEntregado.Size = new System.Drawing.Size(109, 16);
            this.lblEntregado.TabIndex = 22;
            this.lblEntregado.Text = "ya se entregaron.";
            // 
            // cbEntregado
            // 
            this.cbEntregado.AutoSize = true;
            this.cbEntregado.Checked = true;
            this.cbEntregado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEntregado.Enabled = false;
            this.cbEntregado.Location = new System.Drawing.Point(6, 4);
            this.cbEntregado.Name = "cbEntregado";
            this.cbEntregado.Size = new System.Drawing.Size(161, 17);
            this.cbEntregado.TabIndex = 27;
            this.cbEntregado.Text = "Los artículos de esta factura";
            this.cbEntregado.UseVisualStyleBackColor = true;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Enabled = false;
            this.dtpFecha.Location = new System.Drawing.Point(270, 65);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(238, 22);
            this.dtpFecha.TabIndex = 6;
            // 
            // cbIVI
            // 
            this.cbIVI.AutoSize = true;
            this.cbIVI.Checked = true;
            this.cbIVI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIVI.Enabled = false;
            this.cbIVI.Location = new System.Drawing.Point(272, 312);
            this.cbIVI.Name = "cbIVI";
            this.cbIVI.Size = new System.Drawing.Size(122, 17);
            this.cbIVI.TabIndex = 25;
            this.cbIVI.Text = "Impuesto de ventas:";
            this.cbIVI.UseVisualStyleBackColor = true;
            this.cbIVI.CheckedChanged += new System.EventHandler(this.cbIVI_CheckedChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.Location = new System.Drawing.Point(365, 364);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(47, 18);
            this.lblTotal.TabIndex = 68;
            this.lblTotal.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(429, 361);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotal.Size = new System.Drawing.Size(86, 22);
            this.txtTotal.TabIndex = 29;
            this.txtTotal.Text = "0,0";
            // 
            // txtIVI
            // 
            this.txtIVI.Location = new System.Drawing.Point(429, 310);
            this.txtIVI.Name = "txtIVI";
            this.txtIVI.ReadOnly = true;
            this.txtIVI.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIVI.Size = new System.Drawing.Size(86, 22);
            this.txtIVI.TabIndex = 26;
            this.txtIVI.Text = "0,0";
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.ForeColor = System.Drawing.Color.Black;
            this.lblSubtotal.Location = new System.Drawing.Point(352, 261);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(60, 16);
            this.lblSubtotal.TabIndex = 64;
            this.lblSubtotal.Text = "Subtotal:";
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Location = new System.Drawing.Point(429, 258);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.ReadOnly = true;
            this.txtSubTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubTotal.Size = new System.Drawing.Size(86, 22);
            this.txtSubTotal.TabIndex = 21;
            this.txtSubTotal.Text = "0,0";
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(199, 70);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(48, 16);
            this.lblFecha.TabIndex = 50;
            this.lblFecha.Text = "Fecha:";
            // 
            // txtNombreProd
            // 
            this.txtNombreProd.Enabled = false;
            this.txtNombreProd.Location = new System.Drawing.Point(75, 39);
            this.txtNombreProd.Name = "txtNombreProd";
            this.txtNombreProd.ReadOnly = true;
            this.txtNombreProd.Size = new System.Drawing.Size(346, 22);
            this.txtNombreProd.TabIndex = 14;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(75, 11);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(94, 22);
            this.txtCodigo.TabIndex = 11;
            this.txtCodigo.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            // 
            // lblNombreProd
            // 
            this.lblNombreProd.AutoSize = true;
            this.lblNombreProd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreProd.ForeColor = System.Drawing.Color.Black;
            this.lblNombreProd.Location = new System.Drawing.Point(8, 42);
            this.lblNombreProd.Name = "lblNombreProd";
            this.lblNombreProd.Size = new System.Drawing.Size(57, 16);
            this.lblNombreProd.TabIndex = 58;
            this.lblNombreProd.Text = "Nombre:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.Black;
            this.lblCodigo.Location = new System.Drawing.Point(8, 13);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(57, 16);
            this.lblCodigo.TabIndex = 57;
            this.lblCodigo.Text = "Código:";
            // 
            // lblPrecioUnitario
            // 
            this.lblPrecioUnitario.AutoSize = true;
            this.lblPrecioUnitario.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioUnitario.ForeColor = System.Drawing.Color.Black;
            this.lblPrecioUnitario.Location = new System.Drawing.Point(125, 71);
            this.lblPrecioUnitario.Name = "lblPrecioUnitario";
            this.lblPrecioUnitario.Size = new System.Drawing.Size(93, 16);
            this.lblPrecioUnitario.TabIndex = 52;
            this.lblPrecioUnitario.Text = "Precio Unidad:";
            // 
            // txtPrecioUnitario
            // 
            this.txtPrecioUnitario.Location = new System.Drawing.Point(221, 68);
            this.txtPrecioUnitario.Name = "txtPrecioUnitario";
            this.txtPrecioUnitario.ReadOnly = true;
            this.txtPrecioUnitario.Size = new System.Drawing.Size(80, 22);
            this.txtPrecioUnitario.TabIndex = 16;
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.ForeColor = System.Drawing.Color.Black;
            this.lblCantidad.Location = new System.Drawing.Point(8, 71);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(63, 16);
            this.lblCantidad.TabIndex = 50;
            this.lblCantidad.Text = "Cantidad:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(75, 68);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.Size = new System.Drawing.Size(47, 22);
            this.txtCantidad.TabIndex = 15;
            // 
            // dgvDTFactura
            // 
            this.dgvDTFactura.AllowUserToAddRows = false;
            this.dgvDTFactura.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDTFactura.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDTFactura.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDTFactura.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDTFactura.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDTFactura.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCantidad,
            this.colID,
            this.colNombre,
            this.colPrecioUnitario,
            this.colValor});
            this.dgvDTFactura.Location = new System.Drawing.Point(9, 99);
            this.dgvDTFactura.Name = "dgvDTFactura";
            this.dgvDTFactura.ReadOnly = true;
            this.dgvDTFactura.Size = new System.Drawing.Size(506, 151);
            this.dgvDTFactura.TabIndex = 20;
            // 
            // colCantidad
            // 
            this.colCantidad.HeaderText = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.ReadOnly = true;
            this.colCantidad.Width = 60;
            // 
            // colID
            // 
            this.colID.HeaderText = "Cod";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Width = 50;
            // 
            // colNombre
            // 
            this.colNombre.HeaderText = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.ReadOnly = true;
            this.colNombre.Width = 130;
            // 
            // colPrecioUnitario
            // 
            this.colPrecioUnitario.HeaderText = "Precio Unitario";
            this.colPrecioUnitario.Name = "colPrecioUnitario";
            this.colPrecioUnitario.ReadOnly = true;
            this.colPrecioUnitario.Width = 120;
            // 
            // colValor
            // 
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            // 
            // rbContado
            // 
            this.rbContado.AutoSize = true;
            this.rbContado.Checked = true;
            this.rbContado.Enabled = false;
            this.rbContado.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbContado.ForeColor = System.Drawing.Color.Navy;
            this.rbContado.Location = new System.Drawing.Point(360, 29);
            this.rbContado.Name = "rbContado";
            this.rbContado.Size = new System.Drawing.Size(79, 20);
            this.rbContado.TabIndex = 4;
            this.rbContado.TabStop = true;
            this.rbContado.Text = "Contado";
            this.rbContado.UseVisualStyleBackColor = true;
            this.rbContado.CheckedChanged += new System.EventHandler(this.rbContado_CheckedChanged);
            // 
            // rbCredito
            // 
            this.rbCredito.AutoSize = true;
            this.rbCredito.Enabled = false;
            this.rbCredito.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCredito.ForeColor = System.Drawing.Color.Navy;
            this.rbCredito.Location = new System.Drawing.Point(442, 29);
            this.rbCredito.Name = "rbCredito";
            this.rbCredito.Size = new System.Drawing.Size(72, 20);
            this.rbCredito.TabIndex = 5;
            this.rbCredito.Text = "Crédito";
            this.rbCredito.UseVisualStyleBackColor = true;
            this.rbCredito.CheckedChanged += new System.EventHandler(this.rbCredito_CheckedChanged);
            // 
            // mcFecha
            // 
            this.mcFecha.Location = new System.Drawing.Point(12, 37);
            this.mcFecha.MaxSelectionCount = 1;
            this.mcFecha.Name = "mcFecha";
            this.mcFecha.TabIndex = 0;
            this.mcFecha.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mcFecha_DateChanged);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Image = global::ElevenGUI.Properties.Resources.crossoctagon;
            this.btnCancelar.Location = new System.Drawing.Point(696, 436);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(86, 24);
            this.btnCancelar.TabIndex = 33;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // tcFactura
            // 
            this.tcFactura.Controls.Add(this.tpEncabezado);
            this.tcFactura.Controls.Add(this.tpDetalles);
            this.tcFactura.Location = new System.Drawing.Point(251, 12);
            this.tcFactura.Name = "tcFactura";
            this.tcFactura.SelectedIndex = 0;
            this.tcFactura.Size = new System.Drawing.Size(531, 418);
            this.tcFactura.TabIndex = 2;
            // 
            // tpEncabezado
            // 
            this.tpEncabezado.Controls.Add(this.pnlFacturaAnulada);
            this.tpEncabezado.Controls.Add(this.cbClienteGen);
            this.tpEncabezado.Controls.Add(this.gbEncabezadoCliente);
            this.tpEncabezado.Controls.Add(this.gbEncabezado);
            this.tpEncabezado.Controls.Add(this.lblEncabezado);
            this.tpEncabezado.Controls.Add(this.rbCredito);
            this.tpEncabezado.Controls.Add(this.lblFecha);
            this.tpEncabezado.Controls.Add(this.rbContado);
            this.tpEncabezado.Controls.Add(this.dtpFecha);
            this.tpEncabezado.Controls.Add(this.pnlFacturaNum);
            this.tpEncabezado.Controls.Add(this.lblFacturaNum);
            this.tpEncabezado.Location = new System.Drawing.Point(4, 25);
            this.tpEncabezado.Name = "tpEncabezado";
            this.tpEncabezado.Padding = new System.Windows.Forms.Padding(3);
            this.tpEncabezado.Size = new System.Drawing.Size(523, 389);
            this.tpEncabezado.TabIndex = 0;
            this.tpEncabezado.Text = "Encabezado";
            this.tpEncabezado.UseVisualStyleBackColor = true;
            // 
            // pnlFacturaAnulada
            // 
            this.pnlFacturaAnulada.BackColor = System.Drawing.Color.FloralWhite;
            this.pnlFacturaAnulada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFacturaAnulada.Controls.Add(this.lblFacturaAnulada);
            this.pnlFacturaAnulada.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFacturaAnulada.ForeColor = System.Drawing.Color.Red;
            this.pnlFacturaAnulada.Location = new System.Drawing.Point(170, 26);
            this.pnlFacturaAnulada.Name = "pnlFacturaAnulada";
            this.pnlFacturaAnulada.Size = new System.Drawing.Size(148, 25);
            this.pnlFacturaAnulada.TabIndex = 87;
            this.pnlFacturaAnulada.Visible = false;
            // 
            // lblFacturaAnulada
            // 
            this.lblFacturaAnulada.AutoSize = true;
            this.lblFacturaAnulada.Location = new System.Drawing.Point(7, 3);
            this.lblFacturaAnulada.Name = "lblFacturaAnulada";
            this.lblFacturaAnulada.Size = new System.Drawing.Size(134, 16);
            this.lblFacturaAnulada.TabIndex = 0;
            this.lblFacturaAnulada.Text = "FACTURA ANULADA";
            // 
            // cbClienteGen
            // 
            this.cbClienteGen.AutoSize = true;
            this.cbClienteGen.Checked = true;
            this.cbClienteGen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbClienteGen.Enabled = false;
            this.cbClienteGen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbClienteGen.Location = new System.Drawing.Point(15, 30);
            this.cbClienteGen.Name = "cbClienteGen";
            this.cbClienteGen.Size = new System.Drawing.Size(132, 20);
            this.cbClienteGen.TabIndex = 3;
            this.cbClienteGen.Text = "Cliente genérico";
            this.cbClienteGen.UseVisualStyleBackColor = true;
            this.cbClienteGen.CheckedChanged += new System.EventHandler(this.cbClienteGen_CheckedChanged);
            // 
            // gbEncabezadoCliente
            // 
            this.gbEncabezadoCliente.BackColor = System.Drawing.Color.Transparent;
            this.gbEncabezadoCliente.Controls.Add(this.btnBuscarCliente);
            this.gbEncabezadoCliente.Controls.Add(this.txtCliente);
            this.gbEncabezadoCliente.Controls.Add(this.txtDireccion);
            this.gbEncabezadoCliente.Controls.Add(this.lblCliente);
            this.gbEncabezadoCliente.Controls.Add(this.lblDireccion);
            this.gbEncabezadoCliente.Controls.Add(this.txtCedula);
            this.gbEncabezadoCliente.Controls.Add(this.lblCedula);
            this.gbEncabezadoCliente.Location = new System.Drawing.Point(16, 253);
            this.gbEncabezadoCliente.Name = "gbEncabezadoCliente";
            this.gbEncabezadoCliente.Size = new System.Drawing.Size(492, 115);
            this.gbEncabezadoCliente.TabIndex = 85;
            this.gbEncabezadoCliente.TabStop = false;
            // 
            // btnBuscarCliente
            // 
            this.btnBuscarCliente.Enabled = false;
            this.btnBuscarCliente.Image = global::ElevenGUI.Properties.Resources.binocular;
            this.btnBuscarCliente.Location = new System.Drawing.Point(324, 18);
            this.btnBuscarCliente.Name = "btnBuscarCliente";
            this.btnBuscarCliente.Size = new System.Drawing.Size(33, 25);
            this.btnBuscarCliente.TabIndex = 8;
            this.btnBuscarCliente.UseVisualStyleBackColor = true;
            this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(81, 50);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(402, 22);
            this.txtCliente.TabIndex = 9;
            // 
            // txtDireccion
            // 
            this.txtDireccion.Location = new System.Drawing.Point(81, 80);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.ReadOnly = true;
            this.txtDireccion.Size = new System.Drawing.Size(402, 22);
            this.txtDireccion.TabIndex = 10;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(9, 53);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(52, 16);
            this.lblCliente.TabIndex = 77;
            this.lblCliente.Text = "Cliente:";
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Location = new System.Drawing.Point(9, 83);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(66, 16);
            this.lblDireccion.TabIndex = 78;
            this.lblDireccion.Text = "Dirección:";
            // 
            // txtCedula
            // 
            this.txtCedula.Location = new System.Drawing.Point(81, 19);
            this.txtCedula.Name = "txtCedula";
            this.txtCedula.ReadOnly = true;
            this.txtCedula.Size = new System.Drawing.Size(237, 22);
            this.txtCedula.TabIndex = 7;
            // 
            // lblCedula
            // 
            this.lblCedula.AutoSize = true;
            this.lblCedula.Location = new System.Drawing.Point(9, 22);
            this.lblCedula.Name = "lblCedula";
            this.lblCedula.Size = new System.Drawing.Size(52, 16);
            this.lblCedula.TabIndex = 79;
            this.lblCedula.Text = "Cédula:";
            // 
            // gbEncabezado
            // 
            this.gbEncabezado.Controls.Add(this.lblTels);
            this.gbEncabezado.Controls.Add(this.lblCedJuridica);
            this.gbEncabezado.Controls.Add(this.lblNombreJur);
            this.gbEncabezado.Controls.Add(this.lblNombreEmpr);
            this.gbEncabezado.Location = new System.Drawing.Point(16, 107);
            this.gbEncabezado.Name = "gbEncabezado";
            this.gbEncabezado.Size = new System.Drawing.Size(492, 94);
            this.gbEncabezado.TabIndex = 84;
            this.gbEncabezado.TabStop = false;
            // 
            // lblTels
            // 
            this.lblTels.AutoSize = true;
            this.lblTels.Location = new System.Drawing.Point(9, 68);
            this.lblTels.Name = "lblTels";
            this.lblTels.Size = new System.Drawing.Size(62, 16);
            this.lblTels.TabIndex = 3;
            this.lblTels.Text = "Teléfonos";
            // 
            // lblCedJuridica
            // 
            this.lblCedJuridica.AutoSize = true;
            this.lblCedJuridica.Location = new System.Drawing.Point(9, 50);
            this.lblCedJuridica.Name = "lblCedJuridica";
            this.lblCedJuridica.Size = new System.Drawing.Size(48, 16);
            this.lblCedJuridica.TabIndex = 2;
            this.lblCedJuridica.Text = "Cédula";
            // 
            // lblNombreJur
            // 
            this.lblNombreJur.AutoSize = true;
            this.lblNombreJur.Location = new System.Drawing.Point(9, 32);
            this.lblNombreJur.Name = "lblNombreJur";
            this.lblNombreJur.Size = new System.Drawing.Size(101, 16);
            this.lblNombreJur.TabIndex = 1;
            this.lblNombreJur.Text = "Nombre Jurídico";
            // 
            // lblNombreEmpr
            // 
            this.lblNombreEmpr.AutoSize = true;
            this.lblNombreEmpr.Location = new System.Drawing.Point(9, 14);
            this.lblNombreEmpr.Name = "lblNombreEmpr";
            this.lblNombreEmpr.Size = new System.Drawing.Size(53, 16);
            this.lblNombreEmpr.TabIndex = 0;
            this.lblNombreEmpr.Text = "Nombre";
            // 
            // tpDetalles
            // 
            this.tpDetalles.Controls.Add(this.label1);
            this.tpDetalles.Controls.Add(this.nudDescuento);
            this.tpDetalles.Controls.Add(this.lblCodBarras);
            this.tpDetalles.Controls.Add(this.txtCodBarras);
            this.tpDetalles.Controls.Add(this.btnBuscarProd);
            this.tpDetalles.Controls.Add(this.lblDescProd);
            this.tpDetalles.Controls.Add(this.pnlAnulada2);
            this.tpDetalles.Controls.Add(this.lblPuntos);
            this.tpDetalles.Controls.Add(this.txtNombreProd);
            this.tpDetalles.Controls.Add(this.txtCodigo);
            this.tpDetalles.Controls.Add(this.txtPuntos);
            this.tpDetalles.Controls.Add(this.lblNombreProd);
            this.tpDetalles.Controls.Add(this.txtSubTotal);
            this.tpDetalles.Controls.Add(this.lblCodigo);
            this.tpDetalles.Controls.Add(this.lblPorc);
            this.tpDetalles.Controls.Add(this.lblSubtotal);
            this.tpDetalles.Controls.Add(this.txtDescuento);
            this.tpDetalles.Controls.Add(this.txtIVI);
            this.tpDetalles.Controls.Add(this.cbDescuento);
            this.tpDetalles.Controls.Add(this.txtTotal);
            this.tpDetalles.Controls.Add(this.lblPrecioUnitario);
            this.tpDetalles.Controls.Add(this.txtDescuentoCalcu);
            this.tpDetalles.Controls.Add(this.txtPrecioUnitario);
            this.tpDetalles.Controls.Add(this.lblTotal);
            this.tpDetalles.Controls.Add(this.lblCantidad);
            this.tpDetalles.Controls.Add(this.pnlEntregado);
            this.tpDetalles.Controls.Add(this.txtCantidad);
            this.tpDetalles.Controls.Add(this.cbIVI);
            this.tpDetalles.Controls.Add(this.dgvDTFactura);
            this.tpDetalles.Controls.Add(this.btnQuitar);
            this.tpDetalles.Controls.Add(this.btnAgregar);
            this.tpDetalles.Location = new System.Drawing.Point(4, 25);
            this.tpDetalles.Name = "tpDetalles";
            this.tpDetalles.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetalles.Size = new System.Drawing.Size(523, 389);
            this.tpDetalles.TabIndex = 1;
            this.tpDetalles.Text = "Detalles";
            this.tpDetalles.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(406, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 16);
            this.label1.TabIndex = 95;
            this.label1.Text = "%";
            // 
            // nudDescuento
            // 
            this.nudDescuento.Enabled = false;
            this.nudDescuento.Location = new System.Drawing.Point(348, 68);
            this.nudDescuento.Name = "nudDescuento";
            this.nudDescuento.Size = new System.Drawing.Size(56, 22);
            this.nudDescuento.TabIndex = 94;
            this.nudDescuento.ValueChanged += new System.EventHandler(this.nudDescuento_ValueChanged);
            // 
            // lblCodBarras
            // 
            this.lblCodBarras.AutoSize = true;
            this.lblCodBarras.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodBarras.ForeColor = System.Drawing.Color.Black;
            this.lblCodBarras.Location = new System.Drawing.Point(175, 13);
            this.lblCodBarras.Name = "lblCodBarras";
            this.lblCodBarras.Size = new System.Drawing.Size(112, 16);
            this.lblCodBarras.TabIndex = 93;
            this.lblCodBarras.Text = "Código de Barras:";
            // 
            // txtCodBarras
            // 
            this.txtCodBarras.Location = new System.Drawing.Point(293, 10);
            this.txtCodBarras.Name = "txtCodBarras";
            this.txtCodBarras.ReadOnly = true;
            this.txtCodBarras.Size = new System.Drawing.Size(84, 22);
            this.txtCodBarras.TabIndex = 12;
            this.txtCodBarras.TextChanged += new System.EventHandler(this.txtCodBarras_TextChanged);
            // 
            // btnBuscarProd
            // 
            this.btnBuscarProd.Image = global::ElevenGUI.Properties.Resources.binocular;
            this.btnBuscarProd.Location = new System.Drawing.Point(388, 8);
            this.btnBuscarProd.Name = "btnBuscarProd";
            this.btnBuscarProd.Size = new System.Drawing.Size(33, 25);
            this.btnBuscarProd.TabIndex = 13;
            this.btnBuscarProd.UseVisualStyleBackColor = true;
            this.btnBuscarProd.Click += new System.EventHandler(this.btnBuscarProd_Click);
            // 
            // lblDescProd
            // 
            this.lblDescProd.AutoSize = true;
            this.lblDescProd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescProd.ForeColor = System.Drawing.Color.Black;
            this.lblDescProd.Location = new System.Drawing.Point(304, 71);
            this.lblDescProd.Name = "lblDescProd";
            this.lblDescProd.Size = new System.Drawing.Size(42, 16);
            this.lblDescProd.TabIndex = 90;
            this.lblDescProd.Text = "Desc:";
            // 
            // pnlAnulada2
            // 
            this.pnlAnulada2.BackColor = System.Drawing.Color.FloralWhite;
            this.pnlAnulada2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnulada2.Controls.Add(this.lblAnulada2);
            this.pnlAnulada2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAnulada2.ForeColor = System.Drawing.Color.Red;
            this.pnlAnulada2.Location = new System.Drawing.Point(8, 281);
            this.pnlAnulada2.Name = "pnlAnulada2";
            this.pnlAnulada2.Size = new System.Drawing.Size(148, 25);
            this.pnlAnulada2.TabIndex = 88;
            this.pnlAnulada2.Visible = false;
            // 
            // lblAnulada2
            // 
            this.lblAnulada2.AutoSize = true;
            this.lblAnulada2.Location = new System.Drawing.Point(7, 3);
            this.lblAnulada2.Name = "lblAnulada2";
            this.lblAnulada2.Size = new System.Drawing.Size(134, 16);
            this.lblAnulada2.TabIndex = 0;
            this.lblAnulada2.Text = "FACTURA ANULADA";
            // 
            // btnQuitar
            // 
            this.btnQuitar.Enabled = false;
            this.btnQuitar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuitar.ForeColor = System.Drawing.Color.Black;
            this.btnQuitar.Image = global::ElevenGUI.Properties.Resources.minus;
            this.btnQuitar.Location = new System.Drawing.Point(484, 67);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(31, 24);
            this.btnQuitar.TabIndex = 19;
            this.btnQuitar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuitar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuitar.UseVisualStyleBackColor = true;
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Enabled = false;
            this.btnAgregar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregar.ForeColor = System.Drawing.Color.Black;
            this.btnAgregar.Image = global::ElevenGUI.Properties.Resources.plus;
            this.btnAgregar.Location = new System.Drawing.Point(446, 67);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(34, 24);
            this.btnAgregar.TabIndex = 18;
            this.btnAgregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.Image = global::ElevenGUI.Properties.Resources.disk;
            this.btnGuardar.Location = new System.Drawing.Point(514, 436);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(94, 24);
            this.btnGuardar.TabIndex = 31;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnular.Image = global::ElevenGUI.Properties.Resources.slash;
            this.btnAnular.Location = new System.Drawing.Point(613, 436);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(79, 24);
            this.btnAnular.TabIndex = 32;
            this.btnAnular.Text = "Anular";
            this.btnAnular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnular.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAnular.UseVisualStyleBackColor = true;
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevo.Image = global::ElevenGUI.Properties.Resources.document;
            this.btnNuevo.Location = new System.Drawing.Point(431, 436);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(77, 24);
            this.btnNuevo.TabIndex = 30;
            this.btnNuevo.Text = "Nueva";
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // FrmFacturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 469);
            this.Controls.Add(this.tcFactura);
            this.Controls.Add(this.mcFecha);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnAnular);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.lstFacturas);
            this.Controls.Add(this.lblFacturasDel);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FrmFacturacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Facturación";
            this.Load += new System.EventHandler(this.FrmFacturacion_Load);
            this.pnlFacturaNum.ResumeLayout(false);
            this.pnlFacturaNum.PerformLayout();
            this.pnlEntregado.ResumeLayout(false);
            this.pnlEntregado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDTFactura)).EndInit();
            this.tcFactura.ResumeLayout(false);
            this.tpEncabezado.ResumeLayout(false);
            this.tpEncabezado.PerformLayout();
            this.pnlFacturaAnulada.ResumeLayout(false);
            this.pnlFacturaAnulada.PerformLayout();
            this.gbEncabezadoCliente.ResumeLayout(false);
            this.gbEncabezadoCliente.PerformLayout();
            this.gbEncabezado.ResumeLayout(false);
            this.gbEncabezado.PerformLayout();
            this.tpDetalles.ResumeLayout(false);
            this.tpDetalles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDescuento)).EndInit();
            this.pnlAnulada2.ResumeLayout(false);
            this.pnlAnulada2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFacturasDel;
        private System.Windows.Forms.ListBox lstFacturas;
        private System.Windows.Forms.Label lblFecha;
        /// <summary>
        /// Every positional cell read in this form depends on the column order set up in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvDTFactura;
        private System.Windows.Forms.Label lblPrecioUnitario;
        private System.Windows.Forms.TextBox txtPrecioUnitario;
        private System.Windows.Forms.Label lblCantidad;
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.Button btnAnular;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnQuitar;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.RadioButton rbContado;
        private System.Windows.Forms.RadioButton rbCredito;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.TextBox txtIVI;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.TextBox txtSubTotal;
        private System.Windows.Forms.CheckBox cbIVI;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Panel pnlEntregado;
        private System.Windows.Forms.CheckBox cbEntregado;
        private System.Windows.Forms.Label lblFacturaNum;
        private System.Windows.Forms.Panel pnlFacturaNum;
        /// <summary>
        /// Despite its prefix, this is a Label. It shows "XXXXXX" for an unsaved invoice and the
        /// stored ID for a loaded one.
        /// </summary>
        private System.Windows.Forms.Label txtFacturaNum;
        private System.Windows.Forms.Label lblPorc;
        private System.Windows.Forms.TextBox txtDescuento;
        private System.Windows.Forms.CheckBox cbDescuento;
        /// <summary>
        /// Holds the discount amount in money. The tax and total steps read it from here.
        /// </summary>
        private System.Windows.Forms.TextBox txtDescuentoCalcu;
        /// <summary>
        /// Its SelectionStart is the only date the invoice list is queried by.
        /// </summary>
        private System.Windows.Forms.MonthCalendar mcFecha;
        private System.Windows.Forms.Label lblPuntos;
        /// <summary>
        /// In this form, only limpiar writes to it, resetting it to "0,0".
        /// </summary>
        private System.Windows.Forms.TextBox txtPuntos;
        private System.Windows.Forms.Label lblEntregado;
        private System.Windows.Forms.Label lblEncabezado;
        private System.Windows.Forms.TextBox txtNombreProd;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblNombreProd;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.TabControl tcFactura;
        private System.Windows.Forms.TabPage tpEncabezado;
        private System.Windows.Forms.TabPage tpDetalles;
        private System.Windows.Forms.GroupBox gbEncabezadoCliente;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.TextBox txtCedula;
        private System.Windows.Forms.Label lblCedula;
        private System.Windows.Forms.GroupBox gbEncabezado;
        private System.Windows.Forms.CheckBox cbClienteGen;
        private System.Windows.Forms.Label lblTels;
        private System.Windows.Forms.Label lblCedJuridica;
        private System.Windows.Forms.Label lblNombreJur;
        private System.Windows.Forms.Label lblNombreEmpr;
        private System.Windows.Forms.Panel pnlFacturaAnulada;
        private System.Windows.Forms.Label lblFacturaAnulada;
        /// <summary>
        /// A second void banner, on the details tab, shown and hidden together with
        /// pnlFacturaAnulada.
        /// </summary>
        private System.Windows.Forms.Panel pnlAnulada2;
        private System.Windows.Forms.Label lblAnulada2;
        private System.Windows.Forms.Label lblDescProd;
        private System.Windows.Forms.Button btnBuscarProd;
        private System.Windows.Forms.Button btnBuscarCliente;
        private System.Windows.Forms.Label lblCodBarras;
        private System.Windows.Forms.TextBox txtCodBarras;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// A per-line percentage applied to the unit price before the line is added. It is separate
        /// from txtDescuento, which discounts the whole invoice.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudDescuento;
        #endregion
    }
}
