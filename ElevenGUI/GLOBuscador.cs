/*
 * Lets the user pick a client or product row from a grid and hands it back through the shared
 * Cache. Load reads Entidad, clears the matching Cache slot, sets the title and runs a first
 * query. Every query, whether from Load, the search button or the letter list, goes through
 * cargar, which refills the grid. Entidad must be set before the form is shown, and any value but
 * CLIENTES is treated as products. Choosing a row, by button or double click, stores it and closes
 * the form.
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
    /// Entidades que busca GLOBuscador; el valor es el que recibe GLOBuscador.Entidad.
    /// </summary>
    public enum TipoEntidad
    {
        CLIENTES = 1,
        PRODUCTOS = 2
    }

    /// <summary>
    /// Buscador modal de clientes o productos. Las filas se muestran en el orden de columnas de la
    /// vista, porque quien lo abre lee las celdas por posición. Al elegir una fila la deja en
    /// Cache.cliente o Cache.producto y se cierra; si se cierra sin elegir, queda en null.
    /// </summary>
    public class GLOBuscador : Form
    {
        #region Datos Miembro
        /// <summary>
        /// Valor de TipoEntidad que indica qué se busca
        /// </summary>
        public int Entidad { get; set; }
        #endregion

        #region Constructor
        public GLOBuscador()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos Externos
        private void GLOBuscador_Load(object sender, EventArgs e)
        {
            if (Entidad == (int)TipoEntidad.CLIENTES)
            {
                Cache.cliente = null;
                this.Text = "Buscar cliente";
                cargar(delegate { return POSCliente.consultar(); });
            }
            else
            {
                Cache.producto = null;
                this.Text = "Buscar producto";
                // The letter list is hidden for products because its handler always queries
                // POSCliente.
                lblLetra.Visible = false;
                cbLetra.Visible = false;
                cargar(delegate { return SCMProducto.consultarLike("Nombre", ""); });
            }
            // The grid has columns only after a non-null result, so a failed or null first query
            // leaves this list empty.
            foreach (DataGridViewColumn columna in dgvResultados.Columns)
            {
                cbColumna.Items.Add(columna.Name);
            }
            cbColumna.SelectedItem = "Nombre";
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            string columna = cbColumna.Text;
            string consulta = txtConsulta.Text;
            if (Entidad == (int)TipoEntidad.CLIENTES)
            {
                cargar(delegate { return POSCliente.consultarLike(columna, consulta); });
            }
            else
            {
                cargar(delegate { return SCMProducto.consultarLike(columna, consulta); });
            }
        }

        /// <summary>
        /// Filters by the chosen letter on whichever column is selected in cbColumna, not only on
        /// the name.
        /// </summary>
        private void cbLetra_SelectedIndexChanged(object sender, EventArgs e)
        {
            string columna = cbColumna.Text;
            string letra = cbLetra.Text;
            cargar(delegate { return POSCliente.consultarAlfa(columna, letra); });
        }

        private void btnElegir_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example after an empty result.
            if (dgvResultados.CurrentRow == null)
            {
                GLOMensajeAceptar mssj = new GLOMensajeAceptar("Debe elegir una fila de la lista.");
                mssj.ShowDialog();
                return;
            }
            if (Entidad == (int)TipoEntidad.CLIENTES)
            {
                Cache.cliente = dgvResultados.CurrentRow;
            }
            else
            {
                Cache.producto = dgvResultados.CurrentRow;
            }
            // Closes without setting DialogResult, so the caller learns the outcome only from the
            // Cache field.
            this.Close();
        }

        private void dgvResultados_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double click on a column header, and that click is ignored.
            if (e.RowIndex >= 0)
            {
                btnElegir_Click(sender, e);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Métodos Internos
        /// <summary>
        /// Llena la tabla con el resultado de la consulta, columna por columna en su orden. Las
        /// filas no quedan ligadas a la tabla de datos, así la fila elegida conserva sus valores.
        /// </summary>
        private void cargar(Func<DataTable> consulta)
        {
            try
            {
                DataTable resultado = consulta();
                // Runs after the query, so on a SqlException the previous rows stay visible.
                dgvResultados.Rows.Clear();
                // Columns are built only from the first non-null result and then kept, so later
                // queries must return the same columns in the same order.
                if (dgvResultados.Columns.Count == 0 && resultado != null)
                {
                    foreach (DataColumn columna in resultado.Columns)
                    {
                        dgvResultados.Columns.Add(columna.ColumnName, columna.ColumnName);
                    }
                }
                if (resultado != null)
                {
                    foreach (DataRow fila in resultado.Rows)
                    {
                        // ItemArray is added by position, which is why the column order must
                        // match.
                        dgvResultados.Rows.Add(fila.ItemArray);
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught; any other exception from the query reaches the
                // event handler that called cargar.
                GLOMensajeError msjError = new GLOMensajeError("Error grave al conectar con la base de datos.",
                    "Mensaje técnico del error: " + ex.Message, "SqlException");
                msjError.ShowDialog();
            }
        }
        #endregion

        #region Diseñador
        private Label lblColumna;
        private ComboBox cbColumna;
        private TextBox txtConsulta;
        private Button btnBuscar;
        private Label lblLetra;
        private ComboBox cbLetra;
        private DataGridView dgvResultados;
        private Button btnElegir;
        private Button btnCancelar;

        /// <summary>
        /// Enter runs a search through AcceptButton, and the grid is read-only with single full-row
        /// selection, so CurrentRow is the whole chosen row.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblColumna = new Label();
            this.cbColumna = new ComboBox();
            this.txtConsulta = new TextBox();
            this.btnBuscar = new Button();
            this.lblLetra = new Label();
            this.cbLetra = new ComboBox();
            this.dgvResultados = new DataGridView();
            this.btnElegir = new Button();
            this.btnCancelar = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultados)).BeginInit();
            this.SuspendLayout();
            // 
            // lblColumna
            // 
            this.lblColumna.AutoSize = true;
            this.lblColumna.Location = new Point(12, 15);
            this.lblColumna.Name = "lblColumna";
            this.lblColumna.TabIndex = 0;
            this.lblColumna.Text = "Buscar en:";
            // 
            // cbColumna
            // 
            this.cbColumna.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbColumna.Location = new Point(80, 12);
            this.cbColumna.Name = "cbColumna";
            this.cbColumna.Size = new Size(130, 21);
            this.cbColumna.TabIndex = 1;
            // 
            // txtConsulta
            // 
            this.txtConsulta.Location = new Point(216, 12);
            this.txtConsulta.Name = "txtConsulta";
            this.txtConsulta.Size = new Size(200, 20);
            this.txtConsulta.TabIndex = 2;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::ElevenGUI.Properties.Resources.binocular;
            this.btnBuscar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new Point(422, 10);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new Size(80, 25);
            this.btnBuscar.TabIndex = 3;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = ContentAlignment.MiddleRight;
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
            // 
            // lblLetra
            // 
            this.lblLetra.AutoSize = true;
            this.lblLetra.Location = new Point(518, 15);
            this.lblLetra.Name = "lblLetra";
            this.lblLetra.TabIndex = 4;
            this.lblLetra.Text = "Letra:";
            // 
            // cbLetra
            // 
            this.cbLetra.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLetra.Items.AddRange(new object[] {
            "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
            "N", "Ñ", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z"});
            this.cbLetra.Location = new Point(558, 12);
            this.cbLetra.Name = "cbLetra";
            this.cbLetra.Size = new Size(50, 21);
            this.cbLetra.TabIndex = 5;
            this.cbLetra.SelectedIndexChanged += new EventHandler(this.cbLetra_SelectedIndexChanged);
            // 
            // dgvResultados
            // 
            this.dgvResultados.AllowUserToAddRows = false;
            this.dgvResultados.AllowUserToDeleteRows = false;
            this.dgvResultados.Location = new Point(12, 44);
            this.dgvResultados.MultiSelect = false;
            this.dgvResultados.Name = "dgvResultados";
            this.dgvResultados.ReadOnly = true;
            this.dgvResultados.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvResultados.Size = new Size(660, 300);
            this.dgvResultados.TabIndex = 6;
            this.dgvResultados.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvResultados_CellDoubleClick);
            // 
            // btnElegir
            // 
            this.btnElegir.Image = global::ElevenGUI.Properties.Resources.disk;
            this.btnElegir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnElegir.Location = new Point(496, 352);
            this.btnElegir.Name = "btnElegir";
            this.btnElegir.Size = new Size(85, 25);
            this.btnElegir.TabIndex = 7;
            this.btnElegir.Text = "Elegir";
            this.btnElegir.TextAlign = ContentAlignment.MiddleRight;
            this.btnElegir.Click += new EventHandler(this.btnElegir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = global::ElevenGUI.Properties.Resources.crossoctagon;
            this.btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new Point(587, 352);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(85, 25);
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // GLOBuscador
            // 
            this.AcceptButton = this.btnBuscar;
            this.ClientSize = new Size(684, 389);
            this.Controls.Add(this.lblColumna);
            this.Controls.Add(this.cbColumna);
            this.Controls.Add(this.txtConsulta);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.lblLetra);
            this.Controls.Add(this.cbLetra);
            this.Controls.Add(this.dgvResultados);
            this.Controls.Add(this.btnElegir);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GLOBuscador";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.GLOBuscador_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
