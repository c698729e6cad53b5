/*
 * Lets the user list, create, update and delete categories and subcategories on two tabs, loading
 * rows through SCMCategoria.consultar and SCMSubcategoria.consultar and showing them by their
 * Nombre column. Each tab has two modes. "Nueva" disables the tab's list box, and "Guardar" reads
 * that state: an enabled list means update the selected row, a disabled one means insert.
 * "Cancelar" or a successful insert switches the tab back. The subcategory list shows only the
 * category chosen in the combo box, and it is reloaded whenever that choice changes, unless
 * "Editar" is checked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ElevenCore;

namespace Eleven.GUI
{
    public partial class FrmCategorias : Form
    {
        /// <summary>
        /// Assigned by both cargarListaCategorias and cargarCategoriasCombo, so after a save or
        /// delete it refers to the combo's table, while lstCat stays bound to the table it was
        /// given earlier.
        /// </summary>
        DataTable dtCategorias;
        /// <summary>
        /// The combo's table from form load; cargarCategoriasCombo rebinds the combo later without
        /// updating this field.
        /// </summary>
        DataTable dtSubcatCategorias;
        /// <summary>
        /// Subcategories of the category selected in cbSubcatCat at the last successful reload.
        /// </summary>
        DataTable dtSubcategorias;
        public FrmCategorias()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// The combo has to be bound before the subcategory list loads, because
        /// cargarListaSubcategorias reads cbSubcatCat.SelectedValue; in the other order that value
        /// is null and the list stays empty.
        /// </summary>
        private void FrmCategorias_Load(object sender, EventArgs e)
        {
            cargarListaCategorias();
            cargarSubcatCatCombo();
            cargarListaSubcategorias();

        }

        /// <summary>
        /// The result must have "Nombre" and "IdCategoria" columns; the handlers below read the row
        /// behind the selection as a DataRowView.
        /// </summary>
        private void cargarListaCategorias()
        {
            dtCategorias = ElevenCore.SCMCategoria.consultar();
            lstCat.DataSource = dtCategorias;
            lstCat.DisplayMember = "Nombre";
            lstCat.ValueMember = "IdCategoria";
        }

        /// <summary>
        /// Supplies the category that filters the subcategory tab and that new subcategories are
        /// given.
        /// </summary>
        private void cargarSubcatCatCombo()
        {
            dtSubcatCategorias = ElevenCore.SCMCategoria.consultar();
            cbSubcatCat.DataSource = dtSubcatCategorias;
            cbSubcatCat.DisplayMember = "Nombre";
            cbSubcatCat.ValueMember = "IdCategoria";
        }

        private void cargarListaSubcategorias()
        {
            try
            {
                txtNombreSubcat.Text = "";
                txtDescSubcat.Text = "";
                // A SelectedValue that is not yet a number, as during binding, makes Parse throw
                // FormatException. It is ignored, and the list keeps its previous contents. With
                // no categories SelectedValue is null, and that is ignored as well.
                dtSubcategorias = ElevenCore.SCMSubcategoria.consultar(Int32.Parse(cbSubcatCat.SelectedValue.ToString()));
                lstSubcat.DataSource = dtSubcategorias;
                lstSubcat.DisplayMember = "Nombre";
                lstSubcat.ValueMember = "IdSubcategoria";
            }
            catch (FormatException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

       
        /// <summary>
        /// Called after any category change so the subcategory tab's combo lists the new, renamed
        /// or removed category too.
        /// </summary>
        private void cargarCategoriasCombo()
        {
            dtCategorias = ElevenCore.SCMCategoria.consultar();
            cbSubcatCat.DataSource = dtCategorias;
            cbSubcatCat.DisplayMember = "Nombre";
            cbSubcatCat.ValueMember = "IdCategoria";
        }

        /// <summary>
        /// Disabling lstSubcat puts the tab in insert mode, which btnGuardarSubcat checks; Eliminar
        /// is turned off so no row can be deleted while a new one is being typed.
        /// </summary>
        private void btnNuevaSubcat_Click(object sender, EventArgs e)
        {
            txtNombreSubcat.Text = "";
            txtDescSubcat.Text = "";
            lstSubcat.Enabled = false;
            btnNuevaSubcat.Enabled = false;
            btnEliminarSubcat.Enabled = false;
            btnCancelarSubcat.Enabled = true;
        }

        /// <summary>
        /// Same insert mode for categories; lstCat.Enabled is the flag btnGuardarCat tests.
        /// </summary>
        private void btnNuevaCat_Click(object sender, EventArgs e)
        {
            txtNombreCat.Text = "";
            txtDescCat.Text = "";
            lstCat.Enabled = false;
            btnNuevaCat.Enabled = false;
            btnEliminarCat.Enabled = false;
            btnCancelarCat.Enabled = true;

        }

        private void btnCancelarCat_Click(object sender, EventArgs e)
        {
            lstCat.Enabled = true;
            btnNuevaCat.Enabled = true;
            btnEliminarCat.Enabled = true;
            btnCancelarCat.Enabled = false;
            // The selected category is shown again, so the next Guardar does not update it with
            // what was typed for the new one.
            lstCat_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Refills the text boxes from the selected subcategory; with an empty list the
        /// NullReferenceException is swallowed there and the typed text stays.
        /// </summary>
        private void btnCancelarSubcat_Click(object sender, EventArgs e)
        {
            lstSubcat.Enabled = true;
            btnNuevaSubcat.Enabled = true;
            btnEliminarSubcat.Enabled = true;
            btnCancelarSubcat.Enabled = false;
            lstSubcat_SelectedIndexChanged(sender, e);
        }

        private void btnGuardarCat_Click(object sender, EventArgs e)
        {
            //Actualizar en caso que se haya elegido una categoría e insertar si no fue así.
            if (lstCat.Enabled)
            {
                try
                {

                    // With nothing selected the cast gives null, and indexing it throws the
                    // NullReferenceException handled below as "choose one from the list"; every
                    // handler here detects a missing selection this way.
                    DataRowView drvCategoria = (DataRowView)lstCat.SelectedItem;

                    SCMCategoria objCategoriaActualiza =
                        new SCMCategoria(Int32.Parse(drvCategoria["IdCategoria"].ToString()), txtNombreCat.Text, txtDescCat.Text);

                    // The id comes from the selected row, so the row keeps its identity even when
                    // both text boxes have been changed.
                    objCategoriaActualiza.modificar();

                    MessageBox.Show("Categoría actualizada con éxito");

                    // Both reloads are needed: the list box and the subcategory tab's combo hold
                    // separate bindings, and each must show the new name.
                    cargarListaCategorias();
                    cargarCategoriasCombo();
                }
                catch (NullReferenceException )
                {
                    MessageBox.Show("Para actualizar una categoría debe elegir una de la lista de paises a la izquierda.\nSi desea crear una nueva de click en el botón \"Nueva\". ");
                }
                catch (ValidadorException)
                {
                    if (string.IsNullOrEmpty(txtNombreCat.Text))
                    {
                        MessageBox.Show("Error de validación");
                    }
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }

                
            }
            else
            {

                try
                {

                    // The id is 0 here; only the name and description come from the form.
                    SCMCategoria objCategoriaInserta =
                        new SCMCategoria(0, txtNombreCat.Text, txtDescCat.Text);

                    objCategoriaInserta.insertar();

                    MessageBox.Show("Categoría insertada con éxito");

                    // Leaves insert mode before reloading, so lstCat is enabled again and the next
                    // Guardar is an update.
                    btnCancelarCat.PerformClick();//simulo click a btnCancelarCat 

                    cargarListaCategorias();
                    cargarCategoriasCombo();
                }
                catch (ValidadorException)
                {
                    MessageBox.Show("Error de validación");
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            
            }
        }


        /// <summary>
        /// Copies the selected row's Nombre and Descripcion into the text boxes; those boxes are
        /// what Guardar later sends for that id.
        /// </summary>
        private void lstCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataRowView drvCategoria = (DataRowView)lstCat.SelectedItem;
                txtNombreCat.Text = drvCategoria["Nombre"].ToString();
                txtDescCat.Text = drvCategoria["Descripcion"].ToString();
            }
            //cachar excepción cuando hay 1 elementos y se elimina (este queda seleccionado)
            catch (NullReferenceException ) { }
        }

        private void lstSubcat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataRowView drvSubcategoria = (DataRowView)lstSubcat.SelectedItem;
                txtNombreSubcat.Text = drvSubcategoria["Nombre"].ToString();
                txtDescSubcat.Text = drvSubcategoria["Descripcion"].ToString();

            }
            //cachar excepción cuando hay 1 elementos y se elimina (este queda seleccionado)
            catch (NullReferenceException) { }
        }

       
        /// <summary>
        /// Reloading also clears both text boxes. While "Editar" is checked the list and text boxes
        /// stay as they are, so a Guardar in update mode saves the selected subcategory under the
        /// category now chosen in the combo.
        /// </summary>
        private void cbSubcatCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxEditarSubcat.Checked == false)
            {
                cargarListaSubcategorias();
            }
        }

        /// <summary>
        /// Only the selected id is used for the delete; name and description are fixed "N". A false
        /// result from eliminar is reported as the category still having subcategories.
        /// </summary>
        private void btnEliminarCat_Click(object sender, EventArgs e)
        {
            try
            {

                DataRowView drvCategoria = (DataRowView)lstCat.SelectedItem;

                SCMCategoria objCategoriaElimina =
                    new SCMCategoria(Int32.Parse(drvCategoria["IdCategoria"].ToString()),
                    "N", "N");
                //eliminar
                if (objCategoriaElimina.eliminar())
                    MessageBox.Show("Se ha eliminado la categoría");
                else
                    MessageBox.Show("No es posible eliminar la categoría porque tiene subcategorías asociadas");


                // The reloads also run after a refused delete, so the list box and the combo get
                // fresh rows either way.
                cargarListaCategorias();
                cargarCategoriasCombo();
            }
            catch (NullReferenceException)
            {
                MessageBox.Show("Debe elegir la categoría de la lista a la izquierda para eliminarla");
            }
            catch (System.Data.SqlClient.SqlException)
            {
                MessageBox.Show("Error grave al conectar con la base de datos.");
            }


        }

        /// <summary>
        /// An enabled list means update and a disabled one means insert, the same test as for
        /// categories.
        /// </summary>
        private void btnGuardarSubcat_Click(object sender, EventArgs e)
        {
            if (lstSubcat.Enabled)
            {
                try
                {

                    DataRowView drvSubcategoria = (DataRowView)lstSubcat.SelectedItem;
                    // The category is taken from the combo's current row and not from the
                    // subcategory row, so with "Editar" checked it can differ from the category
                    // the list was loaded for.
                    DataRowView drvCategoria = (DataRowView)cbSubcatCat.SelectedItem;


                    SCMSubcategoria objSubcategoriaActualiza =
                        new SCMSubcategoria(Int32.Parse(drvSubcategoria["IdSubcategoria"].ToString()),
                        Int32.Parse(drvCategoria["IdCategoria"].ToString()), 
                        txtNombreSubcat.Text,
                        txtDescSubcat.Text);

                    objSubcategoriaActualiza.modificar();

                    MessageBox.Show("Subcategoría actualizada con éxito");

                    cargarListaSubcategorias();
                }
                catch (NullReferenceException)
                {
                    // Raised when either the list or the combo has no selection, since both rows
                    // are dereferenced above.
                    MessageBox.Show("Para actualizar la subcategoría debe elegir una de la lista de subcategorías a la izquierda.\nSi desea crear una nueva de click en el botón \"Nueva\". ");
                }
                catch (ValidadorException)
                {
                    MessageBox.Show("Error de validación");
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }
            else
            {

                try
                {

                    // A null SelectedValue, for example with no categories, throws the
                    // NullReferenceException reported below as "Debe escoger categoría."
                    SCMSubcategoria objSubcategoriaInserta =
                        new SCMSubcategoria(0, 
                        Int32.Parse(cbSubcatCat.SelectedValue.ToString()),
                        txtNombreSubcat.Text, txtDescSubcat.Text);

 
                    objSubcategoriaInserta.insertar();

                    MessageBox.Show("Subcategoría insertada con éxito");

                    // Leaves insert mode before the reload, as on the category tab.
                    btnCancelarSubcat.PerformClick();//simulo click a btnCancelarSubcat 

                    cargarListaSubcategorias();

                }
                catch (ValidadorException)
                {
                    MessageBox.Show("Error de validación");
                }
                catch (NullReferenceException)
                {
                    MessageBox.Show("Debe escoger categoría.");
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            
            }
        }

        private void btnEliminarSubcat_Click(object sender, EventArgs e)
        {
            try
            {

                // A null selection throws NullReferenceException on the indexer, which is shown
                // below as "choose a subcategory".
                DataRowView drvSubcategoria = (DataRowView)lstSubcat.SelectedItem;

                // Only the subcategory id matters here; the category id is 0, and name and
                // description are fixed "N". A false result from eliminar is reported as the
                // subcategory having products.
                SCMSubcategoria objSubcategoriaElimina =
                    new SCMSubcategoria(Int32.Parse(drvSubcategoria["IdSubcategoria"].ToString()), 0,
                    "N", "N");

                //eliminar
                if (objSubcategoriaElimina.eliminar())
                    MessageBox.Show("Se ha eliminado la subcategoría");
                else
                    MessageBox.Show("No es posible eliminar la subcategoría porque tiene productos asociados");


                cargarListaSubcategorias();
            }
            catch (NullReferenceException)
            {
                MessageBox.Show("Debe elegir una subcategoría de la lista a la izquierda para eliminarla");
            }
            catch (System.Data.SqlClient.SqlException)
            {
                MessageBox.Show("Error grave al conectar con la base de datos.");
            }
        }
    }
}
