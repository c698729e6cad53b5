namespace Eleven.GUI
{
    partial class FrmOrdenCompra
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOrdenCompra));
            this.lblProveedor = new System.Windows.Forms.Label();
            this.cbProveedor = new System.Windows.Forms.ComboBox();
            this.lblOrdCompras = new System.Windows.Forms.Label();
            this.lstOrdenesCompra = new System.Windows.Forms.ListBox();
            this.gbOrdenCompra = new System.Windows.Forms.GroupBox();
            this.lblPorc = new System.Windows.Forms.Label();
            this.txtDescuento = new System.Windows.Forms.TextBox();
            this.cbDescuento = new System.Windows.Forms.CheckBox();
            this.txtDescuentoCalcu = new System.Windows.Forms.TextBox();
            this.pnlOrdNum = new System.Windows.Forms.Panel();
            this.txtOrdNum = new System.Windows.Forms.Label();
            this.lblOrdNum = new System.Windows.Forms.Label();
            this.lblOrdProveedor = new System.Windows.Forms.Label();
            this.txtProveedor = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbEntregado = new System.Windows.Forms.CheckBox();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.cbIVI = new System.Windows.Forms.CheckBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.txtIVI = new System.Windows.Forms.TextBox();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.txtSubTotal = new System.Windows.Forms.TextBox();
            this.lblFecha = new System.Windows.Forms.Label();
            this.gbProductos = new System.Windows.Forms.GroupBox();
            this.cbSubcat = new System.Windows.Forms.ComboBox();
            this.lblSubcat = new System.Windows.Forms.Label();
            this.cbCat = new System.Windows.Forms.ComboBox();
            this.lblCat = new System.Windows.Forms.Label();
            this.lblPrecioUnitario = new System.Windows.Forms.Label();
            this.txtPrecioUnitario = new System.Windows.Forms.TextBox();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.cbProducto = new System.Windows.Forms.ComboBox();
            this.lblProducto = new System.Windows.Forms.Label();
            this.dgvDTOrdenCompra = new System.Windows.Forms.DataGridView();
            this.colCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.rbContado = new System.Windows.Forms.RadioButton();
            this.rbCredito = new System.Windows.Forms.RadioButton();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.mcOrdenCompra = new System.Windows.Forms.MonthCalendar();
            this.btnQuitar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.gbOrdenCompra.SuspendLayout();
            this.pnlOrdNum.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbProductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDTOrdenCompra)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProveedor
            // 
            this.lblProveedor.AutoSize = true;
            this.lblProveedor.ForeColor = System.Drawing.Color.Black;
            this.lblProveedor.Location = new System.Drawing.Point(238, 13);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(69, 16);
            this.lblProveedor.TabIndex = 1;
            this.lblProveedor.Text = "Proveedor:";
            // 
            // cbProveedor
            // 
            this.cbProveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProveedor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProveedor.ForeColor = System.Drawing.Color.Black;
            this.cbProveedor.FormattingEnabled = true;
            this.cbProveedor.Location = new System.Drawing.Point(327, 10);
            this.cbProveedor.Name = "cbProveedor";
            this.cbProveedor.Size = new System.Drawing.Size(245, 24);
            this.cbProveedor.TabIndex = 2;
            this.cbProveedor.SelectedIndexChanged += new System.EventHandler(this.cbProveedor_SelectedIndexChanged);
            // 
            // lblOrdCompras
            // 
            this.lblOrdCompras.AutoSize = true;
            this.lblOrdCompras.ForeColor = System.Drawing.Color.Navy;
            this.lblOrdCompras.Location = new System.Drawing.Point(4, 16);
            this.lblOrdCompras.Name = "lblOrdCompras";
            this.lblOrdCompras.Size = new System.Drawing.Size(82, 16);
            this.lblOrdCompras.TabIndex = 45;
            this.lblOrdCompras.Text = "Órdenes del:";
            // 
            // lstOrdenesCompra
            // 
            this.lstOrdenesCompra.FormattingEnabled = true;
            this.lstOrdenesCompra.ItemHeight = 16;
            this.lstOrdenesCompra.Location = new System.Drawing.Point(7, 232);
            this.lstOrdenesCompra.Name = "lstOrdenesCompra";
            this.lstOrdenesCompra.Size = new System.Drawing.Size(227, 356);
            this.lstOrdenesCompra.TabIndex = 1;
            this.lstOrdenesCompra.SelectedIndexChanged += new System.EventHandler(this.lstOrdenesCompra_SelectedIndexChanged);
            // 
            // gbOrdenCompra
            // 
            this.gbOrdenCompra.Controls.Add(this.lblPorc);
            this.gbOrdenCompra.Controls.Add(this.txtDescuento);
            this.gbOrdenCompra.Controls.Add(this.cbDescuento);
            this.gbOrdenCompra.Controls.Add(this.txtDescuentoCalcu);
            this.gbOrdenCompra.Controls.Add(this.pnlOrdNum);
            this.gbOrdenCompra.Controls.Add(this.lblOrdNum);
            this.gbOrdenCompra.Controls.Add(this.lblOrdProveedor);
            this.gbOrdenCompra.Controls.Add(this.txtProveedor);
            this.gbOrdenCompra.Controls.Add(this.panel1);
            this.gbOrdenCompra.Controls.Add(this.dtpFecha);
            this.gbOrdenCompra.Controls.Add(this.cbIVI);
            this.gbOrdenCompra.Controls.Add(this.lblTotal);
            this.gbOrdenCompra.Controls.Add(this.txtTotal);
            this.gbOrdenCompra.Controls.Add(this.txtIVI);
            this.gbOrdenCompra.Controls.Add(this.lblSubtotal);
            this.gbOrdenCompra.Controls.Add(this.txtSubTotal);
            this.gbOrdenCompra.Controls.Add(this.lblFecha);
            this.gbOrdenCompra.Controls.Add(this.gbProductos);
            this.gbOrdenCompra.Controls.Add(this.lblDireccion);
            this.gbOrdenCompra.Controls.Add(this.lblCliente);
            this.gbOrdenCompra.Controls.Add(this.txtDireccion);
            this.gbOrdenCompra.Controls.Add(this.txtCliente);
            this.gbOrdenCompra.Location = new System.Drawing.Point(241, 37);
            this.gbOrdenCompra.Name = "gbOrdenCompra";
            this.gbOrdenCompra.Size = new System.Drawing.Size(540, 519);
            this.gbOrdenCompra.TabIndex = 5;
            this.gbOrdenCompra.TabStop = false;
            // 
            // lblPorc
            // 
            this.lblPorc.AutoSize = true;
            this.lblPorc.ForeColor = System.Drawing.Color.Black;
            this.lblPorc.Location = new System.Drawing.Point(404, 437);
            this.lblPorc.Name = "lblPorc";
            this.lblPorc.Size = new System.Drawing.Size(20, 16);
            this.lblPorc.TabIndex = 79;
            this.lblPorc.Text = "%";
            // 
            // txtDescuento
            // 
            this.txtDescuento.Location = new System.Drawing.Point(362, 434);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.ReadOnly = true;
            this.txtDescuento.Size = new System.Drawing.Size(40, 22);
            this.txtDescuento.TabIndex = 17;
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
            this.cbDescuento.Location = new System.Drawing.Point(248, 436);
            this.cbDescuento.Name = "cbDescuento";
            this.cbDescuento.Size = new System.Drawing.Size(111, 20);
            this.cbDescuento.TabIndex = 16;
            this.cbDescuento.Text = "Descuento de:";
            this.cbDescuento.UseVisualStyleBackColor = true;
            this.cbDescuento.CheckedChanged += new System.EventHandler(this.cbDescuento_CheckedChanged);
            // 
            // txtDescuentoCalcu
            // 
            this.txtDescuentoCalcu.Location = new System.Drawing.Point(442, 434);
            this.txtDescuentoCalcu.Name = "txtDescuentoCalcu";
            this.txtDescuentoCalcu.ReadOnly = true;
            this.txtDescuentoCalcu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescuentoCalcu.Size = new System.Drawing.Size(86, 22);
            this.txtDescuentoCalcu.TabIndex = 18;
            this.txtDescuentoCalcu.Text = "0,0";
            // 
            // pnlOrdNum
            // 
            this.pnlOrdNum.Controls.Add(this.txtOrdNum);
            this.pnlOrdNum.Location = new System.Drawing.Point(439, 20);
            this.pnlOrdNum.Name = "pnlOrdNum";
            this.pnlOrdNum.Size = new System.Drawing.Size(96, 25);
            this.pnlOrdNum.TabIndex = 75;
            // 
            // txtOrdNum
            // 
            this.txtOrdNum.AutoSize = true;
            this.txtOrdNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtOrdNum.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrdNum.ForeColor = System.Drawing.Color.Red;
            this.txtOrdNum.Location = new System.Drawing.Point(8, 0);
            this.txtOrdNum.Name = "txtOrdNum";
            this.txtOrdNum.Size = new System.Drawing.Size(88, 22);
            this.txtOrdNum.TabIndex = 76;
            this.txtOrdNum.Text = "XXXXXX";
            this.txtOrdNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOrdNum
            // 
            this.lblOrdNum.AutoSize = true;
            this.lblOrdNum.Location = new System.Drawing.Point(337, 23);
            this.lblOrdNum.Name = "lblOrdNum";
            this.lblOrdNum.Size = new System.Drawing.Size(96, 16);
            this.lblOrdNum.TabIndex = 74;
            this.lblOrdNum.Text = "Órden Número:";
            // 
            // lblOrdProveedor
            // 
            this.lblOrdProveedor.AutoSize = true;
            this.lblOrdProveedor.Location = new System.Drawing.Point(10, 48);
            this.lblOrdProveedor.Name = "lblOrdProveedor";
            this.lblOrdProveedor.Size = new System.Drawing.Size(69, 16);
            this.lblOrdProveedor.TabIndex = 73;
            this.lblOrdProveedor.Text = "Proveedor:";
            // 
            // txtProveedor
            // 
            this.txtProveedor.Location = new System.Drawing.Point(86, 45);
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.ReadOnly = true;
            this.txtProveedor.Size = new System.Drawing.Size(245, 22);
            this.txtProveedor.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightYellow;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cbEntregado);
            this.panel1.ForeColor = System.Drawing.Color.Maroon;
            this.panel1.Location = new System.Drawing.Point(13, 457);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(207, 48);
            this.panel1.TabIndex = 71;
            // 
            // cbEntregado
            // 
            this.cbEntregado.AutoSize = true;
            this.cbEntregado.Checked = true;
            this.cbEntregado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEntregado.Enabled = false;
            this.cbEntregado.Location = new System.Drawing.Point(12, 13);
            this.cbEntregado.Name = "cbEntregado";
            this.cbEntregado.Size = new System.Drawing.Size(182, 20);
            this.cbEntregado.TabIndex = 21;
            this.cbEntregado.Text = "Esta orden ya fue recibida.";
            this.cbEntregado.UseVisualStyleBackColor = true;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Enabled = false;
            this.dtpFecha.Location = new System.Drawing.Point(86, 18);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(245, 22);
            this.dtpFecha.TabIndex = 7;
            // 
            // cbIVI
            // 
            this.cbIVI.AutoSize = true;
            this.cbIVI.Checked = true;
            this.cbIVI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIVI.Enabled = false;
            this.cbIVI.Location = new System.Drawing.Point(285, 462);
            this.cbIVI.Name = "cbIVI";
            this.cbIVI.Size = new System.Drawing.Size(143, 20);
            this.cbIVI.TabIndex = 19;
            this.cbIVI.Text = "Impuesto de ventas:";
            this.cbIVI.UseVisualStyleBackColor = true;
            this.cbIVI.CheckedChanged += new System.EventHandler(this.cbIVI_CheckedChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.Location = new System.Drawing.Point(378, 489);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(47, 18);
            this.lblTotal.TabIndex = 68;
            this.lblTotal.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(442, 486);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotal.Size = new System.Drawing.Size(86, 22);
            this.txtTotal.TabIndex = 22;
            this.txtTotal.Text = "0,0";
            // 
            // txtIVI
            // 
            this.txtIVI.Location = new System.Drawing.Point(442, 460);
            this.txtIVI.Name = "txtIVI";
            this.txtIVI.ReadOnly = true;
            this.txtIVI.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIVI.Size = new System.Drawing.Size(86, 22);
            this.txtIVI.TabIndex = 20;
            this.txtIVI.Text = "0,0";
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.ForeColor = System.Drawing.Color.Black;
            this.lblSubtotal.Location = new System.Drawing.Point(365, 411);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(60, 16);
            this.lblSubtotal.TabIndex = 64;
            this.lblSubtotal.Text = "Subtotal:";
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Location = new System.Drawing.Point(442, 408);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.ReadOnly = true;
            this.txtSubTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubTotal.Size = new System.Drawing.Size(86, 22);
            this.txtSubTotal.TabIndex = 15;
            this.txtSubTotal.Text = "0,0";
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(10, 23);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(48, 16);
            this.lblFecha.TabIndex = 50;
            this.lblFecha.Text = "Fecha:";
            // 
            // gbProductos
            // 
            this.gbProductos.Controls.Add(this.cbSubcat);
            this.gbProductos.Controls.Add(this.lblSubcat);
            this.gbProductos.Controls.Add(this.cbCat);
            this.gbProductos.Controls.Add(this.lblCat);
            this.gbProductos.Controls.Add(this.btnQuitar);
            this.gbProductos.Controls.Add(this.btnAgregar);
            this.gbProductos.Controls.Add(this.lblPrecioUnitario);
            this.gbProductos.Controls.Add(this.txtPrecioUnitario);
            this.gbProductos.Controls.Add(this.lblCantidad);
            this.gbProductos.Controls.Add(this.txtCantidad);
            this.gbProductos.Controls.Add(this.cbProducto);
            this.gbProductos.Controls.Add(this.lblProducto);
            this.gbProductos.Controls.Add(this.dgvDTOrdenCompra);
            this.gbProductos.ForeColor = System.Drawing.Color.Blue;
            this.gbProductos.Location = new System.Drawing.Point(13, 99);
            this.gbProductos.Name = "gbProductos";
            this.gbProductos.Size = new System.Drawing.Size(515, 303);
            this.gbProductos.TabIndex = 9;
            this.gbProductos.TabStop = false;
            this.gbProductos.Text = "Detalle de la órden de compra";
            // 
            // cbSubcat
            // 
            this.cbSubcat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubcat.Enabled = false;
            this.cbSubcat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSubcat.ForeColor = System.Drawing.Color.Black;
            this.cbSubcat.FormattingEnabled = true;
            this.cbSubcat.Location = new System.Drawing.Point(100, 52);
            this.cbSubcat.Name = "cbSubcat";
            this.cbSubcat.Size = new System.Drawing.Size(240, 24);
            this.cbSubcat.TabIndex = 60;
            this.cbSubcat.SelectedIndexChanged += new System.EventHandler(this.cbSubcat_SelectedIndexChanged);
            // 
            // lblSubcat
            // 
            this.lblSubcat.AutoSize = true;
            this.lblSubcat.ForeColor = System.Drawing.Color.Black;
            this.lblSubcat.Location = new System.Drawing.Point(10, 55);
            this.lblSubcat.Name = "lblSubcat";
            this.lblSubcat.Size = new System.Drawing.Size(88, 16);
            this.lblSubcat.TabIndex = 59;
            this.lblSubcat.Text = "Subcategoría:";
            // 
            // cbCat
            // 
            this.cbCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCat.Enabled = false;
            this.cbCat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCat.ForeColor = System.Drawing.Color.Black;
            this.cbCat.FormattingEnabled = true;
            this.cbCat.Location = new System.Drawing.Point(100, 23);
            this.cbCat.Name = "cbCat";
            this.cbCat.Size = new System.Drawing.Size(240, 24);
            this.cbCat.TabIndex = 58;
            this.cbCat.SelectedIndexChanged += new System.EventHandler(this.cbCat_SelectedIndexChanged);
            // 
            // lblCat
            // 
            this.lblCat.AutoSize = true;
            this.lblCat.ForeColor = System.Drawing.Color.Black;
            this.lblCat.Location = new System.Drawing.Point(10, 26);
            this.lblCat.Name = "lblCat";
            this.lblCat.Size = new System.Drawing.Size(67, 16);
            this.lblCat.TabIndex = 57;
            this.lblCat.Text = "Categoría:";
            // 
            // lblPrecioUnitario
            // 
            this.lblPrecioUnitario.AutoSize = true;
            this.lblPrecioUnitario.ForeColor = System.Drawing.Color.Black;
            this.lblPrecioUnitario.Location = new System.Drawing.Point(149, 115);
            this.lblPrecioUnitario.Name = "lblPrecioUnitario";
            this.lblPrecioUnitario.Size = new System.Drawing.Size(97, 16);
            this.lblPrecioUnitario.TabIndex = 52;
            this.lblPrecioUnitario.Text = "Precio Unitario:";
            // 
            // txtPrecioUnitario
            // 
            this.txtPrecioUnitario.Location = new System.Drawing.Point(252, 112);
            this.txtPrecioUnitario.Name = "txtPrecioUnitario";
            this.txtPrecioUnitario.ReadOnly = true;
            this.txtPrecioUnitario.Size = new System.Drawing.Size(86, 22);
            this.txtPrecioUnitario.TabIndex = 11;
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.ForeColor = System.Drawing.Color.Black;
            this.lblCantidad.Location = new System.Drawing.Point(10, 115);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(63, 16);
            this.lblCantidad.TabIndex = 50;
            this.lblCantidad.Text = "Cantidad:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(81, 112);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.Size = new System.Drawing.Size(62, 22);
            this.txtCantidad.TabIndex = 10;
            // 
            // cbProducto
            // 
            this.cbProducto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProducto.Enabled = false;
            this.cbProducto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProducto.ForeColor = System.Drawing.Color.Black;
            this.cbProducto.FormattingEnabled = true;
            this.cbProducto.Location = new System.Drawing.Point(100, 81);
            this.cbProducto.Name = "cbProducto";
            this.cbProducto.Size = new System.Drawing.Size(240, 24);
            this.cbProducto.TabIndex = 9;
            // 
            // lblProducto
            // 
            this.lblProducto.AutoSize = true;
            this.lblProducto.ForeColor = System.Drawing.Color.Black;
            this.lblProducto.Location = new System.Drawing.Point(10, 84);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(64, 16);
            this.lblProducto.TabIndex = 1;
            this.lblProducto.Text = "Producto:";
            // 
            // dgvDTOrdenCompra
            // 
            this.dgvDTOrdenCompra.AllowUserToAddRows = false;
            this.dgvDTOrdenCompra.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDTOrdenCompra.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDTOrdenCompra.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDTOrdenCompra.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDTOrdenCompra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDTOrdenCompra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCantidad,
            this.colID,
            this.colNombre,
            this.colPrecioUnitario,
            this.colValor});
            this.dgvDTOrdenCompra.Location = new System.Drawing.Point(13, 143);
            this.dgvDTOrdenCompra.Name = "dgvDTOrdenCompra";
            this.dgvDTOrdenCompra.ReadOnly = true;
            this.dgvDTOrdenCompra.Size = new System.Drawing.Size(491, 151);
            this.dgvDTOrdenCompra.TabIndex = 14;
            // 
            // colCantidad
            // 
            this.colCantidad.HeaderText = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.ReadOnly = true;
            this.colCantidad.Width = 70;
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
            this.colValor.Width = 120;
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Location = new System.Drawing.Point(240, 74);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(66, 16);
            this.lblDireccion.TabIndex = 48;
            this.lblDireccion.Text = "Dirección:";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(10, 74);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(52, 16);
            this.lblCliente.TabIndex = 47;
            this.lblCliente.Text = "Cliente:";
            // 
            // txtDireccion
            // 
            this.txtDireccion.Location = new System.Drawing.Point(312, 71);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.ReadOnly = true;
            this.txtDireccion.Size = new System.Drawing.Size(216, 22);
            this.txtDireccion.TabIndex = 8;
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(86, 71);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(147, 22);
            this.txtCliente.TabIndex = 6;
            // 
            // btnEliminar
            // 
            this.btnEliminar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEliminar.Image = global::Eleven.GUI.Properties.Resources.cross;
            this.btnEliminar.Location = new System.Drawing.Point(558, 562);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(133, 24);
            this.btnEliminar.TabIndex = 25;
            this.btnEliminar.Text = "Eliminar Órden";
            this.btnEliminar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Image = global::Eleven.GUI.Properties.Resources.cross_octagon;
            this.btnCancelar.Location = new System.Drawing.Point(695, 562);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(86, 24);
            this.btnCancelar.TabIndex = 26;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevo.Image = global::Eleven.GUI.Properties.Resources.document;
            this.btnNuevo.Location = new System.Drawing.Point(305, 562);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(117, 24);
            this.btnNuevo.TabIndex = 23;
            this.btnNuevo.Text = "Nueva Órden";
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // rbContado
            // 
            this.rbContado.AutoSize = true;
            this.rbContado.Checked = true;
            this.rbContado.Enabled = false;
            this.rbContado.Location = new System.Drawing.Point(622, 12);
            this.rbContado.Name = "rbContado";
            this.rbContado.Size = new System.Drawing.Size(74, 20);
            this.rbContado.TabIndex = 3;
            this.rbContado.TabStop = true;
            this.rbContado.Text = "Contado";
            this.rbContado.UseVisualStyleBackColor = true;
            // 
            // rbCredito
            // 
            this.rbCredito.AutoSize = true;
            this.rbCredito.Enabled = false;
            this.rbCredito.Location = new System.Drawing.Point(704, 12);
            this.rbCredito.Name = "rbCredito";
            this.rbCredito.Size = new System.Drawing.Size(67, 20);
            this.rbCredito.TabIndex = 4;
            this.rbCredito.Text = "Crédito";
            this.rbCredito.UseVisualStyleBackColor = true;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.Image = global::Eleven.GUI.Properties.Resources.disk;
            this.btnGuardar.Location = new System.Drawing.Point(428, 562);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(124, 24);
            this.btnGuardar.TabIndex = 24;
            this.btnGuardar.Text = "Guardar Órden";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // mcOrdenCompra
            // 
            this.mcOrdenCompra.Location = new System.Drawing.Point(7, 45);
            this.mcOrdenCompra.MaxSelectionCount = 1;
            this.mcOrdenCompra.Name = "mcOrdenCompra";
            this.mcOrdenCompra.TabIndex = 46;
            this.mcOrdenCompra.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mcOrdenCompra_DateChanged);
            // 
            // btnQuitar
            // 
            this.btnQuitar.Enabled = false;
            this.btnQuitar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuitar.ForeColor = System.Drawing.Color.Black;
            this.btnQuitar.Image = global::Eleven.GUI.Properties.Resources.minus;
            this.btnQuitar.Location = new System.Drawing.Point(434, 111);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(72, 24);
            this.btnQuitar.TabIndex = 13;
            this.btnQuitar.Text = "Quitar";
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
            this.btnAgregar.Image = global::Eleven.GUI.Properties.Resources.plus;
            this.btnAgregar.Location = new System.Drawing.Point(345, 111);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(83, 24);
            this.btnAgregar.TabIndex = 12;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // FrmOrdenCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 592);
            this.Controls.Add(this.mcOrdenCompra);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.rbCredito);
            this.Controls.Add(this.rbContado);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.gbOrdenCompra);
            this.Controls.Add(this.lstOrdenesCompra);
            this.Controls.Add(this.lblOrdCompras);
            this.Controls.Add(this.cbProveedor);
            this.Controls.Add(this.lblProveedor);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FrmOrdenCompra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Órdenes de compra";
            this.Load += new System.EventHandler(this.FrmOrdenCompra_Load);
            this.gbOrdenCompra.ResumeLayout(false);
            this.gbOrdenCompra.PerformLayout();
            this.pnlOrdNum.ResumeLayout(false);
            this.pnlOrdNum.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbProductos.ResumeLayout(false);
            this.gbProductos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDTOrdenCompra)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblProveedor;
        private System.Windows.Forms.ComboBox cbProveedor;
        private System.Windows.Forms.Label lblOrdCompras;
        private System.Windows.Forms.ListBox lstOrdenesCompra;
        private System.Windows.Forms.GroupBox gbOrdenCompra;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.GroupBox gbProductos;
        private System.Windows.Forms.Label lblProducto;
        private System.Windows.Forms.DataGridView dgvDTOrdenCompra;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label lblPrecioUnitario;
        private System.Windows.Forms.TextBox txtPrecioUnitario;
        private System.Windows.Forms.Label lblCantidad;
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.ComboBox cbProducto;
        private System.Windows.Forms.Button btnEliminar;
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
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbEntregado;
        private System.Windows.Forms.Label lblOrdNum;
        private System.Windows.Forms.Label lblOrdProveedor;
        private System.Windows.Forms.TextBox txtProveedor;
        private System.Windows.Forms.Panel pnlOrdNum;
        private System.Windows.Forms.Label txtOrdNum;
        private System.Windows.Forms.Label lblPorc;
        private System.Windows.Forms.TextBox txtDescuento;
        private System.Windows.Forms.CheckBox cbDescuento;
        private System.Windows.Forms.TextBox txtDescuentoCalcu;
        private System.Windows.Forms.MonthCalendar mcOrdenCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.ComboBox cbSubcat;
        private System.Windows.Forms.Label lblSubcat;
        private System.Windows.Forms.ComboBox cbCat;
        private System.Windows.Forms.Label lblCat;
    }
}
