/*
 * Manages categories and subcategories on two tabs, reading and writing through SCMCategoria and
 * SCMSubcategoria and binding the returned DataTables to list boxes and a combo. Both tabs follow
 * the same cycle. Picking a list row fills and enables the name and description boxes. Nueva
 * disables the list, and Guardar reads whether the list is enabled to choose between modificar for
 * an existing row and insertar for a new one. Cancelar restores the list and buttons. The
 * subcategory list is filled from the category selected in the combo, and failures are shown in
 * GLOMensajeError dialogs chosen by exception type, with a missing selection surfacing as a
 * NullReferenceException.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ElevenCore;

namespace ElevenGUI
{
    public partial class FrmCategorias : Form
    {
        /// <summary>
        /// Table bound to lstCat by cargarListaCategorias; cargarCategoriasCombo also assigns this
        /// field, so after a save or delete it holds the combo's table rather than the list's.
        /// </summary>
        DataTable dtCategorias;
        /// <summary>
        /// Table bound to the subcategory tab's combo at load only; later reloads of the combo go
        /// through cargarCategoriasCombo and dtCategorias instead.
        /// </summary>
        DataTable dtSubcatCategorias;
        /// <summary>
        /// Subcategories of the category picked in cbSubcatCat, bound to lstSubcat.
        /// </summary>
        DataTable dtSubcategorias;

        //Constructor del formulario
        public FrmCategorias()
        {
            InitializeComponent();
        }

        //Pregarga de componentes del formulario con los datos de la base
        private void FrmCategorias_Load(object sender, EventArgs e)
        {
            cargarListaCategorias();
            cargarSubcatCatCombo();
            // Binding the combo on the previous line already calls cargarListaSubcategorias
            // through cbSubcatCat_SelectedIndexChanged, but that early call is skipped as
            // explained there, so this explicit call does the load once ValueMember is set.
            cargarListaSubcategorias();
        }

        //Metodo que carga la lista de categorias
        private void cargarListaCategorias()
        {
            // Each call replaces the DataSource with the table from a new consultar call;
            // DisplayMember shows the Nombre column while ValueMember exposes IdCategoria.
            dtCategorias = SCMCategoria.consultar();
            lstCat.DataSource = dtCategorias;
            lstCat.DisplayMember = "Nombre";
            lstCat.ValueMember = "IdCategoria";
        }

        //Metodo que carga la lista de categorias a un ComboBox
        private void cargarSubcatCatCombo()
        {
            // Same query as cargarListaCategorias but stored in its own table, so lstCat and the
            // combo bind to different objects and keep independent selections.
            dtSubcatCategorias = SCMCategoria.consultar();
            cbSubcatCat.DataSource = dtSubcatCategorias;
            cbSubcatCat.DisplayMember = "Nombre";
            cbSubcatCat.ValueMember = "IdCategoria";
        }

        //Metodo que carga la lista de subcategorias
        private void cargarListaSubcategorias()
        {
            try
            {
                // The boxes are cleared before the lookup, so they end up empty even when the
                // reload is skipped; their Enabled state is left as it was.
                txtNombreSubcat.Text = "";
                txtDescSubcat.Text = "";
                // When SelectedValue is not a numeric id, int.Parse throws FormatException and the
                // reload is skipped. This happens while the combo is being bound: its
                // SelectedIndexChanged fires before ValueMember is set, and SelectedValue is then
                // the row object. With no categories SelectedValue is null and the reload is
                // skipped as well.
                dtSubcategorias = SCMSubcategoria.consultar(int.Parse(cbSubcatCat.SelectedValue.ToString()));
                // Rebinding can change lstSubcat's selection, in which case
                // lstSubcat_SelectedIndexChanged refills the boxes that were just cleared.
                lstSubcat.DataSource = dtSubcategorias;
                lstSubcat.DisplayMember = "Nombre";
                lstSubcat.ValueMember = "IdSubcategoria";
            }
            catch (FormatException) { }
            catch (NullReferenceException) { }
        }

        //Metodo que carga la lista de categorias a un combo
        private void cargarCategoriasCombo()
        {
            // Called right after cargarListaCategorias; it queries a second table, so the list and
            // combo still bind to separate objects.
            dtCategorias = SCMCategoria.consultar();
            cbSubcatCat.DataSource = dtCategorias;
            cbSubcatCat.DisplayMember = "Nombre";
            cbSubcatCat.ValueMember = "IdCategoria";
        }

        //Evento clic para crear una nueva subcategoria
        private void btnNuevaSubcat_Click(object sender, EventArgs e)
        {
            // Clearing and enabling the boxes starts a new subcategory. Disabling lstSubcat is the
            // flag btnGuardarSubcat_Click reads to insert rather than modify, and it keeps a list
            // click from refilling the boxes. Eliminar is disabled so a delete cannot run while
            // the new entry is being typed.
            txtNombreSubcat.Text = "";
            txtDescSubcat.Text = "";
            txtNombreSubcat.Enabled = true;
            txtDescSubcat.Enabled = true;
            txtNombreSubcat.Focus();

            lstSubcat.Enabled = false;
            btnNuevaSubcat.Enabled = false;
            btnEliminarSubcat.Enabled = false;
            btnCancelarSubcat.Enabled = true;
        }

        //Evento clic para ingresar una nueva categoria
        private void btnNuevaCat_Click(object sender, EventArgs e)
        {
            // Same pattern as the subcategory tab: lstCat becoming disabled is what makes
            // btnGuardarCat_Click call insertar.
            txtNombreCat.Text = "";
            txtDescCat.Text = "";
            txtNombreCat.Enabled = true;
            txtDescCat.Enabled = true;
            txtNombreCat.Focus();
            
            lstCat.Enabled = false;
            btnNuevaCat.Enabled = false;
            btnEliminarCat.Enabled = false;
            btnCancelarCat.Enabled = true;
        }

        //Evento clic para cancelar creacion o modificacion de una categoria
        private void btnCancelarCat_Click(object sender, EventArgs e)
        {
            // Undoes Nueva: the boxes are disabled and cleared and lstCat is turned back on, which
            // puts Guardar back into modify mode. The list keeps its earlier selection, but the
            // boxes stay empty until the selection changes.
            txtNombreCat.Enabled = false;
            txtDescCat.Enabled = false;
            txtNombreCat.Text = "";
            txtDescCat.Text = "";
            lstCat.Enabled = true;
            btnNuevaCat.Enabled = true;
            btnEliminarCat.Enabled = true;
            btnCancelarCat.Enabled = false;
        }

        //Evento clic para cancelar creacion o modificacion de subcategoria
        private void btnCancelarSubcat_Click(object sender, EventArgs e)
        {
            // Mirror of btnCancelarCat_Click for the subcategory tab; it is also run through
            // PerformClick after a successful insert.
            txtNombreSubcat.Enabled = false;
            txtDescSubcat.Enabled = false;
            txtNombreSubcat.Text = "";
            txtDescSubcat.Text = "";
            lstSubcat.Enabled = true;
            btnNuevaSubcat.Enabled = true;
            btnEliminarSubcat.Enabled = true;
            btnCancelarSubcat.Enabled = false;
        }

        //Evento clic para guardar una categoria
        private void btnGuardarCat_Click(object sender, EventArgs e)
        {
            //Si la lista de categorias esta habilitada entrara al if.
            //esto significa que se esta modificando una categoria ya existente
            if (lstCat.Enabled)
            {
                try
                {
                    // In modify mode the id comes from the row selected in lstCat, while name and
                    // description come from the text boxes. With nothing selected dr is null and
                    // the indexer throws NullReferenceException, which is handled below as a
                    // missing selection.
                    DataRowView dr = (System.Data.DataRowView)lstCat.SelectedItem;
                    SCMCategoria objCategoria = new SCMCategoria(int.Parse(dr["IdCategoria"].ToString()), txtNombreCat.Text, txtDescCat.Text);
                    objCategoria.modificar();
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Categoría actualizada con éxito");
                    m.ShowDialog();
                    // Both the list and the combo are reloaded so the new name shows on both tabs;
                    // lstCat stays enabled, so the form remains in modify mode.
                    cargarListaCategorias();
                    cargarCategoriasCombo();
                    
                }
                catch (NullReferenceException)
                {
                    GLOMensajeError m = new GLOMensajeError("Error de validación", "Para actualizar una categoría debe elegir una de la lista de categorías a la izquierda.\n Si desea crear una nueva de click en el botón \"Nueva\". ", "NullReferenceException");
                    m.ShowDialog();
                }
                catch (ValidadorException)
                {
                    // Only an empty name produces a message here; a ValidadorException raised for
                    // any other reason is caught without showing anything, unlike the insert
                    // branch, which shows ex.Message.
                    if (string.IsNullOrEmpty(txtNombreCat.Text))
                    {
                        GLOMensajeError m = new GLOMensajeError("Error de validación", "Debe ingresar el nombre de la categoría.", "ValidadorException");
                        m.ShowDialog();
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", ex.Message, "SqlException");
                    m.ShowDialog();
                }
            }
            else
            {
                try
                {
                    // Reached after Nueva disabled lstCat; the new category takes its data only
                    // from the text boxes.
                    SCMCategoria objCategoria = new SCMCategoria(0, txtNombreCat.Text, txtDescCat.Text);
                    objCategoria.insertar();
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Categoría insertada con éxito");
                    m.ShowDialog();
                    // Cancel runs before the reloads so lstCat is enabled again and the boxes are
                    // disabled and cleared; on a validation or database error this line is not
                    // reached, so the typed data stays for correction.
                    btnCancelarCat.PerformClick();
                    cargarListaCategorias();
                    cargarCategoriasCombo();
                }
                catch (ValidadorException ex)
                {
                    GLOMensajeError m = new GLOMensajeError("Error de validación", ex.Message, "ValidadorException");
                    m.ShowDialog();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", ex.Message, "SqlException");
                    m.ShowDialog();
                }
            }
        }

        //Evento que selecciona una categoria de la lista
        private void lstCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //Este datarowview almacena la fila completa
                DataRowView dr = (System.Data.DataRowView)lstCat.SelectedItem;
                // Selecting a row is what makes the boxes editable for modify mode. With no
                // selection dr is null, so the boxes are still enabled here, then the indexer
                // throws and the exception is ignored, leaving their text unchanged.
                txtNombreCat.Enabled = true;
                txtDescCat.Enabled = true;
                txtNombreCat.Text = dr["Nombre"].ToString();
                txtDescCat.Text = dr["Descripcion"].ToString();
            }
            catch (NullReferenceException) { }
        }

        //Evento que selecciona una subcategoria de la lista
        private void lstSubcat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same as lstCat_SelectedIndexChanged, reading the Nombre and Descripcion columns
                // of the subcategory row; it may also run when cargarListaSubcategorias rebinds
                // the list.
                DataRowView dr = (System.Data.DataRowView)lstSubcat.SelectedItem;
                txtNombreSubcat.Enabled = true;
                txtDescSubcat.Enabled = true;
                txtNombreSubcat.Text = dr["Nombre"].ToString();
                txtDescSubcat.Text = dr["Descripcion"].ToString();
            }
            catch (NullReferenceException) { }
        }

        //Evento que verifica si ha cambiado la categoria
        private void cbSubcatCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With Editar checked the list is not reloaded, so the subcategory selected in
            // lstSubcat stays selected while another category is chosen; btnGuardarSubcat_Click
            // then saves it under the combo's category. Unchecked, a new category reloads the list
            // and clears the boxes.
            if (!cbxEditarSubcat.Checked)
            {
                cargarListaSubcategorias();
            }
        }

        //Evento clic para eliminar la categoria seleccionada siempre que no tenga subcategorias
        private void btnEliminarCat_Click(object sender, EventArgs e)
        {
            try
            {
                // A null selection makes the indexer on the next line throw
                // NullReferenceException, reported as a missing choice.
                DataRowView dr = (System.Data.DataRowView)lstCat.SelectedItem;
                SCMCategoria objCategoria = new SCMCategoria(int.Parse(dr["IdCategoria"].ToString()), "N", "N");
                // A false result is reported as the category still having subcategories, and the
                // boxes then keep their contents.
                if (objCategoria.eliminar())
                {
                    txtNombreCat.Enabled = false;
                    txtDescCat.Enabled = false;
                    txtNombreCat.Text = "";
                    txtDescCat.Text = "";
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Se ha eliminado la categoría");
                    m.ShowDialog();
                    
                }
                else
                {
                    GLOMensajeAceptar m = new GLOMensajeAceptar("No es posible eliminar la categoría porque tiene subcategorías asociadas");
                    m.ShowDialog();
                }
                // The reload runs after either outcome; rebinding the combo can in turn reload the
                // subcategory list through cbSubcatCat_SelectedIndexChanged.
                cargarListaCategorias();
                cargarCategoriasCombo();
            }
            catch (NullReferenceException)
            {
                GLOMensajeError m = new GLOMensajeError("Error de validación", "Debe elegir la categoría de la lista a la izquierda para eliminarla", "NullReferenceException");
                m.ShowDialog();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", ex.Message, "SqlException");
                m.ShowDialog();
            }
        }
        
        //Evento clic para guardar una subcategoria
        private void btnGuardarSubcat_Click(object sender, EventArgs e)
        {
            //Si la lista de subcategorias esta habilitada entrara al if.
            //esto significa que se esta modificando una subcategoria ya existente
            if (lstSubcat.Enabled)
            {
                try
                {
                    // Both selections are needed: the subcategory id comes from lstSubcat and the
                    // category id from the combo's selected row, so if either is missing a
                    // NullReferenceException is thrown. Because the category is read from the
                    // combo, saving after picking another category with Editar checked moves the
                    // subcategory to it.
                    DataRowView dr = (System.Data.DataRowView)lstSubcat.SelectedItem;
                    DataRowView dr2 = (System.Data.DataRowView)cbSubcatCat.SelectedItem;
                    ElevenCore.SCMSubcategoria objSubcategoria = new ElevenCore.SCMSubcategoria(int.Parse(dr["IdSubcategoria"].ToString()),
                        int.Parse(dr2["IdCategoria"].ToString()),
                        txtNombreSubcat.Text, txtDescSubcat.Text);
                    objSubcategoria.modificar();
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Subcategoría actualizada con éxito");
                    m.ShowDialog();
                    // Reloads for the category now in the combo, which after such a move is the
                    // target category; the reload also clears the boxes.
                    cargarListaSubcategorias();
                    
                }
                catch (NullReferenceException)
                {
                    GLOMensajeError m = new GLOMensajeError("Error de validación", "Para actualizar la subcategoría debe elegir una de la lista de subcategorías a la izquierda.\n Si desea crear una nueva de click en el botón \"Nueva\". ", "NullReferenceException");
                    m.ShowDialog();
                }
                catch (ElevenCore.ValidadorException ex)
                {
                    GLOMensajeError m = new GLOMensajeError("Error de validación", ex.Message, "ValidadorException");
                    m.ShowDialog();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", ex.Message, "SqlException");
                    m.ShowDialog();
                }
            }
            else
            {
                try
                {
                    // In insert mode the parent category is the combo's SelectedValue; with no
                    // categories it is null and ToString throws NullReferenceException, handled
                    // below as the prompt to choose a category.
                    ElevenCore.SCMSubcategoria objSubcategoria = new ElevenCore.SCMSubcategoria(0, int.Parse(cbSubcatCat.SelectedValue.ToString()), txtNombreSubcat.Text, txtDescSubcat.Text);
                    objSubcategoria.insertar();
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Subcategoría insertada con éxito");
                    m.ShowDialog();
                    // As on the category tab, Cancel restores modify mode before the list is
                    // reloaded, and it runs only after insertar succeeds.
                    btnCancelarSubcat.PerformClick();
                    cargarListaSubcategorias();
                }
                catch (ElevenCore.ValidadorException ex)
                {
                    GLOMensajeError m = new GLOMensajeError("Error de validación", ex.Message, "ValidadorException");
                    m.ShowDialog();
                }
                catch (NullReferenceException)
                {
                    GLOMensajeError m = new GLOMensajeError("Error de validación", "Debe escoger categoría.", "NullReferenceException");
                    m.ShowDialog();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", ex.Message, "SqlException");
                    m.ShowDialog();
                }
            }
        }

        //Evento clic para eliminar una subcategoria
        private void btnEliminarSubcat_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView dr = (System.Data.DataRowView)lstSubcat.SelectedItem;
                // Only the selected row's IdSubcategoria comes from the form, with 0 passed in the
                // category position; a null selection throws NullReferenceException, reported as a
                // missing choice.
                SCMSubcategoria objSubcategoria = new SCMSubcategoria(int.Parse(dr["IdSubcategoria"].ToString()), 0, "N", "N");
                // A false result is reported as the subcategory still having products; the list is
                // reloaded in both cases, which also clears the boxes.
                if (objSubcategoria.eliminar())
                {
                    txtNombreSubcat.Enabled = false;
                    txtDescSubcat.Enabled = false;
                    txtNombreSubcat.Text = "";
                    txtDescSubcat.Text = "";
                    GLOMensajeAceptar m = new GLOMensajeAceptar("Se ha eliminado la subcategoría");
                    m.ShowDialog();
                }
                else
                {
                    GLOMensajeAceptar m = new GLOMensajeAceptar("No es posible eliminar la subcategoría porque tiene productos asociados");
                    m.ShowDialog();
                }
                cargarListaSubcategorias();
            }
            catch (NullReferenceException)
            {
                GLOMensajeError m = new GLOMensajeError("Error de validación", "Debe elegir una subcategoría de la lista a la izquierda para eliminarla", "NullReferenceException");
                m.ShowDialog();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                GLOMensajeError m = new GLOMensajeError("Error grave al conectar con la base de datos.", ex.Message, "SqlException");
                m.ShowDialog();
            }
        }
    }
}
