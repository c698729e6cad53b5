/*
 * Manages supplier purchase orders in a Windows form with two modes: browsing the orders of the
 * day picked on the calendar, and composing a new order. Loading fills the supplier, category,
 * subcategory and product lists in cascade, then the day's orders. Picking an order copies its
 * header fields by column position and its detail lines into the grid. While composing, each added
 * or removed line runs a fixed chain of subtotal, discount, tax and total, where each step parses
 * the text box the step before it wrote. Saving packs the grid into a DataTable for the order
 * object's insert, and habilitar and inhabilitar switch the controls between the two modes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Eleven.GUI.Properties;
using ElevenCore;
using ElevenGlobal;

namespace Eleven.GUI
{
    public partial class FrmOrdenCompra : Form
    {
        /// <summary>
        /// Backs the provider combo; cbProveedor_SelectedIndexChanged reads the name from the row
        /// at the combo's index, so the table and the combo must keep the same row order.
        /// </summary>
        private DataTable dtProveedores;
        /// <summary>
        /// Bound to cbProducto; btnAgregar_Click reads the product id and name from the row at the
        /// combo's SelectedIndex, so this must remain the table the combo is bound to.
        /// </summary>
        private DataTable dtProductos;
        /// <summary>
        /// Holds the orders of the selected calendar day; its rows are the DataRowView items that
        /// the list box hands to the selection and delete handlers.
        /// </summary>
        private DataTable dtOrdenesCompra;
        private DataTable dtCategorias;
        private DataTable dtSubcategorias;

        public FrmOrdenCompra()
        {
           InitializeComponent();
        }

        #region  Métodos animados por el usuario
        private void FrmOrdenCompra_Load(object sender, EventArgs e)
        {
            // Order matters: the category, subcategory and product loaders each read the
            // SelectedValue of the combo filled just before them, and the order list reads the
            // calendar's date.
            cargarComboBoxProveedores();
            cargarComboBoxCat();
            cargarComboBoxSubCat();
            cargarComboBoxProductos();
            cargarListaOrdenesCompra();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                // Detail id 0, product id from the combo's value, and quantity and price parsed
                // from the text boxes. Any dot in the price becomes a comma before parsing, so
                // 12.50 is parsed as 12,50. A parse failure or a missing selection falls to the
                // catch, which shows a generic message and adds no row.
                SCMDTOrdenCompra dTOrdenCompra = new SCMDTOrdenCompra(0, int.Parse(cbProducto.SelectedValue.ToString()), int.Parse(txtCantidad.Text), double.Parse(txtPrecioUnitario.Text.Replace('.', ',')));
                // Line value is quantity times unit price, e.g. 3 × 12.50 = 37.50; it is stored in
                // the grid as text with two decimals.
                double valor = dTOrdenCompra.Cantidad * dTOrdenCompra.PrecioUnitario;
                dgvDTOrdenCompra.Rows.Add(dTOrdenCompra.Cantidad.ToString(), dtProductos.Rows[cbProducto.SelectedIndex]["IdProducto"].ToString(), dtProductos.Rows[cbProducto.SelectedIndex]["Nombre"].ToString(), string.Format("{0:0.00}", dTOrdenCompra.PrecioUnitario), string.Format("{0:0.00}", valor));

                // The four steps run in this order because each parses text written by the one
                // before: discount reads the subtotal, tax reads subtotal and discount, and total
                // reads all three.
                calcularSubTotal();
                calcularDescuento();
                calcularImpuesto();
                calcularTotal();
            }
            catch (System.Exception)
            {
                MessageBox.Show("Error de Validación");
            }
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, SelectedRows is empty and indexing it throws
                // ArgumentOutOfRangeException; the catch below then ignores the click without
                // recalculating.
                dgvDTOrdenCompra.Rows.Remove(dgvDTOrdenCompra.SelectedRows[0]);
                calcularSubTotal();
                calcularDescuento();
                calcularImpuesto();
                calcularTotal();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }

        private void cbProveedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The header name comes from the provider row at the same index as the combo
            // selection.
            txtProveedor.Text = dtProveedores.Rows[cbProveedor.SelectedIndex]["Nombre"].ToString();

            //Esto lo hago porque si estoy cambiando proveedor, es probable que inconcientemente ya metí productos
            //y eso podría producir órdenes de compra "amarradas" a más de un proveedor y eso es incorrecto.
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

        private void cbIVI_CheckedChanged(object sender, EventArgs e)
        {
            // calcularImpuesto writes nothing while the box is unchecked, so the tax is zeroed
            // here first and the total then leaves it out. When checked, the chain recomputes tax
            // at the configured rate.
            if (cbIVI.Checked == false)
            {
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

        private void lstOrdenesCompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are DataRowView rows of dtOrdenesCompra. A null selection, as with an empty
            // list, leaves the form unchanged.
            DataRowView seleccionada = (DataRowView)lstOrdenesCompra.SelectedItem;
            if (seleccionada == null)
            {
                return;
            }
            // Columns are read by position from the rows consultarXFecha returns: 0 is the order
            // id, 9 goes to the provider box, 2 and 3 to client and address, 4 is the date, 5 the
            // payment type, 6 the tax rate, 7 the received flag and 15 the discount.
            txtOrdNum.Text = seleccionada[0].ToString();
            txtProveedor.Text = seleccionada[9].ToString();
            txtCliente.Text = seleccionada[2].ToString();
            txtDireccion.Text = seleccionada[3].ToString();
            dtpFecha.Value = (DateTime)seleccionada[4];

            // Payment type 0 selects cash; any other value selects credit.
            int tipoPago = int.Parse(seleccionada[5].ToString());
            if (tipoPago == 0)
            {
                rbContado.Checked = true;
            }
            else
            {
                rbCredito.Checked = true;
            }
            // The stored value is the rate saved with the order, and zero when no tax was charged;
            // it is kept for calcularImpuestoFactura below.
            int ImpuestoFactura = int.Parse(seleccionada[6].ToString());
            if (ImpuestoFactura == 0)
            {
                cbIVI.Checked = false;
            }
            else
            {
                cbIVI.Checked = true;
            }
            // Only 1 marks the order as received; any other value clears the box.
            int Entregado = int.Parse(seleccionada[7].ToString());
            if (Entregado == 1)
            {
                cbEntregado.Checked = true;
            }
            else
            {
                cbEntregado.Checked = false;
            }

            dgvDTOrdenCompra.Rows.Clear();
            // Detail rows are read by position: 1 is the product id, 2 the quantity, 3 the unit
            // price and 4 the name.
            DataTable dtDTOrdenCompra = SCMDTOrdenCompra.consultar(int.Parse(seleccionada[0].ToString()));
            foreach (DataRow row in dtDTOrdenCompra.Rows)
            {
                // The fifth cell gets the line value as an unformatted double, e.g. 2 × 7.5 = 15;
                // calcularSubTotal still reads it through its text.
                dgvDTOrdenCompra.Rows.Add(row[2].ToString(), row[1].ToString(), row[4].ToString(), row[3].ToString(), double.Parse(row[2].ToString()) * double.Parse(row[3].ToString()));
            }
            // This fires txtDescuento_TextChanged, which computes tax with the current configured
            // rate. calcularImpuestoFactura must run after it so the rate saved with the order
            // wins. The box is ticked so the stored discount applies whatever the last new order
            // left in it.
            cbDescuento.Checked = true;
            txtDescuento.Text = seleccionada[15].ToString();
            calcularSubTotal();
            calcularDescuento();
            calcularImpuestoFactura(ImpuestoFactura);
            calcularTotal();
        }

        private void txtDescuento_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to the percentage text, including resets to 0,0 done in code. A
            // non-numeric entry turns the text red and leaves the discount amount at 0,0.
            calcularSubTotal();
            calcularDescuento();
            calcularImpuesto();
            calcularTotal();
        }

        private void cbDescuento_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDescuento.Checked == false)
            {
                // calcularDescuento writes nothing while the box is unchecked, so the computed
                // amount is cleared here directly, before the text change recalculates tax and
                // total.
                txtDescuentoCalcu.Text = "0,0";
                txtDescuento.Text = "0,0";
            }
            else
            {
                // Re-ticking applies whatever percentage is in the box to the current subtotal.
                calcularSubTotal();
                calcularDescuento();
                calcularImpuesto();
                calcularTotal();
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            habilitar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Cash maps to 0 and credit to 1, the same codes the selection handler reads back.
                int tipoPago = 0;
                if (rbContado.Checked == true)
                {
                    tipoPago = 0;
                }
                else if (rbCredito.Checked == true)
                {
                    tipoPago = 1;
                }

                int ImpuestoVenta = 0;
                if (cbIVI.Checked == true)
                {
                    // The order stores the rate itself rather than a yes/no flag, and
                    // calcularImpuestoFactura uses that stored rate when the order is shown later.
                    ImpuestoVenta = Configuracion.impuestoVenta;
                }
                else
                {
                    ImpuestoVenta = 0;
                }

                int Entregado = 0;
                if (cbEntregado.Checked == true)
                {
                    Entregado = 1;
                }
                else
                {
                    Entregado = 0;
                }

                // Detail lines reach the order as a typed table of product id, quantity and unit
                // price, copied from grid columns 1, 0 and 3; the line value in column 4 is left
                // out.
                DataTable dTOrdenCompra = new DataTable("11DTORDENCOMPRA");
                DataColumn dataColumn;

                dataColumn = new DataColumn("IdProducto");
                dataColumn.DataType = System.Type.GetType("System.Int32");
                dTOrdenCompra.Columns.Add(dataColumn);

                dataColumn = new DataColumn("Cantidad");
                dataColumn.DataType = System.Type.GetType("System.Int32");
                dTOrdenCompra.Columns.Add(dataColumn);

                dataColumn = new DataColumn("PrecioUnitario");
                dataColumn.DataType = System.Type.GetType("System.Double");
                dTOrdenCompra.Columns.Add(dataColumn);

                foreach (DataGridViewRow row in dgvDTOrdenCompra.Rows)
                {
                    DataRow dr = dTOrdenCompra.NewRow();
                    dr["IdProducto"] = int.Parse(row.Cells[1].Value.ToString());
                    dr["Cantidad"] = int.Parse(row.Cells[0].Value.ToString());
                    // Prices were written with two decimals by btnAgregar_Click, so this parse
                    // depends on the current culture's decimal separator.
                    dr["PrecioUnitario"] = double.Parse(row.Cells[3].Value.ToString());
                    dTOrdenCompra.Rows.Add(dr);
                }

                double RealDescuento;
                if (cbDescuento.Checked == true)
                {
                    // The percentage must lie from 0 to 100. Values outside that range are raised
                    // as FormatException, so the same catch that handles non-numeric text reports
                    // them.
                    RealDescuento = double.Parse(txtDescuento.Text);
                    if ((RealDescuento < 0) || (RealDescuento > 100))
                    {
                        throw new FormatException("El descuento debe estar entre 0 y 100");
                    }
                }
                else
                {
                    RealDescuento = 0;
                }


                // Keeps the day chosen in the picker but takes the hour, minute, second and
                // millisecond from the current clock.
                DateTime ordFecha = new DateTime(dtpFecha.Value.Year, dtpFecha.Value.Month, dtpFecha.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                
                // Id 0 is passed; the supplier id comes from the top combo's value, not from the
                // header text box.
                SCMOrdenCompra ordenCompra = new SCMOrdenCompra(0, int.Parse(cbProveedor.SelectedValue.ToString()), txtCliente.Text, txtDireccion.Text, ordFecha, tipoPago, ImpuestoVenta, Entregado, RealDescuento, dTOrdenCompra);

                if (ordenCompra.insertar() == true)
                {
                    MessageBox.Show("Órden insertada correctamente.");
                    // On success the form returns to browse mode and reloads the list, so the new
                    // order appears if it falls on the calendar's selected day.
                    inhabilitar();
                    cargarListaOrdenesCompra();
                }
                else
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }
            catch (NullReferenceException)
            {
                MessageBox.Show("ERROR: Debe ingresar productos en la orden que desea guardar.");
            }
            catch (FormatException)
            {
                MessageBox.Show("ERROR: Si eligió descuento, ¿puso un valor de descuento entre 0 y 100?.");
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ADVERTENCIA: Posible corrupción en los datos.\n\nUsted está por eliminar una orden de compra. El sistema permite eliminar órdenes de compra en caso de haber ingresado órdenes con información errónea. Si la órden fue ingresada hace horas o días es posible que la cantidad de inventario que aumentó se haya gastado por lo cual si la borra es posible que le aparezcan números negativos.\n\nSi le aparecen números negativos debrá añadir una órden de compra que agregue esos artículos faltantes.\n\n¿Desea eliminar la órden de compra?", "Eliminar Órden de Compra", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The confirmation is asked before the selection is checked; with nothing
                // selected, a Yes answer does nothing.
                DataRowView seleccionada = (DataRowView)lstOrdenesCompra.SelectedItem;
                if (seleccionada == null)
                {
                    return;
                }
                SCMOrdenCompra ord = new SCMOrdenCompra();
                // Only the id is set before eliminar is called on an otherwise empty order object.
                ord.IdOrdenCompra = int.Parse(seleccionada[0].ToString());
                if (ord.eliminar() == true)
                {
                    MessageBox.Show("Se ha eliminado la órden");
                    inhabilitar();
                    cargarListaOrdenesCompra();
                }
                else
                {
                    MessageBox.Show("Error grave al conectar con la base de datos");
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            inhabilitar();
        }

        private void mcOrdenCompra_DateChanged(object sender, DateRangeEventArgs e)
        {
            cargarListaOrdenesCompra();
        }

        #endregion

        #region Lógica del formulario
        private void cargarListaOrdenesCompra()
        {
            try
            {
                // MaxSelectionCount is 1, so SelectionStart is the single day whose orders are
                // listed. Rebinding can raise the list's selection handler, which fills the detail
                // pane with the selected order.
                dtOrdenesCompra = SCMOrdenCompra.consultarXFecha(mcOrdenCompra.SelectionStart);
                lstOrdenesCompra.DataSource = dtOrdenesCompra;
                lstOrdenesCompra.DisplayMember = "Fecha";
                lstOrdenesCompra.ValueMember = "IdOrdenCompra";
            }
            catch (FormatException)
            {

            }
            catch (NullReferenceException)
            {
            }
        }

        private void cargarComboBoxProveedores()
        {
            // Unlike the other loaders this one has no catch, so an exception here leaves the Load
            // handler before the remaining loaders run.
            dtProveedores = SCMProveedor.consultar();
            cbProveedor.DataSource = dtProveedores;
            cbProveedor.DisplayMember = "Nombre";
            cbProveedor.ValueMember = "IdProveedor";
        }

        private void cargarComboBoxCat()
        {
            try
            {
                dtCategorias= SCMCategoria.consultar();
                cbCat.DataSource = dtCategorias;
                cbCat.DisplayMember = "Nombre";
                cbCat.ValueMember = "IdCategoria";
            }
            catch (FormatException)
            {

            }
            catch (NullReferenceException)
            {
            }
        }

        private void cargarComboBoxSubCat()
        {
            try
            {
                // Subcategories are fetched for the selected category id. When the category list
                // is empty, SelectedValue is null, and the catch keeps the previous subcategory
                // list.
                dtSubcategorias = SCMSubcategoria.consultar(int.Parse(cbCat.SelectedValue.ToString()));
                cbSubcat.DataSource = dtSubcategorias;
                cbSubcat.DisplayMember = "Nombre";
                cbSubcat.ValueMember = "IdSubcategoria";
            }
            catch (FormatException)
            {
                
            }
            catch (NullReferenceException)
            {
            }

        }

        private void cargarComboBoxProductos()
        {
            try
            {
                // Products are fetched for the selected subcategory, and dtProductos is replaced
                // along with the combo's source. A null or unparseable selection keeps the
                // previous list.
                dtProductos = SCMProducto.consultarXSubcategoria(int.Parse(cbSubcat.SelectedValue.ToString()));
                cbProducto.DataSource = dtProductos;
                cbProducto.DisplayMember = "Nombre";
                cbProducto.ValueMember = "IdProducto";
            }
            catch (FormatException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

        private void cbSubcat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a subcategory refills the product combo, which also swaps the dtProductos
            // table that btnAgregar_Click reads.
            cargarComboBoxProductos();
        }

        private void cbCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a category refills the subcategories; the products are refreshed through
            // cbSubcat's own handler when its selection changes.
            cargarComboBoxSubCat();
        }

        private void calcularSubTotal()
        {
            double subtotal = 0;
            foreach (DataGridViewRow row in dgvDTOrdenCompra.Rows)
            {
                // Sums the value column through its text, so both the formatted strings from
                // btnAgregar_Click and the raw doubles from a loaded order are read. An empty grid
                // gives 0.00.
                subtotal += double.Parse(row.Cells[4].Value.ToString());
            }
            this.txtSubTotal.Text = string.Format("{0:0.00}", subtotal);
        }

        private void calcularDescuento()
        {
            if (cbDescuento.Checked == true)
            {
                try
                {
                    txtDescuento.ForeColor = Color.Black;
                    // The amount is reset before parsing so a bad percentage leaves 0,0 rather
                    // than the last amount; e.g. a subtotal of 200 at 10 percent gives 20.00.
                    this.txtDescuentoCalcu.Text = "0,0";
                    double subTotal = double.Parse(this.txtSubTotal.Text);
                    double descuento = double.Parse(this.txtDescuento.Text);
                    this.txtDescuentoCalcu.Text = string.Format("{0:0.00}", (subTotal * descuento / 100));
                }
                catch (FormatException)
                {
                    txtDescuento.ForeColor = Color.Red;
                }
            }
        }

        private void calcularImpuesto()
        {
            if (cbIVI.Checked == true)
            {
                double subTotal = double.Parse(this.txtSubTotal.Text);
                double descuentoCalcu = double.Parse(this.txtDescuentoCalcu.Text);
                // Tax is charged on the subtotal after discount: with a rate of 13, (200 − 20) ×
                // 13 / 100 = 23.40.
                this.txtIVI.Text = string.Format("{0:0.00}", ((subTotal - descuentoCalcu) * Configuracion.impuestoVenta / 100));
            }
        }
        private void calcularImpuestoFactura(int ImpuestoFactura)
        {
            if (cbIVI.Checked == true)
            {
                double subTotal = double.Parse(this.txtSubTotal.Text);
                double descuentoCalcu = double.Parse(this.txtDescuentoCalcu.Text);
                // Same formula as calcularImpuesto, but with the rate passed in, which is the rate
                // saved with a displayed order.
                this.txtIVI.Text = string.Format("{0:0.00}", ((subTotal - descuentoCalcu) * ImpuestoFactura / 100));
            }
        }

        private void calcularTotal()
        {
            double subtotal = double.Parse(this.txtSubTotal.Text);
            double IVI = double.Parse(this.txtIVI.Text);
            double descuento = double.Parse(this.txtDescuentoCalcu.Text);

            // Total is subtotal minus discount plus tax, e.g. 200 − 20 + 23.40 = 203.40; it needs
            // all three boxes to hold parseable numbers.
            this.txtTotal.Text =  string.Format("{0:0.00}",(subtotal - descuento + IVI));
        }

        private void habilitar()
        {
            cbCat.Enabled = true;
            cbSubcat.Enabled = true;
            // Compose mode: the calendar and order list are locked so a list selection cannot
            // overwrite the order being built, and the grid and totals start from zero.
            mcOrdenCompra.Enabled = false;
            lstOrdenesCompra.Enabled = false;
            rbContado.Checked = true;
            txtCliente.ReadOnly = false;
            txtDireccion.ReadOnly = false;
            dtpFecha.Enabled = true;
            rbContado.Enabled = true;
            rbCredito.Enabled = true;
            btnAgregar.Enabled = true;
            btnQuitar.Enabled = true;
            txtDescuento.Text = "0,0";
            txtDescuento.ReadOnly = false;
            cbDescuento.Enabled = true;
            txtOrdNum.Text = "XXXXXX";
            txtCliente.Text = "";
            cbIVI.Enabled = true;
            cbEntregado.Enabled = true;
            cbProducto.Enabled = true;
            txtCantidad.ReadOnly = false;
            txtPrecioUnitario.ReadOnly = false;
            txtDireccion.Text = "";
            txtCantidad.Text = "";
            txtPrecioUnitario.Text = "";
            txtSubTotal.Text = "0,0";
            txtIVI.Text = "0,0";
            txtTotal.Text = "0,0";
            dgvDTOrdenCompra.Rows.Clear();
            lstOrdenesCompra.Enabled = false;
            btnNuevo.Enabled = false;
            btnGuardar.Enabled = true;
            btnEliminar.Enabled = false;
            btnCancelar.Enabled = true;
        }

        private void inhabilitar()
        {
            // Browse mode: the editing controls are locked, the grid is emptied and the text
            // fields are cleared; the calendar and list are enabled again.
            cbCat.Enabled = false;
            cbSubcat.Enabled = false;
            mcOrdenCompra.Enabled = true;
            lstOrdenesCompra.Enabled = true;
            dgvDTOrdenCompra.Rows.Clear();
            lstOrdenesCompra.Enabled = true;
            txtCliente.ReadOnly = true;
            txtDireccion.ReadOnly = true;
            dtpFecha.Enabled = false;
            rbContado.Enabled = false;
            rbCredito.Enabled = false;
            btnAgregar.Enabled = false;
            btnQuitar.Enabled = false;
            txtDescuento.Text = "0,0";
            txtDescuento.ReadOnly = true;
            cbDescuento.Enabled = false;
            txtCliente.Text = "";
            cbIVI.Enabled = false;
            cbEntregado.Enabled = false;
            cbProducto.Enabled = false;
            txtCantidad.ReadOnly = true;
            txtPrecioUnitario.ReadOnly = true;
            txtDireccion.Text = "";
            txtCantidad.Text = "";
            txtPrecioUnitario.Text = "";
            txtSubTotal.Text = "0,0";
            txtIVI.Text = "0,0";
            txtTotal.Text = "0,0";
            btnNuevo.Enabled = true;
            btnGuardar.Enabled = false;
            btnEliminar.Enabled = true;
            btnCancelar.Enabled = false;
        }

        #endregion

    }
}
