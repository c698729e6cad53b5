using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ElevenCore;
using ElevenGlobal;

namespace ElevenGUI
{
    public partial class FrmOrdenCompra : Form
    {

        #region Declaraciones

        /// <summary>
        /// Data Table para los Proveedores.
        /// </summary>
        DataTable dtProveedores;
        /// <summary>
        /// Data Table para las Ordenes de Compra.
        /// </summary>
        DataTable dtOrdenesCompra;

        /// <summary>
        /// Buscador para los productos.
        /// </summary>
        GLOBuscador buscador;
        #endregion

        #region Formulario

        /// <summary>
        /// Carga el Formulario para poder utilizar las ordenes de compra.
        /// </summary>
        public FrmOrdenCompra()
        {
            InitializeComponent();
        }

        private void FrmOrdenCompra_Load(object sender, EventArgs e)
        {
            cargarComboBoxProveedores();
            cargarListaOrdenesCompra(); 
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Añade un producto a la lista con todos los productos que tiene la orden de compra.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                // Both values are parsed with the current culture after '.' is swapped for ',', so
                // "12.5" is read as 12,5 only where the culture's decimal separator is a comma.
                // Any parse failure falls to the catch below and no row is added.
                SCMDTOrdenCompra DTOrdenCompra = new SCMDTOrdenCompra(0, int.Parse(Cache.producto.Cells[0].Value.ToString()), int.Parse(txtCantidad.Text), double.Parse(txtPrecioUnitario.Text.Replace('.', ',')));
                // Line value is quantity times unit price, e.g. 3 × 12,50 = 37,50.
                double valor = DTOrdenCompra.Cantidad * DTOrdenCompra.PrecioUnitario;
                // The grid column order is Cantidad, Cod, Nombre, Precio Unitario, Valor (indices
                // 0 to 4). calcularSubTotal reads Cells[4] and btnGuardar_Click reads Cells[0],
                // [1] and [3], so reordering the columns breaks both.
                dgvDTOrdenCompra.Rows.Add(DTOrdenCompra.Cantidad.ToString(), DTOrdenCompra.IdProducto, Cache.producto.Cells[2].Value.ToString(), String.Format("{0:0.00}", DTOrdenCompra.PrecioUnitario), String.Format("{0:0.00}", valor));
                // The order matters: the discount is taken from the subtotal box, the tax from
                // subtotal minus discount, and the total reads all three boxes.
                calcularSubTotal();
                calcularDescuento();
                calcularImpuesto();
                calcularTotal();
            }
            catch (Exception ex)
            {
                GLOMensajeError mensaje = new GLOMensajeError("Error al validar los datos.", "Por favor revise los datos, ya que alguno está en algún formato incorrecto\n\n Mensaje técnico del error: " + ex.Message, "Exception");
                mensaje.ShowDialog();
            }
        }

