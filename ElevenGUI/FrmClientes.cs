/*
 * Maintains clients. The left list is filled from POSCliente queries (all, by initial letter, by
 * text search), and picking a row copies its columns into the detail fields. lstClientes.Enabled
 * is the form's mode: enabled means Guardar updates the selected client, and disabled (set by
 * Nuevo, cleared by Cancelar) means it inserts. The region group cascades country, province,
 * canton and district through cargarComboRegion, and a district is sent only while Editar is
 * checked. Every database call catches SqlException and reports it through mostrarErrorBD.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ElevenCore;

namespace ElevenGUI
{
    /// <summary>
    /// Clientes: lista (todos, por letra inicial o por búsqueda) y datos del cliente elegido.
    /// Nuevo, Guardar y Eliminar trabajan con POSCliente; el distrito se elige en los combos de
    /// país, provincia, cantón y distrito cuando "Editar" está marcado.
    /// </summary>
    public class FrmClientes : Form
    {
        #region Datos Miembro
        /// <summary>
        /// Tables currently bound to the list and the four region combos. Each is replaced on every
        /// reload, and a region table becomes null when its parent level has no selection.
        /// </summary>
        DataTable dtClientes;
        DataTable dtPaises;
        DataTable dtProvincias;
        DataTable dtCantones;
        DataTable dtDistritos;
        #endregion

        #region Constructor
        public FrmClientes()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos Externos
        private void FrmClientes_Load(object sender, EventArgs e)
        {
            // Setting cbColumnaLetra also raises cbLetra_SelectedIndexChanged, which returns at
            // once because no letter is chosen yet.
            cbColumnaLetra.SelectedIndex = 0;
            cbColumnaBuscar.SelectedIndex = 0;
            try
            {
                cargarComboPaises();
                cargarListaClientes(POSCliente.consultar());
            }
            catch (SqlException ex)
            {
                mostrarErrorBD(ex);
            }
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            try
            {
                cargarListaClientes(POSCliente.consultar());
            }
            catch (SqlException ex)
            {
                mostrarErrorBD(ex);
            }
        }

        //Clientes cuya columna elegida empieza con la letra elegida (al cambiar la letra o la columna)
        private void cbLetra_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards the shared handler: changing the column before any letter is chosen (index
            // -1) runs no query.
            if (cbLetra.SelectedIndex < 0)
            {
                return;
            }
            try
            {
                // La capa de datos convierte "1º Apellido" y "2º Apellido" en Apellido1 y Apellido2
                cargarListaClientes(POSCliente.consultarAlfa(cbColumnaLetra.Text, cbLetra.Text));
            }
            catch (SqlException ex)
            {
                mostrarErrorBD(ex);
            }
        }

        //Clientes cuya columna elegida contiene el texto buscado
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // The cbColumnaBuscar item text is passed as the column name unchanged.
                cargarListaClientes(POSCliente.consultarLike(cbColumnaBuscar.Text, txtBuscar.Text));
            }
            catch (SqlException ex)
            {
                mostrarErrorBD(ex);
            }
        }

        private void lstClientes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sin selección (lista vacía o recargándose) SelectedItem es null y se ignora
            try
            {
                DataRowView dr = (DataRowView)lstClientes.SelectedItem;
                txtCedula.Text = dr["Cedula"].ToString();
                txtNombre.Text = dr["Nombre"].ToString();
                // Only the two surnames are trimmed; the other columns are shown as returned.
                txtApellido1.Text = dr["Apellido1"].ToString().Trim();
                txtApellido2.Text = dr["Apellido2"].ToString().Trim();
                txtDireccion.Text = dr["Direccion"].ToString();
                // The stored region is shown in the read-only txtRegion; the region combos are not
                // moved to match this client.
                txtRegion.Text = dr["Region"].ToString();
                txtTelefono.Text = dr["Telefono"].ToString();
                txtTelefono2.Text = dr["Telefono2"].ToString();
                txtCelular.Text = dr["Celular"].ToString();
                txtCorreo.Text = dr["Correo"].ToString();
                // Each time another client is picked, Editar is unchecked here, which disables
                // gbRegion through cbxEditarRegion_CheckedChanged.
                cbxEditarRegion.Checked = false;
                habilitarDatos(true);
            }
            catch (NullReferenceException) { }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            limpiarDatos();
            habilitarDatos(true);
            // Checking Editar enables gbRegion, so a new client takes the district chosen in the
            // combos.
            cbxEditarRegion.Checked = true;
            txtCedula.Focus();
            // La lista deshabilitada indica a Guardar que debe insertar
            lstClientes.Enabled = false;
            // Nuevo and Eliminar stay disabled until Cancelar restores them, either when clicked
            // or when a successful insert calls it.
            btnNuevo.Enabled = false;
            btnEliminar.Enabled = false;
            btnCancelar.Enabled = true;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The fields stay blank and Editar stays unchecked; they refill only when the list
            // selection changes.
            limpiarDatos();
            habilitarDatos(false);
            lstClientes.Enabled = true;
            btnNuevo.Enabled = true;
            btnEliminar.Enabled = true;
            btnCancelar.Enabled = false;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Sin "Editar" se envía -1: al modificar se conserva el distrito guardado y al
                // insertar el cliente queda sin distrito
                int idDistrito = -1;
                if (cbxEditarRegion.Checked)
                {
                    // When cbDistrito is empty its SelectedValue is null, so ToString throws
                    // NullReferenceException, which is handled below with the region message.
                    idDistrito = int.Parse(cbDistrito.SelectedValue.ToString());
                }
                // True means update the selected client, false means insert a new one.
                if (lstClientes.Enabled)
                {
                    // With no client selected, dr is null and dr["IdCliente"] throws
                    // NullReferenceException, which is caught below.
                    DataRowView dr = (DataRowView)lstClientes.SelectedItem;
                    int idCliente = int.Parse(dr["IdCliente"].ToString());
                    POSCliente cliente = new POSCliente(idCliente, txtCedula.Text, txtApellido1.Text, txtApellido2.Text, txtNombre.Text,
                        txtDireccion.Text, idDistrito, txtTelefono.Text, txtTelefono2.Text, txtCelular.Text, txtCorreo.Text);
                    cliente.modificar();
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Cliente actualizado con éxito");
                    m.ShowDialog();
                    // The reload clears the fields; setting SelectedValue to the saved id then
                    // reselects that row so its data is shown again.
                    cargarListaClientes(POSCliente.consultar());
                    lstClientes.SelectedValue = idCliente;
                }
                else
                {
                    POSCliente cliente = new POSCliente(0, txtCedula.Text, txtApellido1.Text, txtApellido2.Text, txtNombre.Text,
                        txtDireccion.Text, idDistrito, txtTelefono.Text, txtTelefono2.Text, txtCelular.Text, txtCorreo.Text);
                    cliente.insertar();
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Cliente insertado con éxito");
                    m.ShowDialog();
                    // Cancelar must run before the reload because it re-enables lstClientes; while
                    // the list is disabled, cargarListaClientes returns without doing anything.
                    btnCancelar.PerformClick();
                    cargarListaClientes(POSCliente.consultar());
                }
            }
            catch (NullReferenceException ex)
            {
                string mensaje = "Si marcó \"Editar\" debe escoger país, provincia, cantón y distrito.";
                // In update mode, either a missing list selection or a missing district can cause
                // the exception, so both hints are shown; in insert mode only the district one
                // applies.
                if (lstClientes.Enabled)
                {
                    mensaje = "Para actualizar un cliente debe elegir uno de la lista a la izquierda.\n" +
                        "Si desea crear uno nuevo de click en el botón \"Nuevo\".\n" + mensaje;
                }
                GLOMensajeError m = new GLOMensajeError("Error de validación", mensaje + "\n\n Mensaje técnico del error: " + ex.Message, "NullReferenceException");
                m.ShowDialog();
            }
            catch (ValidadorException ex)
            {
                // The validation message is shown to the user unchanged.
                GLOMensajeError m = new GLOMensajeError("Error de validación", ex.Message, "ValidadorException");
                m.ShowDialog();
            }
            catch (SqlException ex)
            {
                mostrarErrorBD(ex);
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, dr is null and the index access below throws
                // NullReferenceException, which is caught further down.
                DataRowView dr = (DataRowView)lstClientes.SelectedItem;
                // Only IdCliente is set on this POSCliente before eliminar is called.
                POSCliente cliente = new POSCliente();
                cliente.IdCliente = int.Parse(dr["IdCliente"].ToString());
                // Answering No returns before any database call, and the list keeps its selection.
                if (MessageBox.Show("¿Desea eliminar el cliente " + dr["NombreCompleto"] + "?", "Eliminar cliente", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // eliminar() devuelve false, sin borrar nada, si el cliente tiene facturas
                if (cliente.eliminar())
                {
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Se ha eliminado el cliente");
                    m.ShowDialog();
                }
                else
                {
                    GLOMensajeAceptar m = new GLOMensajeAceptar("No es posible eliminar el cliente porque tiene facturas asociadas");
                    m.ShowDialog();
                }
                // The list is reloaded in both outcomes, which clears the fields and shows the
                // first remaining client.
                cargarListaClientes(POSCliente.consultar());
            }
            catch (NullReferenceException ex)
            {
                GLOMensajeError m = new GLOMensajeError("Error de validación", "Debe elegir un cliente de la lista a la izquierda para eliminarlo." +
                    "\n\n Mensaje técnico del error: " + ex.Message, "NullReferenceException");
                m.ShowDialog();
            }
            catch (SqlException ex)
            {
                mostrarErrorBD(ex);
            }
        }

        private void cbxEditarRegion_CheckedChanged(object sender, EventArgs e)
        {
            // Only the combo group follows the checkbox; when it is disabled, the combos keep
            // their last values.
            gbRegion.Enabled = cbxEditarRegion.Checked;
        }

        // Los combos de región se recargan en cascada solo cuando el usuario cambia la selección
        private void cbPais_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted does not fire when enlazarCombo rebinds a combo from code,
            // so the cascade cannot re-enter itself.
            cargarComboRegion(cbProvincia);
        }

        private void cbProvincia_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A province change reloads cantons and, through the cascade, districts; the country
            // combo is untouched.
            cargarComboRegion(cbCanton);
        }

        private void cbCanton_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only the district combo is reloaded; it has no handler of its own.
            cargarComboRegion(cbDistrito);
        }
        #endregion

        #region Métodos Internos
        private void cargarListaClientes(DataTable clientes)
        {
            // Mientras se crea un cliente (lista deshabilitada) la lista no cambia, para no
            // sobrescribir lo escrito con el cliente que quede seleccionado
            if (!lstClientes.Enabled)
            {
                return;
            }
            // Al seleccionarse el primer cliente de la nueva lista se vuelven a llenar los datos;
            // si la lista queda vacía quedan en blanco
            limpiarDatos();
            habilitarDatos(false);
            dtClientes = clientes;
            lstClientes.DataSource = dtClientes;
            // btnGuardar_Click relies on ValueMember IdCliente when it reselects a client through
            // SelectedValue.
            lstClientes.DisplayMember = "NombreCompleto";
            lstClientes.ValueMember = "IdCliente";
        }

        private void cargarComboPaises()
        {
            // Binding the countries leaves the first one selected, and cargarComboRegion then
            // fills provinces, cantons and districts for the first entry of each level.
            dtPaises = GENPais.consultar();
            enlazarCombo(cbPais, dtPaises, "IdPais");
            cargarComboRegion(cbProvincia);
        }

        /// <summary>
        /// Carga el combo con las regiones del nivel superior elegido y luego, en cascada, los
        /// niveles inferiores. Si el nivel superior no tiene selección el combo queda vacío.
        /// </summary>
        private void cargarComboRegion(ComboBox combo)
        {
            // The argument picks the level: province and canton reload themselves and recurse one
            // level down, and any other combo is treated as the district level.
            if (combo == cbProvincia)
            {
                // When cbPais is empty, SelectedValue is null and the table stays null, so
                // provinces are cleared, and the recursion then finds cbProvincia empty and clears
                // cantons and districts too. Example: a country whose query returns no rows gives
                // an empty province table with no selection, so cantons and districts both get
                // null.
                dtProvincias = cbPais.SelectedValue == null ? null : GENProvincia.consultar(int.Parse(cbPais.SelectedValue.ToString()));
                enlazarCombo(cbProvincia, dtProvincias, "IdProvincia");
                cargarComboRegion(cbCanton);
            }
            else if (combo == cbCanton)
            {
                dtCantones = cbProvincia.SelectedValue == null ? null : GENCanton.consultar(int.Parse(cbProvincia.SelectedValue.ToString()));
                enlazarCombo(cbCanton, dtCantones, "IdCanton");
                cargarComboRegion(cbDistrito);
            }
            else
            {
                dtDistritos = cbCanton.SelectedValue == null ? null : GENDistrito.consultar(int.Parse(cbCanton.SelectedValue.ToString()));
                enlazarCombo(cbDistrito, dtDistritos, "IdDistrito");
            }
        }

        private void enlazarCombo(ComboBox combo, DataTable tabla, string columnaId)
        {
            // Clearing DataSource first drops the previous binding, so a null table leaves the
            // combo empty with a null SelectedValue.
            combo.DataSource = null;
            if (tabla != null)
            {
                // DisplayMember and ValueMember are set before DataSource, so the first bound item
                // already reports its id through SelectedValue.
                combo.DisplayMember = "Nombre";
                combo.ValueMember = columnaId;
                combo.DataSource = tabla;
            }
        }

        /// <summary>
        /// txtRegion is not toggled because it is read-only. Disabling also unchecks Editar, which
        /// disables gbRegion through its CheckedChanged handler.
        /// </summary>
        private void habilitarDatos(bool habilitar)
        {
            txtCedula.Enabled = habilitar;
            txtNombre.Enabled = habilitar;
            txtApellido1.Enabled = habilitar;
            txtApellido2.Enabled = habilitar;
            txtDireccion.Enabled = habilitar;
            txtTelefono.Enabled = habilitar;
            txtTelefono2.Enabled = habilitar;
            txtCelular.Enabled = habilitar;
            txtCorreo.Enabled = habilitar;
            cbxEditarRegion.Enabled = habilitar;
            if (!habilitar)
            {
                cbxEditarRegion.Checked = false;
            }
        }

        /// <summary>
        /// Only the text is cleared; the list, the region combos and the Editar checkbox keep their
        /// state.
        /// </summary>
        private void limpiarDatos()
        {
            txtCedula.Text = "";
            txtNombre.Text = "";
            txtApellido1.Text = "";
            txtApellido2.Text = "";
            txtDireccion.Text = "";
            txtRegion.Text = "";
            txtTelefono.Text = "";
            txtTelefono2.Text = "";
            txtCelular.Text = "";
            txtCorreo.Text = "";
        }

        private void mostrarErrorBD(SqlException ex)
        {
            // Used for every SqlException on this form; the form is left in the state it had when
            // the call failed.
            GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", "Este error puede deberse a que se haya perdido la conexión con la" +
                " base de datos o ocurriera un error en el sistema.\n\n Mensaje técnico del error: " + ex.Message, "SqlException");
            m.ShowDialog();
        }
        #endregion

        #region Código generado por el diseñador
        private System.ComponentModel.IContainer components = null;
        private Label lblLetra;
        private ComboBox cbColumnaLetra;
        private ComboBox cbLetra;
        private Label lblBuscar;
        private ComboBox cbColumnaBuscar;
        private TextBox txtBuscar;
        private Button btnBuscar;
        private Label lblClientes;
        private ListBox lstClientes;
        private Button btnTodos;
        private Label lblDatosCliente;
        private Label lblCedula;
        private TextBox txtCedula;
        private Label lblNombre;
        private TextBox txtNombre;
        private Label lblApellido1;
        private TextBox txtApellido1;
        private Label lblApellido2;
        private TextBox txtApellido2;
        private Label lblDireccion;
        private TextBox txtDireccion;
        private Label lblRegion;
        private TextBox txtRegion;
        private CheckBox cbxEditarRegion;
        private GroupBox gbRegion;
        private Label lblPais;
        private ComboBox cbPais;
        private Label lblProvincia;
        private ComboBox cbProvincia;
        private Label lblCanton;
        private ComboBox cbCanton;
        private Label lblDistrito;
        private ComboBox cbDistrito;
        private Label lblTelefono;
        private TextBox txtTelefono;
        private Label lblTelefono2;
        private TextBox txtTelefono2;
        private Label lblCelular;
        private TextBox txtCelular;
        private Label lblCorreo;
        private TextBox txtCorreo;
        private Button btnNuevo;
        private Button btnGuardar;
        private Button btnEliminar;
        private Button btnCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls start in read-only mode: the data text boxes, Editar, gbRegion and Cancelar are
        /// all created disabled. cbColumnaLetra and cbLetra share cbLetra_SelectedIndexChanged, and
        /// the region combos react only to SelectionChangeCommitted.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLetra = new System.Windows.Forms.Label();
            this.cbColumnaLetra = new System.Windows.Forms.ComboBox();
            this.cbLetra = new System.Windows.Forms.ComboBox();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.cbColumnaBuscar = new System.Windows.Forms.ComboBox();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.lblClientes = new System.Windows.Forms.Label();
            this.lstClientes = new System.Windows.Forms.ListBox();
            this.btnTodos = new System.Windows.Forms.Button();
            this.lblDatosCliente = new System.Windows.Forms.Label();
            this.lblCedula = new System.Windows.Forms.Label();
            this.txtCedula = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblApellido1 = new System.Windows.Forms.Label();
            this.txtApellido1 = new System.Windows.Forms.TextBox();
            this.lblApellido2 = new System.Windows.Forms.Label();
            this.txtApellido2 = new System.Windows.Forms.TextBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.lblRegion = new System.Windows.Forms.Label();
            this.txtRegion = new System.Windows.Forms.TextBox();
            this.cbxEditarRegion = new System.Windows.Forms.CheckBox();
            this.gbRegion = new System.Windows.Forms.GroupBox();
            this.lblPais = new System.Windows.Forms.Label();
            this.cbPais = new System.Windows.Forms.ComboBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.cbProvincia = new System.Windows.Forms.ComboBox();
            this.lblCanton = new System.Windows.Forms.Label();
            this.cbCanton = new System.Windows.Forms.ComboBox();
            this.lblDistrito = new System.Windows.Forms.Label();
            this.cbDistrito = new System.Windows.Forms.ComboBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblTelefono2 = new System.Windows.Forms.Label();
            this.txtTelefono2 = new System.Windows.Forms.TextBox();
            this.lblCelular = new System.Windows.Forms.Label();
            this.txtCelular = new System.Windows.Forms.TextBox();
            this.lblCorreo = new System.Windows.Forms.Label();
            this.txtCorreo = new System.Windows.Forms.TextBox();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.gbRegion.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLetra
            // 
            this.lblLetra.AutoSize = true;
            this.lblLetra.Location = new System.Drawing.Point(12, 15);
            this.lblLetra.Name = "lblLetra";
            this.lblLetra.Size = new System.Drawing.Size(104, 16);
            this.lblLetra.TabIndex = 0;
            this.lblLetra.Text = "Letra inicial de:";
            // 
            // cbColumnaLetra
            // 
            this.cbColumnaLetra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColumnaLetra.Items.AddRange(new object[] { "Nombre", "1º Apellido", "2º Apellido" });
            this.cbColumnaLetra.Location = new System.Drawing.Point(118, 12);
            this.cbColumnaLetra.Name = "cbColumnaLetra";
            this.cbColumnaLetra.Size = new System.Drawing.Size(105, 24);
            this.cbColumnaLetra.TabIndex = 1;
            this.cbColumnaLetra.SelectedIndexChanged += new System.EventHandler(this.cbLetra_SelectedIndexChanged);
            // 
            // cbLetra
            // 
            this.cbLetra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLetra.Items.AddRange(new object[] {
            "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
            "N", "Ñ", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z"});
            this.cbLetra.Location = new System.Drawing.Point(229, 12);
            this.cbLetra.Name = "cbLetra";
            this.cbLetra.Size = new System.Drawing.Size(50, 24);
            this.cbLetra.TabIndex = 2;
            this.cbLetra.SelectedIndexChanged += new System.EventHandler(this.cbLetra_SelectedIndexChanged);
            // 
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(300, 15);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Size = new System.Drawing.Size(70, 16);
            this.lblBuscar.TabIndex = 3;
            this.lblBuscar.Text = "Buscar en:";
            // 
            // cbColumnaBuscar
            // 
            this.cbColumnaBuscar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColumnaBuscar.Items.AddRange(new object[] { "NombreCompleto", "Cedula", "Telefono", "Celular", "Correo" });
            this.cbColumnaBuscar.Location = new System.Drawing.Point(374, 12);
            this.cbColumnaBuscar.Name = "cbColumnaBuscar";
            this.cbColumnaBuscar.Size = new System.Drawing.Size(130, 24);
            this.cbColumnaBuscar.TabIndex = 4;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(510, 13);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(128, 22);
            this.txtBuscar.TabIndex = 5;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::ElevenGUI.Properties.Resources.binocular;
            this.btnBuscar.Location = new System.Drawing.Point(644, 12);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 24);
            this.btnBuscar.TabIndex = 6;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // lblClientes
            // 
            this.lblClientes.AutoSize = true;
            this.lblClientes.ForeColor = System.Drawing.Color.Navy;
            this.lblClientes.Location = new System.Drawing.Point(12, 48);
            this.lblClientes.Name = "lblClientes";
            this.lblClientes.Size = new System.Drawing.Size(54, 16);
            this.lblClientes.TabIndex = 7;
            this.lblClientes.Text = "Clientes";
            // 
            // lstClientes
            // 
            this.lstClientes.FormattingEnabled = true;
            this.lstClientes.HorizontalScrollbar = true;
            this.lstClientes.ItemHeight = 16;
            this.lstClientes.Location = new System.Drawing.Point(15, 72);
            this.lstClientes.Name = "lstClientes";
            this.lstClientes.Size = new System.Drawing.Size(208, 372);
            this.lstClientes.TabIndex = 8;
            this.lstClientes.SelectedIndexChanged += new System.EventHandler(this.lstClientes_SelectedIndexChanged);
            // 
            // btnTodos
            // 
            this.btnTodos.Image = global::ElevenGUI.Properties.Resources.applicationsidebarlist;
            this.btnTodos.Location = new System.Drawing.Point(15, 452);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(208, 24);
            this.btnTodos.TabIndex = 9;
            this.btnTodos.Text = "Ver todos";
            this.btnTodos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTodos.UseVisualStyleBackColor = true;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // lblDatosCliente
            // 
            this.lblDatosCliente.AutoSize = true;
            this.lblDatosCliente.ForeColor = System.Drawing.Color.Navy;
            this.lblDatosCliente.Location = new System.Drawing.Point(240, 48);
            this.lblDatosCliente.Name = "lblDatosCliente";
            this.lblDatosCliente.Size = new System.Drawing.Size(115, 16);
            this.lblDatosCliente.TabIndex = 10;
            this.lblDatosCliente.Text = "Datos del cliente:";
            // 
            // lblCedula
            // 
            this.lblCedula.AutoSize = true;
            this.lblCedula.Location = new System.Drawing.Point(240, 75);
            this.lblCedula.Name = "lblCedula";
            this.lblCedula.Size = new System.Drawing.Size(52, 16);
            this.lblCedula.TabIndex = 11;
            this.lblCedula.Text = "Cédula:";
            // 
            // txtCedula
            // 
            this.txtCedula.Enabled = false;
            this.txtCedula.Location = new System.Drawing.Point(340, 72);
            this.txtCedula.Name = "txtCedula";
            this.txtCedula.Size = new System.Drawing.Size(150, 22);
            this.txtCedula.TabIndex = 12;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(240, 103);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(57, 16);
            this.lblNombre.TabIndex = 13;
            this.lblNombre.Text = "Nombre:";
            // 
            // txtNombre
            // 
            this.txtNombre.Enabled = false;
            this.txtNombre.Location = new System.Drawing.Point(340, 100);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(275, 22);
            this.txtNombre.TabIndex = 14;
            // 
            // lblApellido1
            // 
            this.lblApellido1.AutoSize = true;
            this.lblApellido1.Location = new System.Drawing.Point(240, 131);
            this.lblApellido1.Name = "lblApellido1";
            this.lblApellido1.Size = new System.Drawing.Size(78, 16);
            this.lblApellido1.TabIndex = 15;
            this.lblApellido1.Text = "1º Apellido:";
            // 
            // txtApellido1
            // 
            this.txtApellido1.Enabled = false;
            this.txtApellido1.Location = new System.Drawing.Point(340, 128);
            this.txtApellido1.Name = "txtApellido1";
            this.txtApellido1.Size = new System.Drawing.Size(275, 22);
            this.txtApellido1.TabIndex = 16;
            // 
            // lblApellido2
            // 
            this.lblApellido2.AutoSize = true;
            this.lblApellido2.Location = new System.Drawing.Point(240, 159);
            this.lblApellido2.Name = "lblApellido2";
            this.lblApellido2.Size = new System.Drawing.Size(78, 16);
            this.lblApellido2.TabIndex = 17;
            this.lblApellido2.Text = "2º Apellido:";
            // 
            // txtApellido2
            // 
            this.txtApellido2.Enabled = false;
            this.txtApellido2.Location = new System.Drawing.Point(340, 156);
            this.txtApellido2.Name = "txtApellido2";
            this.txtApellido2.Size = new System.Drawing.Size(275, 22);
            this.txtApellido2.TabIndex = 18;
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Location = new System.Drawing.Point(240, 187);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(66, 16);
            this.lblDireccion.TabIndex = 19;
            this.lblDireccion.Text = "Dirección:";
            // 
            // txtDireccion
            // 
            this.txtDireccion.Enabled = false;
            this.txtDireccion.Location = new System.Drawing.Point(340, 184);
            this.txtDireccion.Multiline = true;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDireccion.Size = new System.Drawing.Size(384, 42);
            this.txtDireccion.TabIndex = 20;
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(240, 237);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(52, 16);
            this.lblRegion.TabIndex = 21;
            this.lblRegion.Text = "Región:";
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(340, 234);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.ReadOnly = true;
            this.txtRegion.Size = new System.Drawing.Size(310, 22);
            this.txtRegion.TabIndex = 22;
            // 
            // cbxEditarRegion
            // 
            this.cbxEditarRegion.AutoSize = true;
            this.cbxEditarRegion.Enabled = false;
            this.cbxEditarRegion.Location = new System.Drawing.Point(660, 236);
            this.cbxEditarRegion.Name = "cbxEditarRegion";
            this.cbxEditarRegion.Size = new System.Drawing.Size(61, 20);
            this.cbxEditarRegion.TabIndex = 23;
            this.cbxEditarRegion.Text = "Editar";
            this.cbxEditarRegion.UseVisualStyleBackColor = true;
            this.cbxEditarRegion.CheckedChanged += new System.EventHandler(this.cbxEditarRegion_CheckedChanged);
            // 
            // gbRegion
            // 
            this.gbRegion.Controls.Add(this.lblPais);
            this.gbRegion.Controls.Add(this.cbPais);
            this.gbRegion.Controls.Add(this.lblProvincia);
            this.gbRegion.Controls.Add(this.cbProvincia);
            this.gbRegion.Controls.Add(this.lblCanton);
            this.gbRegion.Controls.Add(this.cbCanton);
            this.gbRegion.Controls.Add(this.lblDistrito);
            this.gbRegion.Controls.Add(this.cbDistrito);
            this.gbRegion.Enabled = false;
            this.gbRegion.ForeColor = System.Drawing.Color.Blue;
            this.gbRegion.Location = new System.Drawing.Point(243, 262);
            this.gbRegion.Name = "gbRegion";
            this.gbRegion.Size = new System.Drawing.Size(481, 87);
            this.gbRegion.TabIndex = 24;
            this.gbRegion.TabStop = false;
            this.gbRegion.Text = "Editar región";
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.ForeColor = System.Drawing.Color.Black;
            this.lblPais.Location = new System.Drawing.Point(12, 24);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(38, 16);
            this.lblPais.TabIndex = 0;
            this.lblPais.Text = "País:";
            // 
            // cbPais
            // 
            this.cbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPais.ForeColor = System.Drawing.Color.Black;
            this.cbPais.FormattingEnabled = true;
            this.cbPais.Location = new System.Drawing.Point(80, 21);
            this.cbPais.Name = "cbPais";
            this.cbPais.Size = new System.Drawing.Size(145, 24);
            this.cbPais.TabIndex = 1;
            this.cbPais.SelectionChangeCommitted += new System.EventHandler(this.cbPais_SelectionChangeCommitted);
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.ForeColor = System.Drawing.Color.Black;
            this.lblProvincia.Location = new System.Drawing.Point(240, 24);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(64, 16);
            this.lblProvincia.TabIndex = 2;
            this.lblProvincia.Text = "Provincia:";
            // 
            // cbProvincia
            // 
            this.cbProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvincia.ForeColor = System.Drawing.Color.Black;
            this.cbProvincia.FormattingEnabled = true;
            this.cbProvincia.Location = new System.Drawing.Point(320, 21);
            this.cbProvincia.Name = "cbProvincia";
            this.cbProvincia.Size = new System.Drawing.Size(145, 24);
            this.cbProvincia.TabIndex = 3;
            this.cbProvincia.SelectionChangeCommitted += new System.EventHandler(this.cbProvincia_SelectionChangeCommitted);
            // 
            // lblCanton
            // 
            this.lblCanton.AutoSize = true;
            this.lblCanton.ForeColor = System.Drawing.Color.Black;
            this.lblCanton.Location = new System.Drawing.Point(12, 54);
            this.lblCanton.Name = "lblCanton";
            this.lblCanton.Size = new System.Drawing.Size(53, 16);
            this.lblCanton.TabIndex = 4;
            this.lblCanton.Text = "Cantón:";
            // 
            // cbCanton
            // 
            this.cbCanton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCanton.ForeColor = System.Drawing.Color.Black;
            this.cbCanton.FormattingEnabled = true;
            this.cbCanton.Location = new System.Drawing.Point(80, 51);
            this.cbCanton.Name = "cbCanton";
            this.cbCanton.Size = new System.Drawing.Size(145, 24);
            this.cbCanton.TabIndex = 5;
            this.cbCanton.SelectionChangeCommitted += new System.EventHandler(this.cbCanton_SelectionChangeCommitted);
            // 
            // lblDistrito
            // 
            this.lblDistrito.AutoSize = true;
            this.lblDistrito.ForeColor = System.Drawing.Color.Black;
            this.lblDistrito.Location = new System.Drawing.Point(240, 54);
            this.lblDistrito.Name = "lblDistrito";
            this.lblDistrito.Size = new System.Drawing.Size(53, 16);
            this.lblDistrito.TabIndex = 6;
            this.lblDistrito.Text = "Distrito:";
            // 
            // cbDistrito
            // 
            this.cbDistrito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDistrito.ForeColor = System.Drawing.Color.Black;
            this.cbDistrito.FormattingEnabled = true;
            this.cbDistrito.Location = new System.Drawing.Point(320, 51);
            this.cbDistrito.Name = "cbDistrito";
            this.cbDistrito.Size = new System.Drawing.Size(145, 24);
            this.cbDistrito.TabIndex = 7;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(240, 363);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(70, 16);
            this.lblTelefono.TabIndex = 25;
            this.lblTelefono.Text = "Teléfono 1:";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Enabled = false;
            this.txtTelefono.Location = new System.Drawing.Point(340, 360);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(130, 22);
            this.txtTelefono.TabIndex = 26;
            // 
            // lblTelefono2
            // 
            this.lblTelefono2.AutoSize = true;
            this.lblTelefono2.Location = new System.Drawing.Point(500, 363);
            this.lblTelefono2.Name = "lblTelefono2";
            this.lblTelefono2.Size = new System.Drawing.Size(70, 16);
            this.lblTelefono2.TabIndex = 27;
            this.lblTelefono2.Text = "Teléfono 2:";
            // 
            // txtTelefono2
            // 
            this.txtTelefono2.Enabled = false;
            this.txtTelefono2.Location = new System.Drawing.Point(594, 360);
            this.txtTelefono2.Name = "txtTelefono2";
            this.txtTelefono2.Size = new System.Drawing.Size(130, 22);
            this.txtTelefono2.TabIndex = 28;
            // 
            // lblCelular
            // 
            this.lblCelular.AutoSize = true;
            this.lblCelular.Location = new System.Drawing.Point(240, 391);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Size = new System.Drawing.Size(52, 16);
            this.lblCelular.TabIndex = 29;
            this.lblCelular.Text = "Celular:";
            // 
            // txtCelular
            // 
            this.txtCelular.Enabled = false;
            this.txtCelular.Location = new System.Drawing.Point(340, 388);
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.Size = new System.Drawing.Size(130, 22);
            this.txtCelular.TabIndex = 30;
            // 
            // lblCorreo
            // 
            this.lblCorreo.AutoSize = true;
            this.lblCorreo.Location = new System.Drawing.Point(240, 419);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(50, 16);
            this.lblCorreo.TabIndex = 31;
            this.lblCorreo.Text = "Correo:";
            // 
            // txtCorreo
            // 
            this.txtCorreo.Enabled = false;
            this.txtCorreo.Location = new System.Drawing.Point(340, 416);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Size = new System.Drawing.Size(384, 22);
            this.txtCorreo.TabIndex = 32;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Image = global::ElevenGUI.Properties.Resources.document;
            this.btnNuevo.Location = new System.Drawing.Point(370, 452);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(80, 24);
            this.btnNuevo.TabIndex = 33;
            this.btnNuevo.Text = "Nuevo";
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = global::ElevenGUI.Properties.Resources.disk;
            this.btnGuardar.Location = new System.Drawing.Point(456, 452);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(85, 24);
            this.btnGuardar.TabIndex = 34;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Image = global::ElevenGUI.Properties.Resources.cross;
            this.btnEliminar.Location = new System.Drawing.Point(547, 452);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(85, 24);
            this.btnEliminar.TabIndex = 35;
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
            this.btnCancelar.Location = new System.Drawing.Point(638, 452);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(86, 24);
            this.btnCancelar.TabIndex = 36;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 488);
            this.Controls.Add(this.lblLetra);
            this.Controls.Add(this.cbColumnaLetra);
            this.Controls.Add(this.cbLetra);
            this.Controls.Add(this.lblBuscar);
            this.Controls.Add(this.cbColumnaBuscar);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.lblClientes);
            this.Controls.Add(this.lstClientes);
            this.Controls.Add(this.btnTodos);
            this.Controls.Add(this.lblDatosCliente);
            this.Controls.Add(this.lblCedula);
            this.Controls.Add(this.txtCedula);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblApellido1);
            this.Controls.Add(this.txtApellido1);
            this.Controls.Add(this.lblApellido2);
            this.Controls.Add(this.txtApellido2);
            this.Controls.Add(this.lblDireccion);
            this.Controls.Add(this.txtDireccion);
            this.Controls.Add(this.lblRegion);
            this.Controls.Add(this.txtRegion);
            this.Controls.Add(this.cbxEditarRegion);
            this.Controls.Add(this.gbRegion);
            this.Controls.Add(this.lblTelefono);
            this.Controls.Add(this.txtTelefono);
            this.Controls.Add(this.lblTelefono2);
            this.Controls.Add(this.txtTelefono2);
            this.Controls.Add(this.lblCelular);
            this.Controls.Add(this.txtCelular);
            this.Controls.Add(this.lblCorreo);
            this.Controls.Add(this.txtCorreo);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnCancelar);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clientes";
            this.Load += new System.EventHandler(this.FrmClientes_Load);
            this.gbRegion.ResumeLayout(false);
            this.gbRegion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
