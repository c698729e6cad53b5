/*
 * Builds a fixed-width side menu of section headers and buttons, all docked to the top, and opens
 * one modeless window of each kind from the wired buttons. Each window kind has four parts: an
 * instance field, a bool flag, a Click handler and a FormClosed handler. A click while the flag is
 * false creates a fresh window, subscribes the close handler, shows it and sets the flag. A click
 * while the flag is true shows a modal notice and focuses the live window, and closing the window
 * clears the flag. InitializeComponent lays out the menu through ConfigurarEncabezado and
 * ConfigurarBoton, then adds the controls in reverse visual order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FrmProveedores = Eleven.GUI.FrmProveedores;

namespace ElevenGUI
{
    /// <summary>
    /// Side menu of fixed width 233 whose buttons open one window of each kind at a time, or exit
    /// the program.
    /// </summary>
    public class UCMenuGEN : UserControl
    {
        /// <summary>
        /// Each field is replaced by a new instance every time its window is opened. A modeless
        /// form shown with Show is disposed when closed and cannot be shown again.
        /// </summary>
        private FrmInventario inv = new FrmInventario();
        /// <summary>
        /// Like inv, each of these holds an instance built together with the control, and the first
        /// click of its button replaces it before it is ever shown or focused.
        /// </summary>
        private FrmRegiones regiones = new FrmRegiones();
        /// <summary>
        /// FrmProveedores resolves through the using alias at the top to the type in Eleven.GUI,
        /// not to one in ElevenGUI.
        /// </summary>
        private FrmProveedores proveedores = new FrmProveedores();
        private FrmAcercaDe acerca = new FrmAcercaDe();
        private FrmCategorias categorias = new FrmCategorias();
        private FrmProductos productos = new FrmProductos();
        private FrmPrecioVenta precios = new FrmPrecioVenta();
        private FrmClientes cliente = new FrmClientes();
        /// <summary>
        /// facturacion is opened by btnCXC and ordenCompra by btnCXP.
        /// </summary>
        private FrmFacturacion facturacion = new FrmFacturacion();
        private FrmOrdenCompra ordenCompra = new FrmOrdenCompra();

        /// <summary>
        /// True from the moment a window is shown until its FormClosed handler runs. While true,
        /// the matching field holds the live window.
        /// </summary>
        private bool invAbierto;
        /// <summary>
        /// All flags start false by default, so the first click of each button takes the open
        /// branch.
        /// </summary>
        private bool regionesAbierto;
        private bool proveedoresAbierto;
        private bool acercaDeAbierto;
        private bool catAbierto;
        private bool prodAbierto;
        private bool preciosAbierto;
        private bool clienteAbierto;
        private bool facturacionAbierto;
        private bool ordenCompraAbierto;

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Header panels and their images and labels are set up by ConfigurarEncabezado, and the
        /// buttons by ConfigurarBoton.
        /// </summary>
        private Panel pnlPuntoVenta;
        private Label lblPOS;
        private PictureBox pb1;
        private Button btnCXP;
        private Button btnCXC;
        private Button btnRegiones;
        private Panel panel4;
        private PictureBox pb4;
        private Label lblSistema;
        private Button btnClientes;
        private Panel panel1;
        private PictureBox pb3;
        private Label lblClientes;
        private Button btnAgenda;
        private Button btnProveedores;
        private Button btnCat;
        private Button btnProductos;
        private Button btnPrecioVenta;
        private Button btnInventario;
        private Panel panel2;
        private PictureBox pb2;
        private Label lblInventario;
        private Button btnVendedores;
        private Button btnSalir;
        private Button btnAcerca;
        private Button btnAyuda;
        private Button btnConfig;

        /// <summary>
        /// InitializeComponent creates the controls and subscribes the Click handlers; no window is
        /// shown until a button is clicked.
        /// </summary>
        public UCMenuGEN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clearing the flag lets the next click create a new window instead of focusing a disposed
        /// one.
        /// </summary>
        private void regiones_Closed(object sender, FormClosedEventArgs e)
        {
            regionesAbierto = false;
        }

        /// <summary>
        /// Each close handler clears only the flag of its own window kind and ignores sender, so it
        /// must be attached only to windows of that kind.
        /// </summary>
        private void proveedores_Closed(object sender, FormClosedEventArgs e)
        {
            proveedoresAbierto = false;
        }

        private void acercaDe_Closed(object sender, FormClosedEventArgs e)
        {
            acercaDeAbierto = false;
        }

        private void precios_Closed(object sender, FormClosedEventArgs e)
        {
            preciosAbierto = false;
        }

        private void cat_Closed(object sender, FormClosedEventArgs e)
        {
            catAbierto = false;
        }

        private void prod_Closed(object sender, FormClosedEventArgs e)
        {
            prodAbierto = false;
        }

        private void inv_Closed(object sender, FormClosedEventArgs e)
        {
            invAbierto = false;
        }

        private void cliente_Closed(object sender, FormClosedEventArgs e)
        {
            clienteAbierto = false;
        }

        private void facturacion_Closed(object sender, FormClosedEventArgs e)
        {
            facturacionAbierto = false;
        }

        private void ordenCompra_Closed(object sender, FormClosedEventArgs e)
        {
            ordenCompraAbierto = false;
        }

        /// <summary>
        /// The same pattern is repeated for each window kind. The FormClosed handler is attached
        /// before Show so that any close, including closes during Application.Exit, resets the
        /// flag.
        /// </summary>
        private void btnInventario_Click(object sender, EventArgs e)
        {
            // Trace: first click, flag false, a new window is shown and the flag becomes true;
            // second click before closing, the else branch runs; after closing, inv_Closed resets
            // the flag and the next click opens a new window.
            if(invAbierto == false)
            {
                inv = new FrmInventario();  
                // The handler is subscribed on a brand-new instance each time, so no window
                // carries it twice.
                inv.FormClosed += new FormClosedEventHandler(inv_Closed);
                inv.Show(this);
                // The flag is set only after Show returns, so a Show that throws leaves it false
                // and the button still works.
                invAbierto = true;
            }
            else
            {
                GLOMensajeAceptar mssj = new GLOMensajeAceptar("Ya hay una ventana de inventario abierta");
                // ShowDialog blocks until the notice is dismissed; a closed modal form is not
                // disposed by itself, so it is disposed here. Focus then brings the existing
                // window forward.
                mssj.ShowDialog();
                mssj.Dispose();
                inv.Focus();
            }
        }

        /// <summary>
        /// Same open-or-focus pattern as btnInventario_Click, keyed on preciosAbierto and reset by
        /// precios_Closed.
        /// </summary>
        private void btnPrecioVenta_Click(object sender, EventArgs e)
        {
            if(preciosAbierto == false)
            {
                precios = new FrmPrecioVenta();
                precios.FormClosed += new FormClosedEventHandler(precios_Closed);
                precios.Show(this);
                preciosAbierto = true;
            }
            else
            {
                GLOMensajeAceptar mssj = new GLOMensajeAceptar("Ya hay una ventana de precios de venta abierta");
                mssj.ShowDialog();
                mssj.Dispose();
                precios.Focus();
            }
        }

        private void btnProductos_Click(object sender, EventArgs e)
        {
            if(prodAbierto == false)
            {
                productos = new FrmProductos();
                productos.FormClosed += new FormClosedEventHandler(prod_Closed);
                productos.Show(this);
                prodAbierto = true;
            }
            else
            {
                GLOMensajeAceptar mssj = new GLOMensajeAceptar("Ya hay una ventana de productos abierta");
                mssj.ShowDialog();
                mssj.Dispose();
                productos.Focus();
            }
        }

        private void btnCat_Click(object sender, EventArgs e)
        {
            if (catAbierto == false)
            {
                categorias = new FrmCategorias();
                categorias.FormClosed += new FormClosedEventHandler(cat_Closed);
                categorias.Show(this);
                catAbierto = true;
            }
            else
            {
                GLOMensajeAceptar mssj = new GLOMensajeAceptar("Ya hay una ventana de categorías abierta");
                mssj.ShowDialog();
                mssj.Dispose();
                categorias.Focus();
            }
        }

        private void btnProveedores_Click(object sender, EventArgs e)
        {
            if(proveedoresAbierto == false)
            {
                proveedores = new FrmProveedores();
                proveedores.FormClosed += new FormClosedEventHandler(proveedores_Closed);
                proveedores.Show(this);
                proveedoresAbierto = true;
            }
            else
            {
                GLOMensajeAceptar mssj = new GLOMensajeAceptar("Ya hay una ventana de proveedores abierta");
                mssj.ShowDialog();
                mssj.Dispose();
                proveedores.Focus();
            }
        }

        private void btnClientes_Click(object sender, EventArgs e)
        {
            if (clienteAbierto == false)
            {
                cliente = new FrmClientes();
                cliente.FormClosed += new FormClosedEventHandler(cliente_Closed);
                cliente.Show(this);
                clienteAbierto = true;
            }
            else
            {
                GLOMensajeAceptar mssj = new GLOMensajeAceptar("Ya hay una ventana de clientes abierta");
                mssj.ShowDialog();
                mssj.Dispose();
                cliente.Focus();
            }
        }

        private void btnRegiones_Click(object sender, EventArgs e)
        {
            if (regionesAbierto == false)
            {
                regiones = new FrmRegiones();
                regiones.FormClosed += new FormClosedEventHandler(regiones_Closed);
                regiones.Show(this);
                regionesAbierto = true;
            }
            else
            {
                GLOMensajeAceptar mssj = new GLOMensajeAceptar("Ya hay una ventana de regiones abierta");
                mssj.ShowDialog();
                mssj.Dispose();
                regiones.Focus();
            }
        }

        /// <summary>
        /// The Cuentas por Cobrar button opens FrmFacturacion and tracks it with
        /// facturacionAbierto.
        /// </summary>
        private void btnCXC_Click(object sender, EventArgs e)
        {
            if (facturacionAbierto == false)
            {
                facturacion = new FrmFacturacion();
                facturacion.FormClosed += new FormClosedEventHandler(facturacion_Closed);
                facturacion.Show(this);
                facturacionAbierto = true;
            }
            else
            {
                GLOMensajeAceptar mssj = new GLOMensajeAceptar("Ya hay una ventana de cuentas por cobrar abierta");
                mssj.ShowDialog();
                mssj.Dispose();
                facturacion.Focus();
            }
        }

        /// <summary>
        /// The Cuentas por Pagar button opens FrmOrdenCompra and tracks it with ordenCompraAbierto.
        /// </summary>
        private void btnCXP_Click(object sender, EventArgs e)
        {
            if (ordenCompraAbierto == false)
            {
                ordenCompra = new FrmOrdenCompra();
                ordenCompra.FormClosed += new FormClosedEventHandler(ordenCompra_Closed);
                ordenCompra.Show(this);
                ordenCompraAbierto = true;
            }
            else
            {
                GLOMensajeAceptar mssj = new GLOMensajeAceptar("Ya hay una ventana de cuentas por pagar abierta");
                mssj.ShowDialog();
                mssj.Dispose();
                ordenCompra.Focus();
            }
        }

        /// <summary>
        /// Same open pattern; because FrmAcercaDe is shown with Show rather than ShowDialog, the
        /// rest of the program stays usable while it is open.
        /// </summary>
        private void btnAcerca_Click(object sender, EventArgs e)
        {
            if (acercaDeAbierto == false)
            {
                acerca = new FrmAcercaDe();
                acerca.FormClosed += new FormClosedEventHandler(acercaDe_Closed);
                acerca.Show(this);
                acercaDeAbierto = true;
            }
            else
            {
                // The about window is focused without a notice, unlike the other windows.
                acerca.Focus();
            }
        }

        /// <summary>
        /// Exits the whole application, not just the form that hosts this menu.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Application.Exit closes the open forms, which raises their FormClosed handlers.
            Application.Exit();
        }

        /// <summary>
        /// When disposing is true, the component container is released before the base UserControl
        /// disposes itself and its child controls.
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
        /// Builds one section header: a 233x26 dark bar docked to the top, with the label on the
        /// left and the image at x 159. The image's width of 70 makes it end at 229, inside the
        /// bar.
        /// </summary>
        private void ConfigurarEncabezado(Panel panel, PictureBox imagen, Label etiqueta, string nombrePanel, string nombreImagen, string nombreEtiqueta, Image imagenEncabezado, Point ubicacionPanel, int tabPanel, int tabImagen, int anchoEtiqueta, string texto)
        {
            // Worked example: the label sits at y 6 with height 17, so it ends at 23 inside the
            // 26-pixel bar.
            panel.BackColor = Color.DarkGray;
            // Adding the image and label as children of the panel makes their locations relative
            // to the bar rather than to the menu.
            panel.Controls.Add(imagen);
            panel.Controls.Add(etiqueta);
            panel.Dock = DockStyle.Top;
            // Location is overridden by DockStyle.Top. The final position comes from the order of
            // Controls.Add in InitializeComponent.
            panel.Location = ubicacionPanel;
            panel.Name = nombrePanel;
            panel.Size = new Size(233, 26);
            // Callers pass 52 for the top header and 133 to 142 for the others, which fits them
            // into the tab order between the buttons around them.
            panel.TabIndex = tabPanel;

            imagen.BackColor = Color.DarkGray;
            imagen.Image = imagenEncabezado;
            imagen.Location = new Point(159, 0);
            imagen.Name = nombreImagen;
            imagen.Size = new Size(70, 26);
            imagen.TabIndex = tabImagen;
            imagen.TabStop = false;

            // With AutoSize on, the label resizes itself to its text, so anchoEtiqueta only gives
            // it a starting size.
            etiqueta.AutoSize = true;
            etiqueta.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            etiqueta.ForeColor = Color.White;
            etiqueta.Location = new Point(5, 6);
            etiqueta.Name = nombreEtiqueta;
            etiqueta.Size = new Size(anchoEtiqueta, 17);
            // Every header label gets TabIndex 3. It only orders the label among the two children
            // of its own panel.
            etiqueta.TabIndex = 3;
            etiqueta.Text = texto;
        }

        /// <summary>
        /// Builds one 233x37 menu button docked to the top. Its image sits before the text, 20
        /// pixels in from the left edge.
        /// </summary>
        private void ConfigurarBoton(Button boton, string nombre, Image imagen, Point ubicacion, int tab, string texto)
        {
            // This WhiteSmoke color is painted because UseVisualStyleBackColor is set to false
            // below.
            boton.BackColor = Color.WhiteSmoke;
            boton.Dock = DockStyle.Top;
            // Popup draws the button flat until the pointer moves over it.
            boton.FlatStyle = FlatStyle.Popup;
            boton.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            boton.ForeColor = Color.Navy;
            boton.Image = imagen;
            boton.ImageAlign = ContentAlignment.MiddleLeft;
            // The given location only mirrors the stacked position. For example, header 0 to 26,
            // then buttons at 26 and 63, and the next header at 63 + 37 = 100.
            boton.Location = ubicacion;
            boton.Name = nombre;
            // The 20-pixel left padding moves the image in from the edge. The three leading spaces
            // that each caller puts in the text widen the gap between image and text.
            boton.Padding = new Padding(20, 0, 0, 0);
            // There are fifteen buttons of 37 pixels and four headers of 26. Together they fill 15
            // x 37 + 4 x 26 = 659 pixels of the 711-pixel control. btnSalir, placed lowest at 622,
            // ends at 659, which leaves 52 pixels empty at the bottom.
            boton.Size = new Size(233, 37);
            // Callers pass tab values that rise from top to bottom, 131 for btnCXC up to 152 for
            // btnSalir, so pressing Tab moves down the menu.
            boton.TabIndex = tab;
            boton.Text = texto;
            boton.TextImageRelation = TextImageRelation.ImageBeforeText;
            boton.UseVisualStyleBackColor = false;
        }

        /// <summary>
        /// With DockStyle.Top, the control added last is placed highest. That is why btnSalir is
        /// added first and pnlPuntoVenta last. Reordering the Add calls reorders the menu.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCMenuGEN));
            this.pnlPuntoVenta = new Panel();
            this.pb1 = new PictureBox();
            this.lblPOS = new Label();
            this.btnCXP = new Button();
            this.btnCXC = new Button();
            this.btnRegiones = new Button();
            this.panel4 = new Panel();
            this.pb4 = new PictureBox();
            this.lblSistema = new Label();
            this.btnClientes = new Button();
            this.panel1 = new Panel();
            this.pb3 = new PictureBox();
            this.lblClientes = new Label();
            this.btnAgenda = new Button();
            this.btnProveedores = new Button();
            this.btnCat = new Button();
            this.btnProductos = new Button();
            this.btnPrecioVenta = new Button();
            this.btnInventario = new Button();
            this.panel2 = new Panel();
            this.pb2 = new PictureBox();
            this.lblInventario = new Label();
            this.btnVendedores = new Button();
            this.btnSalir = new Button();
            this.btnAcerca = new Button();
            this.btnAyuda = new Button();
            this.btnConfig = new Button();
            this.pnlPuntoVenta.SuspendLayout();
            ((ISupportInitialize)(this.pb1)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pb4)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pb3)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pb2)).BeginInit();
            this.SuspendLayout();

            ConfigurarEncabezado(this.pnlPuntoVenta, this.pb1, this.lblPOS, "pnlPuntoVenta", "pb1", "lblPOS",
                ElevenGUI.Properties.Resources.PuntosGray, new Point(0, 0), 52, 4, 134, "PUNTO DE VENTA");

            ConfigurarBoton(this.btnCXP, "btnCXP", ElevenGUI.Properties.Resources.moneycoin, new Point(0, 63), 132, "   Cuentas por Pagar");
            this.btnCXP.Click += new EventHandler(this.btnCXP_Click);
            ConfigurarBoton(this.btnCXC, "btnCXC", ElevenGUI.Properties.Resources.moneycoin, new Point(0, 26), 131, "   Cuentas por Cobrar");
            this.btnCXC.Click += new EventHandler(this.btnCXC_Click);

            ConfigurarBoton(this.btnRegiones, "btnRegiones", ElevenGUI.Properties.Resources.map, new Point(0, 437), 143, "   Regiones");
            this.btnRegiones.Click += new EventHandler(this.btnRegiones_Click);

            ConfigurarEncabezado(this.panel4, this.pb4, this.lblSistema, "panel4", "pb4", "lblSistema",
                ((Image)(resources.GetObject("pb4.Image"))), new Point(0, 411), 142, 7, 70, "SISTEMA");

            ConfigurarBoton(this.btnClientes, "btnClientes", ElevenGUI.Properties.Resources.user, new Point(0, 374), 141, "   Clientes");
            this.btnClientes.Click += new EventHandler(this.btnClientes_Click);

            ConfigurarEncabezado(this.panel1, this.pb3, this.lblClientes, "panel1", "pb3", "lblClientes",
                ((Image)(resources.GetObject("pb3.Image"))), new Point(0, 348), 140, 6, 79, "CLIENTES");

            ConfigurarBoton(this.btnAgenda, "btnAgenda", ElevenGUI.Properties.Resources.calendarmonth, new Point(0, 311), 139, "   Agenda");

            ConfigurarBoton(this.btnProveedores, "btnProveedores", ElevenGUI.Properties.Resources.userbusinessboss, new Point(0, 274), 138, "   Proveedores");
            this.btnProveedores.Click += new EventHandler(this.btnProveedores_Click);

            ConfigurarBoton(this.btnCat, "btnCat", ElevenGUI.Properties.Resources.block, new Point(0, 237), 137, "   Categorías");
            this.btnCat.Click += new EventHandler(this.btnCat_Click);

            ConfigurarBoton(this.btnProductos, "btnProductos", ElevenGUI.Properties.Resources.jar, new Point(0, 200), 136, "   Productos");
            this.btnProductos.Click += new EventHandler(this.btnProductos_Click);

            ConfigurarBoton(this.btnPrecioVenta, "btnPrecioVenta", ElevenGUI.Properties.Resources.tagslabel, new Point(0, 163), 135, "   Precios de venta");
            this.btnPrecioVenta.Click += new EventHandler(this.btnPrecioVenta_Click);

            ConfigurarBoton(this.btnInventario, "btnInventario", ElevenGUI.Properties.Resources.table, new Point(0, 126), 134, "   Inventario");
            this.btnInventario.Click += new EventHandler(this.btnInventario_Click);

            ConfigurarEncabezado(this.panel2, this.pb2, this.lblInventario, "panel2", "pb2", "lblInventario",
                ((Image)(resources.GetObject("pb2.Image"))), new Point(0, 100), 133, 5, 93, "INVENTARIO");

            ConfigurarBoton(this.btnVendedores, "btnVendedores", ElevenGUI.Properties.Resources.chart, new Point(0, 474), 148, "   Reportes");

            ConfigurarBoton(this.btnSalir, "btnSalir", ElevenGUI.Properties.Resources.crossbutton, new Point(0, 622), 152, "   Salir");
            this.btnSalir.Click += new EventHandler(this.btnSalir_Click);

            ConfigurarBoton(this.btnAcerca, "btnAcerca", ElevenGUI.Properties.Resources.applicationsidebarlist, new Point(0, 585), 151, "   Acerca de");
            this.btnAcerca.Click += new EventHandler(this.btnAcerca_Click);

            ConfigurarBoton(this.btnAyuda, "btnAyuda", ElevenGUI.Properties.Resources.question, new Point(0, 548), 150, "   Ayuda");

            ConfigurarBoton(this.btnConfig, "btnConfig", ElevenGUI.Properties.Resources.gear, new Point(0, 511), 149, "   Configuración");

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnAcerca);
            this.Controls.Add(this.btnAyuda);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.btnVendedores);
            this.Controls.Add(this.btnRegiones);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnClientes);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnAgenda);
            this.Controls.Add(this.btnProveedores);
            this.Controls.Add(this.btnCat);
            this.Controls.Add(this.btnProductos);
            this.Controls.Add(this.btnPrecioVenta);
            this.Controls.Add(this.btnInventario);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnCXP);
            this.Controls.Add(this.btnCXC);
            this.Controls.Add(this.pnlPuntoVenta);
            this.Name = "UCMenuGEN";
            this.Size = new Size(233, 711);
            this.pnlPuntoVenta.ResumeLayout(false);
            this.pnlPuntoVenta.PerformLayout();
            ((ISupportInitialize)(this.pb1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize)(this.pb4)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pb3)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.pb2)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