        /// <summary>
        /// Elimina un producto a la lista con todos los productos que tiene la orden de compra.
        /// </summary>
        private void btnQuitar_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedRows[0] throws ArgumentOutOfRangeException when no row is selected; that
                // is swallowed, so the click then does nothing.
                dgvDTOrdenCompra.Rows.Remove(dgvDTOrdenCompra.SelectedRows[0]);
                calcularSubTotal();
                calcularDescuento();
                calcularImpuesto();
                calcularTotal();
            }
            catch (ArgumentOutOfRangeException) { }
        }

        /// <summary>
        /// Elimina todos los productos a la lista con todos los productos que tiene la orden de compra, para poder seleccionar uno nuevo.
        /// </summary>
        private void cbProveedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is used directly as a row index into dtProveedores, which relies
            // on the combo box being bound to that same table in the same order.
            txtProveedor.Text = dtProveedores.Rows[cbProveedor.SelectedIndex]["Nombre"].ToString();
            // Changing the supplier discards every product line and resets the totals.
            dgvDTOrdenCompra.Rows.Clear();
            txtDescuento.Text = "0,0";
            txtCliente.Text = "";
            txtDireccion.Text = "";
            txtCantidad.Text = "";
            txtPrecioUnitario.Text = "";
            txtSubTotal.Text = "0,0";
            txtIVI.Text = "0,0";
            txtTotal.Text = "0,0";
        }

        /// <summary>
        /// Actualiza los valores de monto del impuesto sobre las ventas, si se elimina la opcion de aplicar impuesto.
        /// </summary>
        private void cbIVI_CheckedChanged(object sender, EventArgs e)
        {
            // calcularImpuesto leaves txtIVI untouched when unchecked, so the tax is zeroed here
            // first or the old amount would stay in the total.
            if (!cbIVI.Checked)
                txtIVI.Text = "0,0";
            calcularSubTotal();
            calcularDescuento();
            calcularImpuesto();
            calcularTotal();
        }

        /// <summary>
        /// Carga la orden de compra seleccionada de la lista de ordenes.
        /// </summary>
        private void lstOrdenesCompra_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Columns used from the order row: 0 id, 2 client, 3 address, 4 date, 5 payment
            // condition, 6 tax flag, 7 received flag, 9 supplier name, 15 discount, 16 tax rate.
            DataRowView temp = (DataRowView)lstOrdenesCompra.SelectedItem;
            txtOrdNum.Text = temp[0].ToString();
            txtProveedor.Text = temp[9].ToString();
            txtCliente.Text = temp[2].ToString();
            txtDireccion.Text = temp[3].ToString();
            dtpFecha.Value = (DateTime)temp[4];

            int tipoCompra = int.Parse(temp[5].ToString());
            if (tipoCompra == 0)
                rbContado.Checked = true;
            else
                rbCredito.Checked = true;

            // The tax flag is stored inverted: 1 means no tax and 0 means tax applied, matching
            // the encoding in btnGuardar_Click. Changing Checked raises cbIVI_CheckedChanged, and
            // the tax is computed again below.
            int IVI = int.Parse(temp[6].ToString());
            if (IVI == 1)
                cbIVI.Checked = false;
            else
                cbIVI.Checked = true;

            int entregado = int.Parse(temp[7].ToString());
            if (entregado == 1)
                cbEntregado.Checked = true;
            else
                cbEntregado.Checked = false;

            dgvDTOrdenCompra.Rows.Clear();
            DataTable DTOrdenCompra = SCMDTOrdenCompra.consultar(int.Parse(temp[0].ToString()));
            // Detail columns used: 1 product id, 2 quantity, 3 unit price, 4 name. Valor is stored
            // here as a double rather than a formatted string.
            foreach (DataRow drTemp in DTOrdenCompra.Rows)
                dgvDTOrdenCompra.Rows.Add(drTemp[2].ToString(), drTemp[1].ToString(), drTemp[4].ToString(), drTemp[3].ToString(), double.Parse(drTemp[2].ToString()) * double.Parse(drTemp[3].ToString()));

            // Setting the text raises txtDescuento_TextChanged, which computes the tax with the
            // configured rate. The calls below then redo it. The box is ticked so the stored
            // discount applies whatever the last new order left in it.
            cbDescuento.Checked = true;
            txtDescuento.Text = temp[15].ToString();
            calcularSubTotal();
            calcularDescuento();
            // Uses the rate saved with the order instead of Configuracion.impuestoVenta, so a
            // loaded order shows the tax at its own stored rate.
            calcularImpuestoFactura(int.Parse(temp[16].ToString()));
            calcularTotal();

        }

        /// <summary>
        /// Actualiza los Impuestos si se cambia el valor del descuento.
        /// </summary>
        private void txtDescuento_TextChanged(object sender, EventArgs e)
        {
            calcularSubTotal();
            calcularDescuento();
            calcularImpuesto();
            calcularTotal();
        }

        /// <summary>
        /// Actualiza los Impuestos si se cambia la casilla de aplicar descuento.
        /// </summary>
        private void cbDescuento_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbDescuento.Checked)
            {
                txtDescuentoCalcu.Text = "0,0";
                txtDescuento.Text = "0,0";
                return;
            }
            calcularSubTotal();
            calcularDescuento();
            calcularImpuesto();
            calcularTotal();
        }

        /// <summary>
        /// Actualiza las ordenes que hay durante una fecha definida.
        /// </summary>
        private void mcOrdenCompra_DateChanged(object sender, DateRangeEventArgs e)
        {
            cargarListaOrdenesCompra();
        }
        #endregion

        #region Botones

        /// <summary>
        /// Habilita la opcion de usarlo para entrarle datos a la nueva orden.
        /// </summary>
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            habilitar();
        }

        /// <summary>
        /// Guarda una nueva orden de compra.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                //Asignacion del tipo de compra
                int tipoCompra = 0;
                // Contado is stored as 0 and Crédito as 1.
                if (rbContado.Checked)
                    tipoCompra = 0;
                else if (rbCredito.Checked)
                    tipoCompra = 1;

                //Asignar si se aplica o no el IVA a la orden
                int IVI = 0;
                // Stored inverted: 0 means tax applied and 1 means no tax.
                if (cbIVI.Checked)
                    IVI = 0;
                else
                    IVI = 1;

                // Asignar si la orden ya fue recibida.
                int entregado = 0;
                if (cbEntregado.Checked)
                    entregado = 1;
                else
                    entregado = 0;

                // The detail rows go to SCMOrdenCompra as a table of IdProducto (Int32), Cantidad
                // (Int32) and PrecioUnitario (Double).
                DataTable dtDTOrdenCompra = new DataTable("11DTORDENCOMPRA");
                DataColumn dcDTOrdenCompraCol = new DataColumn("IdProducto");
                dcDTOrdenCompraCol.DataType = System.Type.GetType("System.Int32");
                dtDTOrdenCompra.Columns.Add(dcDTOrdenCompraCol);
                dcDTOrdenCompraCol = new DataColumn("Cantidad");
                dcDTOrdenCompraCol.DataType = System.Type.GetType("System.Int32");
                dtDTOrdenCompra.Columns.Add(dcDTOrdenCompraCol);
                dcDTOrdenCompraCol = new DataColumn("PrecioUnitario");
                dcDTOrdenCompraCol.DataType = System.Type.GetType("System.Double");
                dtDTOrdenCompra.Columns.Add(dcDTOrdenCompraCol);

                foreach (DataGridViewRow temp in dgvDTOrdenCompra.Rows)
                {
                    DataRow drTemp = dtDTOrdenCompra.NewRow();
                    drTemp["IdProducto"] = int.Parse(temp.Cells[1].Value.ToString());
                    drTemp["Cantidad"] = int.Parse(temp.Cells[0].Value.ToString());
                    // The price is re-read from the grid's "0.00" text, so the saved price is the
                    // two-decimal display value, e.g. 12,345 is saved as 12,35.
                    drTemp["PrecioUnitario"] = double.Parse(temp.Cells[3].Value.ToString());
                    dtDTOrdenCompra.Rows.Add(drTemp);
                }

                double Descuento;
                if (cbDescuento.Checked)
                {
                    // Both a non-numeric value and one outside 0 to 100 (inclusive) end in the
                    // FormatException handler below.
                    Descuento = double.Parse(txtDescuento.Text);
                    if (Descuento < 0 || Descuento > 100)
                        throw new FormatException("El descuento debe estar entre 0 y 100");
                }
                else
                    Descuento = 0;

                // The date comes from the picker and the time of day from the clock at save time,
                // e.g. a picked day saved at 14:32:10.500 keeps that day with that time.
                DateTime Fecha = new DateTime(dtpFecha.Value.Year, dtpFecha.Value.Month, dtpFecha.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);

                // An id of 0 is passed for the new order.
                SCMOrdenCompra OrdenCompra = new SCMOrdenCompra(0, int.Parse(cbProveedor.SelectedValue.ToString()), txtCliente.Text, txtDireccion.Text, Fecha, tipoCompra, IVI, entregado, Descuento, dtDTOrdenCompra);

                // On false, the detail shown to the user comes from Cache.ErrorActual.
                if (OrdenCompra.insertar())
                {
                    GLOMensajeAceptar mensaje = new GLOMensajeAceptar("Órden insertada correctamente.");
                    mensaje.ShowDialog();
                    inhabilitar();
                    cargarListaOrdenesCompra();
                }
                else
                {
                    GLOMensajeError mensaje = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la base de datos o ocurriera un error en el sistema.\n\n Mensaje técnico del error: " + Cache.ErrorActual, "SqlException");
                    mensaje.ShowDialog();
                }

            }
            catch (NullReferenceException ex)
            {
                GLOMensajeError mensaje = new GLOMensajeError("Error de validación", "Debe ingresar productos en la orden que desea guardar.\n\n Mensaje técnico del error: " + ex.Message, "NullReferenceException");
                mensaje.ShowDialog();
            }
            catch (ValidadorException ex)
            {
                GLOMensajeError mensaje = new GLOMensajeError("Error de validación", "Debe ingresar productos en la orden que desea guardar.\n\n Mensaje técnico del error: " + ex.Message, "ValidadorException");
                mensaje.ShowDialog();
            }
            catch (FormatException ex)
            {
                GLOMensajeError mensaje = new GLOMensajeError("No se eligió un cliente.", "Si eligió descuento, ¿puso un valor de descuento entre 0 y 100?.\n\n Mensaje técnico del error: " + ex.Message, "FormatException");
                mensaje.ShowDialog();

            }
        }

        /// <summary>
        /// Elimina la orden. Utilizarlo en caso de haberse equivocado con alguna orden.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ADVERTENCIA: Posible corrupción en los datos.\n\nUsted está por eliminar una orden de compra. El sistema permite eliminar órdenes de compra en caso de haber ingresado órdenes con información errónea. Si la órden fue ingresada hace horas o días es posible que la cantidad de inventario que aumentó se haya gastado por lo cual si la borra es posible que le aparezcan números negativos.\n\nSi le aparecen números negativos debrá añadir una órden de compra que agregue esos artículos faltantes.\n\n¿Desea eliminar la órden de compra?", "Eliminar Órden de Compra", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // SelectedItem is null when no order is chosen, and the cast then leads to the
                    // NullReferenceException handled below.
                    DataRowView temp = (DataRowView)lstOrdenesCompra.SelectedItem;
                    SCMOrdenCompra OrdenCompra = new SCMOrdenCompra();
                    OrdenCompra.IdOrdenCompra = int.Parse(temp[0].ToString());
                    if (OrdenCompra.eliminar())
                    {
                        GLOMensajeAceptar mensaje = new GLOMensajeAceptar("Se ha eliminado la órden.");
                        mensaje.ShowDialog();
                        inhabilitar();
                        cargarListaOrdenesCompra();
                    }
                    else
                    {
                        GLOMensajeError mensaje = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la base de datos o ocurriera un error en el sistema.\n\n Mensaje técnico del error: " + Cache.ErrorActual, "SqlException");
                        mensaje.ShowDialog();
                    }
                }
                catch (NullReferenceException ex)
                {
                    GLOMensajeError mensaje = new GLOMensajeError("Error de validación", "No ha escogido una orden para eliminar.\n\n Mensaje técnico del error: " + ex.Message, "NullReferenceException");
                    mensaje.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Inhabilita la opcion de usarlo para entrarle datos a la nueva orden.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            inhabilitar();
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Carga en la lista, las ordenes durante una fecha determinada.
        /// </summary>
        private void cargarListaOrdenesCompra()
        {
            try
            {
                // The calendar allows one selected day only (MaxSelectionCount = 1), so only
                // orders of SelectionStart's date are listed. On a caught exception the list keeps
                // its previous content.
                dtOrdenesCompra = SCMOrdenCompra.consultarXFecha(mcOrdenCompra.SelectionStart);
                lstOrdenesCompra.DataSource = dtOrdenesCompra;
                lstOrdenesCompra.DisplayMember = "Fecha";
                lstOrdenesCompra.ValueMember = "IdOrdenCompra";
            }
            catch (FormatException) { }
            catch (NullReferenceException) { }
        }

        /// <summary>
        /// Carga en el combobox los proveedores que existen.
        /// </summary>
        private void cargarComboBoxProveedores()
        {
            // dtProveedores must be assigned before DataSource is set, because binding raises
            // cbProveedor_SelectedIndexChanged, which indexes into it.
            dtProveedores = SCMProveedor.consultar();
            cbProveedor.DataSource = dtProveedores;
            cbProveedor.DisplayMember = "Nombre";
            cbProveedor.ValueMember = "IdProveedor";
        }

        /// <summary>
        /// Actualiza el cálculo del subtotal, para verificar los cambios realizados.
        /// </summary>
        private void calcularSubTotal()
        {
            double subTotal = 0;
            foreach (DataGridViewRow temp in dgvDTOrdenCompra.Rows)
                subTotal += double.Parse(temp.Cells[4].Value.ToString());
            // The text boxes hold the running state: later steps parse these formatted values back
            // rather than keeping numbers.
            txtSubTotal.Text = String.Format("{0:0.00}", subTotal);
        }

        /// <summary>
        /// Actualiza el cálculo del descuento, para verificar los cambios realizados.
        /// </summary>
        private void calcularDescuento()
        {
            if (cbDescuento.Checked)
            {
                try
                {
                    txtDescuento.ForeColor = Color.Black;
                    // Reset before parsing so an unreadable percentage leaves a zero discount
                    // instead of the previous amount. The red text marks the bad input.
                    txtDescuentoCalcu.Text = "0,0";
                    double subTotal = double.Parse(txtSubTotal.Text);
                    double temp = double.Parse(txtDescuento.Text);
                    // E.g. a subtotal of 200,00 at 10 gives 20,00.
                    txtDescuentoCalcu.Text = String.Format("{0:0.00}", (subTotal * temp / 100));
                }
                catch (FormatException)
                {
                    txtDescuento.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Actualiza el cálculo de los impuestos, para verificar los cambios realizados.
        /// </summary>
        private void calcularImpuesto()
        {
            // When unchecked the box keeps its value; callers zero it beforehand.
            if (cbIVI.Checked)
            {
                double subTotal = double.Parse(txtSubTotal.Text);
                double desc = double.Parse(txtDescuentoCalcu.Text);
                // Tax applies after the discount, e.g. (200,00 − 20,00) at a rate of 10 gives
                // 18,00.
                txtIVI.Text = String.Format("{0:0.00}", ((subTotal - desc) * ElevenGlobal.Configuracion.impuestoVenta / 100d));
            }
        }

        /// <summary>
        /// Actualiza el cálculo de los impuestos, por medio de la orden, para verificar los cambios realizados.
        /// </summary>
        private void calcularImpuestoFactura(int ImpuestoFactura)
        {
            if (cbIVI.Checked)
            {
                double subTotal = double.Parse(txtSubTotal.Text);
                double desc = double.Parse(txtDescuentoCalcu.Text);
                txtIVI.Text = String.Format("{0:0.00}", ((subTotal - desc) * ImpuestoFactura / 100d));
            }
        }

        /// <summary>
        /// Actualiza el cálculo del total de la orden, para verificar los cambios realizados.
        /// </summary>
        private void calcularTotal()
        {
            double subTotal = double.Parse(txtSubTotal.Text);
            double iva = double.Parse(txtIVI.Text);
            double disc = double.Parse(txtDescuentoCalcu.Text);
            // E.g. 200,00 − 20,00 + 18,00 = 198,00.
            txtTotal.Text = String.Format("{0:0.00}", subTotal - disc + iva);
        }

        /// <summary>
        /// Especifica qué parte del formulario tiene que habilitar para crear una nueva orden.
        /// </summary>
        private void habilitar()
        {
            #region Seccion listas
            // The calendar and order list are locked while editing, so choosing a saved order
            // cannot overwrite the order being entered.
            mcOrdenCompra.Enabled = false;
            lstOrdenesCompra.Enabled = false;
            #endregion

            #region Seccion Valores
            rbContado.Checked = true;
            txtDescuento.Text = "0,0";
            txtDescuento.ReadOnly = false;
            cbDescuento.Enabled = true;
            txtOrdNum.Text = "XXXXXX";
            txtCliente.Text = "";
            txtDireccion.Text = "";
            txtCantidad.Text = "";
            txtPrecioUnitario.Text = "";
            txtSubTotal.Text = "0,0";
            txtIVI.Text = "0,0";
            txtTotal.Text = "0,0";
            dgvDTOrdenCompra.Rows.Clear();
            #endregion

            #region Seccion Elementos Activados
            lstOrdenesCompra.Enabled = false;
            btnBuscarProd.Enabled = true;
            txtCliente.ReadOnly = false;
            txtDireccion.ReadOnly = false;
            dtpFecha.Enabled = true;
            rbContado.Enabled = true;
            rbCredito.Enabled = true;
            btnAgregar.Enabled = true;
            btnQuitar.Enabled = true;
            cbIVI.Enabled = true;
            cbEntregado.Enabled = true;
            txtCantidad.ReadOnly = false;
            txtPrecioUnitario.ReadOnly = false;
            btnNuevo.Enabled = false;
            btnGuardar.Enabled = true;
            btnEliminar.Enabled = false;
            btnCancelar.Enabled = true;
            #endregion

        }

        /// <summary>
        /// Especifica qué parte del formulario tiene que inhabilitar para no crear una nueva orden.
        /// </summary>
        private void inhabilitar()
        {
            #region Seccion Elementos
            mcOrdenCompra.Enabled = true;
            lstOrdenesCompra.Enabled = true;
            #endregion

            #region Seccion Valores
            dgvDTOrdenCompra.Rows.Clear();
            lstOrdenesCompra.Enabled = true;
            #endregion

            #region Seccion elementos desactivados
            txtCliente.ReadOnly = true;
            txtDireccion.ReadOnly = true;
            dtpFecha.Enabled = false;
            rbContado.Enabled = false;
            rbCredito.Enabled = false;
            btnAgregar.Enabled = false;
            btnQuitar.Enabled = false;
            cbIVI.Enabled = false;
            cbEntregado.Enabled = false;
            txtCantidad.ReadOnly = true;
            txtPrecioUnitario.ReadOnly = true;
            // Setting this text raises txtDescuento_TextChanged, which recalculates from the grid
            // emptied above.
            txtDescuento.Text = "0,0";
            txtDescuento.ReadOnly = true;
            cbDescuento.Enabled = false;
            btnBuscarProd.Enabled = false;
            #endregion

            #region Seccion Valores
            txtCliente.Text = "";
            txtDireccion.Text = "";
            txtCantidad.Text = "";
            txtPrecioUnitario.Text = "";
            txtSubTotal.Text = "0,0";
            txtIVI.Text = "0,0";
            txtTotal.Text = "0,0";
            #endregion

            #region Seccion Elementos Activados

            btnNuevo.Enabled = true;
            btnGuardar.Enabled = false;
            btnEliminar.Enabled = true;
            btnCancelar.Enabled = false;
            #endregion
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Funcion que carga el buscador para buscar los productos.
        /// </summary>
        private void btnBuscarProd_Click(object sender, EventArgs e)
        {
            buscador = new GLOBuscador();
            buscador.Entidad = (int)TipoEntidad.PRODUCTOS;
            // The handler is attached before ShowDialog so that it runs when the search dialog
            // closes. The chosen product is then read from Cache.producto.
            buscador.FormClosed += new FormClosedEventHandler(buscadorProd_Closed);
            buscador.ShowDialog();

        }
        /// <summary>
        /// Funcion que Se ejecuta al cerrar el Form del Buscador.
        /// </summary>
        private void buscadorProd_Closed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A NullReferenceException here is swallowed, leaving the product fields as they
                // were.
                cargarInfoProducto(Cache.producto.Cells[0].Value.ToString());
            }
            catch (NullReferenceException) { }
        }

        /// <summary>
        /// Funcion que Carga la Informacion del Producto Seleccionado.
        /// </summary>
        private void cargarInfoProducto(string IdProducto)
        {
            try
            {

                // Cleared first so a failed lookup leaves the fields empty rather than showing the
                // previous product.
                txtNombreProd.Text = "";
                txtPrecioUnitario.Text = "";
                txtPrecioUnitario.ReadOnly = false;
                DataTable consulta = SCMProducto.consultarXID(int.Parse(IdProducto));
                // Rows[0] throws IndexOutOfRangeException when the lookup returns no rows; that is
                // caught below.
                DataRow filatemp = consulta.Rows[0];
                txtNombreProd.Text = filatemp["Nombre"].ToString();
                consulta = SCMPrecioVenta.consultarPrecioVentaMAX(int.Parse(filatemp["IdProducto"].ToString()));
                filatemp = consulta.Rows[0];
                // The price is filled from consultarPrecioVentaMAX and stays editable, since
                // ReadOnly was cleared above.
                txtPrecioUnitario.Text = filatemp["PrecioVenta"].ToString();

            }
            catch (FormatException) { }
            catch (IndexOutOfRangeException) { }
            catch (NullReferenceException) { }
        }
        #endregion
    }
}
