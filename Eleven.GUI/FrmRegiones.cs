/*
 * Edits a four-level region hierarchy of countries, provinces, cantons and districts through
 * GENPais, GENProvincia, GENCanton and GENDistrito. Each loader parses the id in its parent
 * combo's SelectedValue, queries that level and binds the result to a list or combo. Binding can
 * raise that control's SelectedIndexChanged, which cascades to the level below. Picking a list
 * item copies its Nombre into the tab's name box. Guardar updates the selected row, or inserts
 * under the combos' parent once Nuevo has disabled the list. Every write reloads its tab and the
 * combos on other tabs that show the same level.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

//Conexiones
using ElevenCore;
using System.Data.SqlClient;

namespace Eleven.GUI
{
    /// <summary>
    /// Maintenance form with one tab per level: countries, provinces, cantons and districts. Each
    /// tab lists the records under the parent chosen in its combos, and a single name box serves
    /// both renaming and creating.
    /// </summary>
    public class FrmRegiones : Form
    {
        //##### DATA TABLES #####
        DataTable dtPaPaises;
        /// <summary>
        /// Each tab binds its own DataTable. Controls on one form bound to the same table share one
        /// currency position, so picking a country on one tab would also move the others.
        /// </summary>
        DataTable dtProvPaises;
        /// <summary>
        /// Provinces of the country chosen in cbProvPais. Each reload replaces it with a fresh
        /// query result.
        /// </summary>
        DataTable dtProvProvincias;
        DataTable dtCanPaises;
        DataTable dtCanProvincias;
        /// <summary>
        /// Cantons of the province in cbCanProvincia, listed on the canton tab.
        /// </summary>
        DataTable dtCanCantones;
        DataTable dtDistPaises;
        DataTable dtDistProvincias;
        DataTable dtDistCantones;
        /// <summary>
        /// Districts of the canton in cbDistCanton. It is replaced on each successful reload of the
        /// district list.
        /// </summary>
        DataTable dtDistDistritos;

        //##### BUILDER #####
        #region builder
        //##### BUILDER #####
        public FrmRegiones()
        {
            // Only creates the controls and wires their events. No query runs until the Load event
            // calls the loaders.
            InitializeComponent();
        }
        #endregion
        
        //##### LOAD #####
        #region load
        private void FrmRegiones_Load(object sender, EventArgs e)
        {
            // Order matters because every child loader parses its parent combo's SelectedValue, so
            // parents must be bound first. Assigning a combo's DataSource raises
            // SelectedIndexChanged before ValueMember is set, while SelectedValue is still the
            // DataRowView. The cascaded load then hits a FormatException and stops, so each level
            // is loaded here explicitly.
            cargarListaPaises();
            // cargarListaPaises has finished binding the country list, so from here on each step
            // reads a parent that is already bound.
            cargarComboProvPaises();
            // Reads cbProvPais.SelectedValue, which holds an IdPais now that the previous step has
            // set ValueMember.
            cargarListaProvincias();
            cargarComboCanPaises();
            // Empties the canton list while Editar is unchecked. That is the state on opening, so
            // the step after this one fills it.
            cargarComboCanProvincias();
            // Uses the province combo bound in the previous step. When the first country has no
            // provinces, SelectedValue is null and the canton list stays empty.
            cargarListaCantones();
            cargarComboDistPaises();
            // Also empties the district list and canton combo before the province combo is bound.
            cargarComboDistProvincias();
            // Depends on cbDistProvincia, which the previous step has just bound.
            cargarComboDistCantones();
            // The last step, because it needs the canton combo filled by the step before.
            cargarListaDistritos();
        }
        #endregion

        //##### LISTAS #####
        #region cambios de lista
        private void lstDistritos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also called directly by btnCancelarDist_Click with that button's sender and
            // arguments, which are not used here.
            DataRowView regSel;
            try
            {
                // SelectedItem is null when the list is empty or being rebound. The
                // NullReferenceException is swallowed, so the name box keeps whatever it held.
                regSel = (DataRowView)lstDistritos.SelectedItem;
                // The column is looked up by name, so this works even before DisplayMember is set
                // during a rebind.
                txtDistNombre.Text = regSel["Nombre"].ToString();
            }
            catch (NullReferenceException) { }
               
        }
        /// <summary>
        /// Same pattern for the canton tab. btnCancelarCan_Click also calls it to restore the
        /// selected canton's name.
        /// </summary>
        private void lstCantones_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView regSel;
            try
            {
                // The cast holds because the list is always bound to a DataTable, whose items are
                // DataRowView objects.
                regSel = (DataRowView)lstCantones.SelectedItem;
                txtCanNombre.Text = regSel["Nombre"].ToString();
            }
            catch (NullReferenceException) { }
        }
        /// <summary>
        /// Province tab version. btnCancelarProv_Click calls it so the box shows the selected
        /// province again.
        /// </summary>
        private void lstProvincias_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView regSel;
            try
            {
                regSel = (DataRowView)lstProvincias.SelectedItem;
                txtProvNombre.Text = regSel["Nombre"].ToString();
            }
            catch (NullReferenceException) { }
        }
        /// <summary>
        /// Country tab version. Unlike the other lists, this one is never emptied by a parent
        /// change, because countries have no parent.
        /// </summary>
        private void lstPaises_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView regSel;
            try
            {
                regSel = (DataRowView)lstPaises.SelectedItem;
                txtPaisNombre.Text = regSel["Nombre"].ToString();
            }
            catch (NullReferenceException) { }
        }

        #endregion

        //##### FUNCIONES #####
        #region funciones privadas

        #region listas

        //para pestaña de países
        private void cargarListaPaises()
        {
            // Unlike the child loaders this has no try block, since no parent value has to be
            // parsed before the query.
            dtPaPaises = GENPais.consultar();

            // Assigning the source raises the list handler, which fills txtPaisNombre from the
            // first row.
            lstPaises.DataSource = dtPaPaises;
            lstPaises.DisplayMember = "Nombre";
            // The save and delete handlers read IdPais from SelectedItem, not from SelectedValue.
            lstPaises.ValueMember = "IdPais";
        }
        //para pestaña de provincias
        private void cargarComboProvPaises()
        {
            // Each call fetches the countries again, so a rename or insert made on the country tab
            // shows up here.
            dtProvPaises = GENPais.consultar();
            cbProvPais.DataSource = dtProvPaises;
            cbProvPais.DisplayMember = "Nombre";
            // After ValueMember is set, cbProvPais.SelectedValue yields the IdPais that
            // cargarListaProvincias parses.
            cbProvPais.ValueMember = "IdPais";
        }
        private void cargarListaProvincias()
        {
            try
            {
                // The name is cleared before binding. Binding selects the first row, whose name
                // the list handler copies in, so the box stays blank only when the country has no
                // provinces.
                txtProvNombre.Text = "";
                // The value goes through ToString and int.Parse. For example, an IdPais of 3
                // becomes "3", then 3, and only provinces of country 3 are queried. A null
                // SelectedValue, when there are no countries, raises the NullReferenceException
                // caught below.
                dtProvProvincias = GENProvincia.consultar(int.Parse(cbProvPais.SelectedValue.ToString()));
                lstProvincias.DataSource = dtProvProvincias;
                lstProvincias.DisplayMember = "Nombre";
                // The save and delete handlers read IdProvincia from the selected row, not from
                // this member.
                lstProvincias.ValueMember = "IdProvincia";
            }
            catch (FormatException) { }
            catch (NullReferenceException) { }
        }
        //para pestaña de cantones
        private void cargarComboCanPaises()
        {
            // Assigning this table to cbCanPais raises cbCanPais_SelectedIndexChanged, which calls
            // cargarComboCanProvincias.
            dtCanPaises = GENPais.consultar();
            cbCanPais.DataSource = dtCanPaises;
            cbCanPais.DisplayMember = "Nombre";
            // Once this is set, cbCanPais.SelectedValue holds the IdPais that
            // cargarComboCanProvincias parses.
            cbCanPais.ValueMember = "IdPais";
        }
        private void cargarComboCanProvincias()
        {
            try
            {
                // With Editar checked, the selected canton and its name stay in place while the
                // country changes. An existing canton can then be moved to a province of another
                // country, since the parent is read from cbCanProvincia at save time.
                if (!cbxEditarCanProv.Checked)
                {
                    // An empty DataTable leaves the list with no rows, so SelectedItem is null and
                    // a Guardar in update mode shows the "pick a canton" message.
                    lstCantones.DataSource = new DataTable();
                    txtCanNombre.Text = "";
                }
                // Parses the country id from cbCanPais in the same way as the province tab. A null
                // or non-numeric value jumps to the catches and leaves the province combo as it
                // was.
                dtCanProvincias = GENProvincia.consultar(int.Parse(cbCanPais.SelectedValue.ToString()));
                // Assigning the combo's source raises cbCanProvincia_SelectedIndexChanged, which
                // reloads the cantons unless Editar is checked.
                cbCanProvincia.DataSource = dtCanProvincias;
                cbCanProvincia.DisplayMember = "Nombre";
                cbCanProvincia.ValueMember = "IdProvincia";
            }
            catch (FormatException) { }
            catch (NullReferenceException) { }
        }
        private void cargarListaCantones()
        {
            try
            {
                txtCanNombre.Text = "";
                // SelectedValue is null when the chosen country has no provinces. That
                // NullReferenceException is caught here along with the FormatException of the
                // binding pass.
                dtCanCantones = GENCanton.consultar(int.Parse(cbCanProvincia.SelectedValue.ToString()));
                lstCantones.DataSource = dtCanCantones;
                lstCantones.DisplayMember = "Nombre";
                // The canton save and delete handlers read IdCanton from SelectedItem.
                lstCantones.ValueMember = "IdCanton";
            }
            catch (FormatException) { }
            catch (NullReferenceException) { }
        }
        //para pestaña de distritos
        private void cargarComboDistPaises()
        {
            // A separate country table for the district tab, so its combo keeps its own position.
            dtDistPaises = GENPais.consultar();
            cbDistPais.DataSource = dtDistPaises;
            cbDistPais.DisplayMember = "Nombre";
            // After this, cbDistPais.SelectedValue holds the IdPais that cargarComboDistProvincias
            // parses.
            cbDistPais.ValueMember = "IdPais";
        }
        private void cargarComboDistProvincias()
        {
            try
            {
                // The canton combo is emptied as well as the district list and name, because its
                // cantons belong to the previous province.
                if (!cbxEditarDistCanton.Checked)
                {
                    lstDistritos.DataSource = new DataTable();
                    cbDistCanton.DataSource = new DataTable();
                    txtDistNombre.Text = "";
                }
                // On a null or non-numeric country value the province combo keeps its previous
                // binding. With Editar unchecked, the canton combo and district list are already
                // empty.
                dtDistProvincias = GENProvincia.consultar(int.Parse(cbDistPais.SelectedValue.ToString()));
                cbDistProvincia.DataSource = dtDistProvincias;
                cbDistProvincia.DisplayMember = "Nombre";
                // Binding cbDistProvincia raises its SelectedIndexChanged, which calls
                // cargarComboDistCantones.
                cbDistProvincia.ValueMember = "IdProvincia";
            }
            catch (FormatException) { }
            catch (NullReferenceException) { }
        }
        /// <summary>
        /// The district tab has a single Editar box. It governs clearing at both the province and
        /// the canton level.
        /// </summary>
        private void cargarComboDistCantones()
        {
            try
            {
                // Without Editar the district list is emptied. The district shown then belongs to
                // the canton about to be bound.
                if (!cbxEditarDistCanton.Checked)
                {
                    lstDistritos.DataSource = new DataTable();
                    txtDistNombre.Text = "";
                }
                // The canton query takes the province id shown on the district tab, not the one on
                // the canton tab.
                dtDistCantones = GENCanton.consultar(int.Parse(cbDistProvincia.SelectedValue.ToString()));
                // Binding raises cbDistCanton_SelectedIndexChanged, which reloads the districts
                // unless Editar is checked.
                cbDistCanton.DataSource = dtDistCantones;
                cbDistCanton.DisplayMember = "Nombre";
                cbDistCanton.ValueMember = "IdCanton";
            }
            catch (FormatException) { }
            catch (NullReferenceException) { }
        }
        private void cargarListaDistritos()
        {
            try
            {
                // Emptying first means a failed lookup leaves no districts from the previous
                // canton on screen.
                lstDistritos.DataSource = new DataTable();
                txtDistNombre.Text = "";
                // A null SelectedValue, when the province has no cantons, leaves the list empty,
                // as set above.
                dtDistDistritos = GENDistrito.consultar(int.Parse(cbDistCanton.SelectedValue.ToString()));
                lstDistritos.DataSource = dtDistDistritos;
                lstDistritos.DisplayMember = "Nombre";
                // IdDistrito is read from SelectedItem by the district save and delete handlers.
                lstDistritos.ValueMember = "IdDistrito";
            }
            catch (FormatException) { }
            catch (NullReferenceException) { }
        }

        #endregion

        #region listas en combos
        //##### CAMBIOS DENTRO DE COMBOS #####
        #region cambios dentro de combos
        //##### cambios dentro de combos #####
        //para pestañas de provincias
        private void cbProvPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With Editar checked the province list is left as it is, so the selected province can
            // be saved under the newly chosen country.
            if (!cbxEditarProvPais.Checked)
            {
                // Reloading also clears the name box and then shows the first province of the new
                // country.
                cargarListaProvincias();
            }
        }
        //para pestaña de cantón
        private void cbCanPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A country change always reloads the province combo. Only the clearing of the canton
            // list and name inside depends on the Editar box.
            cargarComboCanProvincias();
        }
        /// <summary>
        /// Raised both by the user and by binding the province combo in cargarComboCanProvincias.
        /// </summary>
        private void cbCanProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With Editar checked, neither a country change nor a province change replaces the
            // canton list. The selected canton can then be saved under any province shown in the
            // combo.
            if (!cbxEditarCanProv.Checked)
            {
                cargarListaCantones();
            }
        }
        //para pestaña de distrito
        private void cbDistPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Always reloads the province combo. Whether the canton combo and district list are
            // emptied depends on the district tab's Editar box.
            cargarComboDistProvincias();
        }
        private void cbDistProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Always reloads the canton combo for the new province. Only the clearing of districts
            // depends on Editar.
            cargarComboDistCantones();
        }
        private void cbDistCanton_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With Editar checked the district list is kept, so the selected district can be saved
            // under the newly chosen canton.
            if (!cbxEditarDistCanton.Checked)
            {
                // Unchecked, the districts of the newly chosen canton replace the current list.
                cargarListaDistritos();
            }
        }
        #endregion
        #endregion

        #region botones de insertar...
        //##### botones insertar mostrar entradas vacias #####
        #region botones insertar
        //##### botones insertar mostrar entradas vacias #####
        private void btnNuevoDist_Click(object sender, EventArgs e)
        {
            // Disabling the list is what switches Guardar to insert mode. Eliminar is disabled so
            // nothing is deleted while a new entry is typed. Cancelar is enabled because the save
            // handler clicks it to leave this mode.
            txtDistNombre.Text = "";
            // Disabling Nuevo as well stops a second click from clearing the name box while insert
            // mode is already on.
            lstDistritos.Enabled = false;
            btnNuevoDist.Enabled = false;
            btnEliminarDist.Enabled = false;
            btnCancelarDist.Enabled = true;
        }
        /// <summary>
        /// The combos stay enabled in insert mode, so the new canton goes under whatever province
        /// cbCanProvincia shows when Guardar is clicked.
        /// </summary>
        private void btnNuevoCan_Click(object sender, EventArgs e)
        {
            txtCanNombre.Text = "";
            lstCantones.Enabled = false;
            btnNuevoCan.Enabled = false;
            btnEliminarCan.Enabled = false;
            btnCancelarCan.Enabled = true;
        }
        /// <summary>
        /// A new province is attached to the country selected in cbProvPais at save time.
        /// </summary>
        private void btnNuevaProv_Click(object sender, EventArgs e)
        {
            txtProvNombre.Text = "";
            lstProvincias.Enabled = false;
            btnNuevaProv.Enabled = false;
            btnEliminarProv.Enabled = false;
            btnCancelarProv.Enabled = true;
        }
        /// <summary>
        /// The country tab has no combo, so only the name box is read when the insert is saved.
        /// </summary>
        private void btnNuevoPais_Click(object sender, EventArgs e)
        {
            txtPaisNombre.Text = "";
            lstPaises.Enabled = false;
            btnNuevoPais.Enabled = false;
            btnEliminarPais.Enabled = false;
            btnCancelarPais.Enabled = true;
        }
        #endregion

        #region boton cancelar
        //##### BOTON CANCELAR #####
        #region boton cancelar
        //##### BOTON CANCELAR #####
        private void btnCancelarDist_Click(object sender, EventArgs e)
        {
            // Cancelling restores list mode and shows the selected district's name again, so the
            // next Guardar does not rename it to what was typed.
            lstDistritos.Enabled = true;
            // Nuevo and Eliminar become usable again, and Cancelar is disabled until the next
            // Nuevo.
            btnNuevoDist.Enabled = true;
            btnEliminarDist.Enabled = true;
            btnCancelarDist.Enabled = false;
            // Called after the list is re-enabled. With no selection, the handler's null case
            // leaves the typed text in the box.
            lstDistritos_SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// Canton tab counterpart, also invoked through PerformClick after a successful insert.
        /// </summary>
        private void btnCancelarCan_Click(object sender, EventArgs e)
        {
            lstCantones.Enabled = true;
            btnNuevoCan.Enabled = true;
            btnEliminarCan.Enabled = true;
            btnCancelarCan.Enabled = false;
            // Puts the selected canton's name back so a following Guardar updates it with its
            // stored name.
            lstCantones_SelectedIndexChanged(sender, e);
        }
        private void btnCancelarProv_Click(object sender, EventArgs e)
        {
            lstProvincias.Enabled = true;
            btnNuevaProv.Enabled = true;
            btnEliminarProv.Enabled = true;
            btnCancelarProv.Enabled = false;
            // Restores the selected province's name into txtProvNombre.
            lstProvincias_SelectedIndexChanged(sender, e);
        }
        private void btnCancelarPais_Click(object sender, EventArgs e)
        {
            lstPaises.Enabled = true;
            btnNuevoPais.Enabled = true;
            btnEliminarPais.Enabled = true;
            btnCancelarPais.Enabled = false;
            // Restores the selected country's name into txtPaisNombre.
            lstPaises_SelectedIndexChanged(sender, e);
        }
        #endregion
        #endregion

        #region botones guardar
        //##### BOTONES GUARDAR #####
        #region botones guardar
        //##### BOTONES GUARDAR #####
        private void btnGuardarDist_Click(object sender, EventArgs e)
        {
            // The list's Enabled state is the mode flag. It is false only between Nuevo and
            // Cancelar, which means insert; true means update the selected item.
            if (lstDistritos.Enabled)
            {	//actualiza el registro

                // Update path. Both the list row and the canton combo row must be present.
                try
                {
                    // A null SelectedItem on either control surfaces as a NullReferenceException
                    // and is reported as "pick a district". The canton is taken from the combo, so
                    // with Editar checked the district is saved under the canton shown there.
                    DataRowView regSelDist = (DataRowView)lstDistritos.SelectedItem;
                    DataRowView regSelCan = (DataRowView)cbDistCanton.SelectedItem;
                    // Each id goes through ToString and int.Parse. For example, district 12 shown
                    // under canton 4 with the typed text "Centro" becomes GENDistrito(12, 4,
                    // "Centro").
                    GENDistrito dist = new GENDistrito(int.Parse(regSelDist["IdDistrito"].ToString()), int.Parse(regSelCan["IdCanton"].ToString()), txtDistNombre.Text);
                    // A ValidadorException here or in the constructor lands in the catch below.
                    // Any exception not caught below propagates out of the click handler.
                    dist.modificar();
                    MessageBox.Show("Distrito actualizado con éxito");
                    // The reload uses cbDistCanton. A district moved to another canton with Editar
                    // checked therefore disappears from a list that still shows the old canton's
                    // districts, and the selection returns to the first row.
                    cargarListaDistritos();
                }
                catch (NullReferenceException)
                {
                    // Also shown when the canton combo has no selection, since either missing row
                    // raises the same exception.
                    MessageBox.Show("Para actualizar un distrito debe elegir uno de la lista de distritos a la izquierda.\nSi desea crear uno nuevo de click en el botón \"Nuevo\". ");
                }
                catch (ValidadorException)
                {
                    // Only a blank name gets a message; any other ValidadorException ends the
                    // click without one.
                    if (string.IsNullOrEmpty(txtDistNombre.Text))
                    {
                        // The message is tied to the text being empty. A name that is only spaces
                        // gives no message here.
                        MessageBox.Show("El nombre del distrito no debe ir en blanco.");
                    }
                }
                catch (SqlException)
                {
                    // The list is not reloaded after a database error, so it still shows the rows
                    // from before the click.
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }
            else
            {	//inserta el registro

                // Insert path, reached only while the list is disabled by Nuevo.
                try
                {
                    // Id 0 is passed for a new record. A null SelectedValue, when there is no
                    // canton to pick, is caught below as the country, province and canton message.
                    GENDistrito dist = new GENDistrito(0, int.Parse(cbDistCanton.SelectedValue.ToString()), txtDistNombre.Text);
                    // A failure here keeps the tab in insert mode, since Cancelar is clicked only
                    // after a successful insert.
                    dist.insertar();
                    MessageBox.Show("Distrito insertado con éxito");
                    // PerformClick raises Click only on an enabled button. Cancelar was enabled by
                    // Nuevo, so this returns the tab to list mode before the reload.
                    btnCancelarDist.PerformClick();
                    // Runs after Cancelar, so the list is enabled again when it is rebound. The
                    // name box ends up showing the first district, not the new one.
                    cargarListaDistritos();
                }
                catch (ValidadorException)
                {
                    // The name box keeps the typed text, so the user can correct it and click
                    // Guardar again.
                    if (string.IsNullOrEmpty(txtDistNombre.Text))
                    {
                        MessageBox.Show("El nombre del distrito no debe ir en blanco.");
                    }
                }
                catch (NullReferenceException)
                {
                    // Raised when cbDistCanton has no selection, for example because the chosen
                    // province has no cantons.
                    MessageBox.Show("Debe escoger país, provincia y cantón.");
                }
                catch (SqlException)
                {
                    // The tab stays in insert mode after this error.
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }
        }
        /// <summary>
        /// Same two-mode save as the district tab, one level up, with the parent taken from
        /// cbCanProvincia.
        /// </summary>
        private void btnGuardarCan_Click(object sender, EventArgs e)
        {
            // The canton list's Enabled state is the mode flag, as on the other tabs.
            if (lstCantones.Enabled)
            {
                //actualiza el cantón
                try
                {
                    DataRowView regSelCan = (DataRowView)lstCantones.SelectedItem;
                    DataRowView regSelProv = (DataRowView)cbCanProvincia.SelectedItem;
                    // For example, canton 7 shown under province 2 with "Norte" typed becomes
                    // GENCanton(7, 2, "Norte").
                    GENCanton cant = new GENCanton(int.Parse(regSelCan["IdCanton"].ToString()), int.Parse(regSelProv["IdProvincia"].ToString()), txtCanNombre.Text);
                    // A ValidadorException or SqlException stops the refresh steps that follow, so
                    // the lists keep their old contents.
                    cant.modificar();
                    MessageBox.Show("Cantón actualizado con éxito");
                    // Clears the name box and selects the first canton of the province now in
                    // cbCanProvincia.
                    cargarListaCantones();
                    // The district tab's canton combo is rebound so it shows the new name. It
                    // reloads using the province selected on the district tab.
                    cargarComboDistCantones();
                }
                catch (NullReferenceException)
                {
                    // Also shown when cbCanProvincia has no selection.
                    MessageBox.Show("Para actualizar un cantón debe elegir uno de la lista de cantones a la izquierda.\nSi desea crear uno nuevo de click en el botón \"Nuevo\". ");
                }
                catch (ValidadorException)
                {
                    // Other ValidadorException causes end the click with no message.
                    if(string.IsNullOrEmpty(txtCanNombre.Text))
                    {
                        MessageBox.Show("El nombre del cantón no debe ir en blanco.");
                    }
                }
                catch (SqlException)
                {
                    // No list is reloaded after a database error.
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }
            else
            {
                //inserta el cantón

                try
                {
                    // A null SelectedValue here means the chosen country has no province to attach
                    // the canton to.
                    GENCanton cant = new GENCanton(0, int.Parse(cbCanProvincia.SelectedValue.ToString()), txtCanNombre.Text);
                    // The province id comes from cbCanProvincia.SelectedValue, parsed like the
                    // loaders do.
                    cant.insertar();
                    MessageBox.Show("Cantón insertado con éxito");
                    // Leaves insert mode first, because Cancelar is only enabled from Nuevo until
                    // this click.
                    btnCancelarCan.PerformClick();
                    // Rebinding shows the new canton if the province combo still holds the
                    // province it was saved under.
                    cargarListaCantones();
                    // Keeps the district tab's canton combo current, as in the update branch.
                    cargarComboDistCantones();
                }
                catch (ValidadorException)
                {
                    if (string.IsNullOrEmpty(txtCanNombre.Text))
                    {
                        MessageBox.Show("El nombre del cantón no debe ir en blanco.");
                    }
                }
                catch (NullReferenceException)
                {
                    // Reached when cbCanProvincia has no selection, since SelectedValue is then
                    // null.
                    MessageBox.Show("Debe escoger país y provincia.");
                }
                catch (SqlException)
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }
        }
        /// <summary>
        /// Province tab save. The parent comes from cbProvPais, so with Editar checked a province
        /// can be moved to another country.
        /// </summary>
        private void btnGuardarProv_Click(object sender, EventArgs e)
        {
            // Enabled is false only between Nuevo and Cancelar, which selects the insert branch
            // below.
            if (lstProvincias.Enabled)
            {
                //actualiza la provincia
                try
                {
                    DataRowView regSelProv = (DataRowView)lstProvincias.SelectedItem;
                    DataRowView regSelPais = (DataRowView)cbProvPais.SelectedItem;
                    // For example, province 5 with country 1 shown and "Sur" typed becomes
                    // GENProvincia(5, 1, "Sur").
                    GENProvincia prov = new GENProvincia(int.Parse(regSelProv["IdProvincia"].ToString()), int.Parse(regSelPais["IdPais"].ToString()), txtProvNombre.Text);
                    // Any exception here skips all three reloads below.
                    prov.modificar();
                    MessageBox.Show("Provincia actualizada con éxito");
                    // Reloads from cbProvPais, so a province moved to another country leaves this
                    // list.
                    cargarListaProvincias();
                    // Province names also fill the canton and district tabs' combos, so both are
                    // rebound after the change.
                    cargarComboCanProvincias();
                    cargarComboDistProvincias();
                }
                catch (NullReferenceException)
                {
                    // Also raised when cbProvPais has no selection.
                    MessageBox.Show("Para actualizar una provincia debe elegir una de la lista de provincias a la izquierda.\nSi desea crear una nueva de click en el botón \"Nueva\". ");
                }
                catch (ValidadorException)
                {
                    // Only an empty name gets a message; other validation failures are silent.
                    if (string.IsNullOrEmpty(txtProvNombre.Text))
                    {
                        MessageBox.Show("El nombre de la provincia no debe ir en blanco.");
                    }
                }
                catch (SqlException)
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }
            else
            {
                //inserta la provincia

                try
                {
                    // A null SelectedValue, when there are no countries, raises the exception
                    // reported as "Debe escoger país."
                    GENProvincia prov = new GENProvincia(0, int.Parse(cbProvPais.SelectedValue.ToString()), txtProvNombre.Text);
                    // On failure, insert mode stays on with the typed name still in the box.
                    prov.insertar();
                    MessageBox.Show("Provincia insertada con éxito");
                    // Returns to list mode before the reloads, as on the other tabs.
                    btnCancelarProv.PerformClick();
                    // The canton and district tabs' province combos are then rebound so the new
                    // province can be picked there.
                    cargarListaProvincias();
                    cargarComboCanProvincias();
                    cargarComboDistProvincias();
                }
                catch (ValidadorException)
                {
                    if(string.IsNullOrEmpty(txtProvNombre.Text))
                    {
                        MessageBox.Show("El nombre de la provincia no debe ir en blanco.");
                    }
                }
                catch (NullReferenceException)
                {
                    // Raised only by a null country selection, since no list row is read in this
                    // branch.
                    MessageBox.Show("Debe escoger país.");
                }
                catch (SqlException)
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }
        }
        /// <summary>
        /// Country tab save. Countries have no parent, so only the selected row and the name box
        /// are read.
        /// </summary>
        private void btnGuardarPais_Click(object sender, EventArgs e)
        {
            // The list's Enabled state picks update over insert, as on the other tabs.
            if (lstPaises.Enabled)
            {	//actualiza el registro

                try
                {
                    DataRowView regSel = (DataRowView)lstPaises.SelectedItem;
                    // For example, country 3 with "Costa" typed becomes GENPais(3, "Costa"); there
                    // is no parent id.
                    GENPais pais = new GENPais(int.Parse(regSel["IdPais"].ToString()), txtPaisNombre.Text);
                    // An exception here leaves all four country bindings unrefreshed.
                    pais.modificar();
                    MessageBox.Show("País actualizado con éxito");
                    // Rebinding this list selects its first row, so the name box shows that
                    // country, not the one just saved.
                    cargarListaPaises();
                    // Every other tab has a country combo, so all three are rebound along with
                    // this list.
                    cargarComboProvPaises();
                    cargarComboCanPaises();
                    cargarComboDistPaises();
                }
                catch (NullReferenceException)
                {
                    // Raised when no country row is selected, for example with an empty list.
                    MessageBox.Show("Para actualizar un país debe elegir uno de la lista de paises a la izquierda.\nSi desea crear uno nuevo de click en el botón \"Nuevo\". ");
                }
                catch (ValidadorException)
                {
                    // Only a blank name produces a message.
                    if(string.IsNullOrEmpty(txtPaisNombre.Text))
                        MessageBox.Show("El nombre del país no debe ir en blanco.");
                }
                catch (SqlException)
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }
            else
            {	//inserta el registro

                try
                {
                    // Countries have no parent, so the insert has no NullReferenceException case.
                    GENPais pais = new GENPais(0, txtPaisNombre.Text);
                    // Id 0 marks a new record, as for the other levels.
                    pais.insertar();
                    MessageBox.Show("País insertado con éxito");
                    // Cancelar has been enabled since Nuevo, so this click runs and re-enables the
                    // list.
                    btnCancelarPais.PerformClick();
                    // The three country combos are rebound after the list so every tab offers the
                    // new country.
                    cargarListaPaises();
                    cargarComboProvPaises();
                    cargarComboCanPaises();
                    cargarComboDistPaises();
                }
                catch (ValidadorException)
                {
                    if (string.IsNullOrEmpty(txtPaisNombre.Text))
                        MessageBox.Show("El nombre del país no debe ir en blanco.");
                }
                catch (SqlException)
                {
                    MessageBox.Show("Error grave al conectar con la base de datos.");
                }
            }

        }
        #endregion
        #endregion

        #region botones eliminar
        //##### BOTONES ELIMINAR #####
        #region botones eliminar
        //##### BOTONES ELIMINAR #####
        private void btnEliminarDist_Click(object sender, EventArgs e)
        {
            // Eliminar is disabled by Nuevo, so this runs only in list mode with a row possibly
            // selected.
            try
            {
                // With an empty list SelectedItem is null and the indexer below raises the caught
                // exception.
                DataRowView regSel = (DataRowView)lstDistritos.SelectedItem;
                // Only the selected id comes from the form; the parent id and name are fixed
                // values.
                GENDistrito dist = new GENDistrito(int.Parse(regSel["IdDistrito"].ToString()), 0, "N");
                // A false result means the district was kept because other records still refer to
                // it. The list is reloaded in either case.
                if (dist.eliminar())
                {
                    // Deleted; the reload below drops the district from the list.
                    MessageBox.Show("Se ha eliminado el distrito");
                }
                else
                {
                    // Not deleted; the district stays in the reloaded list.
                    MessageBox.Show("No puede borrar el distrito porque tiene proveedores, clientes o rutas asociados a el.");
                }
                // Reloads from cbDistCanton, which clears the name box and selects the first
                // remaining district.
                cargarListaDistritos();
            }
            catch (NullReferenceException)
            {
                // No delete was attempted because no district is selected.
                MessageBox.Show("Debe elegir un distrito de la lista a la izquierda para eliminarlo");
            }
            catch (SqlException)
            {
                // A database error skips the reload, so the list still shows the district.
                MessageBox.Show("Error grave al conectar con la base de datos.");
            }

        }
        /// <summary>
        /// Canton delete. It refreshes its own list and the district tab's canton combo.
        /// </summary>
        private void btnEliminarCan_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView regSel = (DataRowView)lstCantones.SelectedItem;
                // As for districts, only the id parsed from the selected row matters.
                GENCanton cant = new GENCanton(int.Parse(regSel["IdCanton"].ToString()), 0, "N");
                // A false result means the canton still has districts. The district tab's combo is
                // rebound below in either case.
                if (cant.eliminar())
                {
                    // The canton has been removed, so the reloads below drop it from both tabs.
                    MessageBox.Show("Se ha eliminado el cantón");
                }
                else
                {
                    // The canton is kept, and the refreshes below run anyway.
                    MessageBox.Show("No es posible eliminar el cantón porque tiene distritos asociados");
                }
                // Reloads the cantons of the province in cbCanProvincia.
                cargarListaCantones();
                // The district tab reloads its canton combo from its own province selection.
                cargarComboDistCantones();
            }
            catch (NullReferenceException)
            {
                // Shown when no canton row is selected.
                MessageBox.Show("Debe elegir un cantón de la lista a la izquierda para eliminarlo");
            }
            catch (SqlException)
            {
                // Raised by the delete or by a reload; either way the later refresh steps are
                // skipped.
                MessageBox.Show("Error grave al conectar con la base de datos.");
            }

        }
        /// <summary>
        /// Province delete. It refreshes the province list and both other tabs' province combos.
        /// </summary>
        private void btnEliminarProv_Click(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedItem ends in the "pick a province" message below.
                DataRowView regSel = (DataRowView)lstProvincias.SelectedItem;
                // The parent id passed is a fixed value, so only the selected IdProvincia affects
                // the delete.
                GENProvincia prov = new GENProvincia(int.Parse(regSel["IdProvincia"].ToString()), 0, "N");
                // A false result means the province still has cantons. The canton and district
                // tabs' province combos are rebound below whatever the result.
                if (prov.eliminar())
                {
                    // Confirms the delete; the combos rebound below drop the province.
                    MessageBox.Show("Se ha eliminado la provincia");
                }
                else
                {
                    // Nothing was deleted, and all three bindings are refreshed regardless.
                    MessageBox.Show("No es posible eliminar la provincia porque tiene cantones asociados");
                }
                // Reloads the provinces of the country still shown in cbProvPais.
                cargarListaProvincias();
                cargarComboCanProvincias();
                cargarComboDistProvincias();
            }
            catch (NullReferenceException)
            {
                // Shown when nothing is selected in lstProvincias.
                MessageBox.Show("Debe elegir una provincia de la lista a la izquierda para eliminarla");
            }
            catch (SqlException)
            {
                // The remaining refreshes are skipped after a database error.
                MessageBox.Show("Error grave al conectar con la base de datos.");
            }
        }
        /// <summary>
        /// Country delete. It refreshes the country list and all three country combos.
        /// </summary>
        private void btnEliminarPais_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing selection surfaces as the NullReferenceException handled below.
                DataRowView regSel = (DataRowView)lstPaises.SelectedItem;
                // GENPais takes no parent id, so only the id and a fixed name are passed.
                GENPais pais = new GENPais(int.Parse(regSel["IdPais"].ToString()), "N");
                // A false result means the country still has provinces. All four country bindings
                // are refreshed below whatever the result.
                if (pais.eliminar())
                {
                    // Shown when eliminar returns true.
                    MessageBox.Show("Se ha eliminado el país");
                }
                else
                {
                    // Shown when eliminar returns false; the country remains.
                    MessageBox.Show("No es posible eliminar el país porque tiene provincias asociadas");
                }
                // Rebinding the country combos can cascade into the lower levels through their
                // SelectedIndexChanged handlers.
                cargarListaPaises();
                cargarComboProvPaises();
                cargarComboCanPaises();
                cargarComboDistPaises();
            }
            catch (NullReferenceException)
            {
                // No row selected in lstPaises.
                MessageBox.Show("Debe elegir el país de la lista a la izquierda para eliminarlo");
            }
            catch (SqlException)
            {
                // No binding is refreshed after this error.
                MessageBox.Show("Error grave al conectar con la base de datos.");
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion

        #region Windows Forms Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose releases the form and the controls it contains.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Distritos is added first, so with SelectedIndex 0 it is the tab shown when the form
        /// opens.
        /// </summary>
        private System.Windows.Forms.TabControl tcRegiones;
        private System.Windows.Forms.TabPage tpDistritos;
        private System.Windows.Forms.TextBox txtDistNombre;
        private System.Windows.Forms.ComboBox cbDistCanton;
        private System.Windows.Forms.ComboBox cbDistProvincia;
        private System.Windows.Forms.ComboBox cbDistPais;
        private System.Windows.Forms.Label lblDistNombre;
        private System.Windows.Forms.Label lblDistProvincia;
        private System.Windows.Forms.Label lblDistCanton;
        private System.Windows.Forms.Label lblDistPais;
        private System.Windows.Forms.Label lblDatosDistrito;
        private System.Windows.Forms.Label lblDistritos;
        /// <summary>
        /// Its Enabled state is the insert or update flag read by btnGuardarDist_Click.
        /// </summary>
        private System.Windows.Forms.ListBox lstDistritos;
        private System.Windows.Forms.TabPage tpCantones;
        private System.Windows.Forms.TabPage tpProvincias;
        private System.Windows.Forms.TabPage tpPaises;
        private System.Windows.Forms.Button btnEliminarDist;
        /// <summary>
        /// Starts disabled, so a PerformClick on it has an effect only after Nuevo has enabled it.
        /// </summary>
        private System.Windows.Forms.Button btnCancelarDist;
        private System.Windows.Forms.Button btnGuardarDist;
        private System.Windows.Forms.Button btnNuevoDist;
        private System.Windows.Forms.Button btnEliminarCan;
        private System.Windows.Forms.Button btnCancelarCan;
        private System.Windows.Forms.Button btnGuardarCan;
        private System.Windows.Forms.Button btnNuevoCan;
        private System.Windows.Forms.TextBox txtCanNombre;
        private System.Windows.Forms.ComboBox cbCanProvincia;
        private System.Windows.Forms.ComboBox cbCanPais;
        private System.Windows.Forms.Label lblCanNombre;
        private System.Windows.Forms.Label lblCanProvincia;
        private System.Windows.Forms.Label lblCanPais;
        private System.Windows.Forms.Label lblDatosCanton;
        private System.Windows.Forms.Label lblCantones;
        private System.Windows.Forms.ListBox lstCantones;
        private System.Windows.Forms.Button btnEliminarProv;
        private System.Windows.Forms.Button btnCancelarProv;
        private System.Windows.Forms.Button btnGuardarProv;
        private System.Windows.Forms.Button btnNuevaProv;
        private System.Windows.Forms.TextBox txtProvNombre;
        private System.Windows.Forms.ComboBox cbProvPais;
        private System.Windows.Forms.Label lblProvNombre;
        private System.Windows.Forms.Label lblProvPais;
        private System.Windows.Forms.Label lblDatosProvincias;
        private System.Windows.Forms.Label lblProvincias;
        private System.Windows.Forms.ListBox lstProvincias;
        private System.Windows.Forms.Button btnEliminarPais;
        private System.Windows.Forms.Button btnCancelarPais;
        private System.Windows.Forms.Button btnGuardarPais;
        private System.Windows.Forms.Button btnNuevoPais;
        private System.Windows.Forms.TextBox txtPaisNombre;
        private System.Windows.Forms.Label lblPaisNombre;
        private System.Windows.Forms.Label lblDatosPais;
        private System.Windows.Forms.Label lblPaises;
        private System.Windows.Forms.ListBox lstPaises;
        /// <summary>
        /// The Editar boxes have no handlers of their own. Their state is read only when a combo
        /// selection changes or a loader runs.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxEditarProvPais;
        /// <summary>
        /// Placed beside the province combo on the canton tab; read by cargarComboCanProvincias and
        /// cbCanProvincia_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxEditarCanProv;
        /// <summary>
        /// Placed beside the canton combo; it also decides whether a province change clears that
        /// combo and the district list.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxEditarDistCanton;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegiones));
            this.tcRegiones = new System.Windows.Forms.TabControl();
            this.tpDistritos = new System.Windows.Forms.TabPage();
            this.cbxEditarDistCanton = new System.Windows.Forms.CheckBox();
            this.btnEliminarDist = new System.Windows.Forms.Button();
            this.btnCancelarDist = new System.Windows.Forms.Button();
            this.btnGuardarDist = new System.Windows.Forms.Button();
            this.txtDistNombre = new System.Windows.Forms.TextBox();
            this.cbDistCanton = new System.Windows.Forms.ComboBox();
            this.cbDistProvincia = new System.Windows.Forms.ComboBox();
            this.cbDistPais = new System.Windows.Forms.ComboBox();
            this.lblDistNombre = new System.Windows.Forms.Label();
            this.lblDistProvincia = new System.Windows.Forms.Label();
            this.lblDistCanton = new System.Windows.Forms.Label();
            this.lblDistPais = new System.Windows.Forms.Label();
            this.lblDatosDistrito = new System.Windows.Forms.Label();
            this.lblDistritos = new System.Windows.Forms.Label();
            this.lstDistritos = new System.Windows.Forms.ListBox();
            this.tpCantones = new System.Windows.Forms.TabPage();
            this.cbxEditarCanProv = new System.Windows.Forms.CheckBox();
            this.btnEliminarCan = new System.Windows.Forms.Button();
            this.btnCancelarCan = new System.Windows.Forms.Button();
            this.btnGuardarCan = new System.Windows.Forms.Button();
            this.btnNuevoCan = new System.Windows.Forms.Button();
            this.txtCanNombre = new System.Windows.Forms.TextBox();
            this.cbCanProvincia = new System.Windows.Forms.ComboBox();
            this.cbCanPais = new System.Windows.Forms.ComboBox();
            this.lblCanNombre = new System.Windows.Forms.Label();
            this.lblCanProvincia = new System.Windows.Forms.Label();
            this.lblCanPais = new System.Windows.Forms.Label();
            this.lblDatosCanton = new System.Windows.Forms.Label();
            this.lblCantones = new System.Windows.Forms.Label();
            this.lstCantones = new System.Windows.Forms.ListBox();
            this.tpProvincias = new System.Windows.Forms.TabPage();
            this.cbxEditarProvPais = new System.Windows.Forms.CheckBox();
            this.btnEliminarProv = new System.Windows.Forms.Button();
            this.btnCancelarProv = new System.Windows.Forms.Button();
            this.btnGuardarProv = new System.Windows.Forms.Button();
            this.btnNuevaProv = new System.Windows.Forms.Button();
            this.txtProvNombre = new System.Windows.Forms.TextBox();
            this.cbProvPais = new System.Windows.Forms.ComboBox();
            this.lblProvNombre = new System.Windows.Forms.Label();
            this.lblProvPais = new System.Windows.Forms.Label();
            this.lblDatosProvincias = new System.Windows.Forms.Label();
            this.lblProvincias = new System.Windows.Forms.Label();
            this.lstProvincias = new System.Windows.Forms.ListBox();
            this.tpPaises = new System.Windows.Forms.TabPage();
            this.btnEliminarPais = new System.Windows.Forms.Button();
            this.btnCancelarPais = new System.Windows.Forms.Button();
            this.btnGuardarPais = new System.Windows.Forms.Button();
            this.btnNuevoPais = new System.Windows.Forms.Button();
            this.txtPaisNombre = new System.Windows.Forms.TextBox();
            this.lblPaisNombre = new System.Windows.Forms.Label();
            this.lblDatosPais = new System.Windows.Forms.Label();
            this.lblPaises = new System.Windows.Forms.Label();
            this.lstPaises = new System.Windows.Forms.ListBox();
            this.btnNuevoDist = new System.Windows.Forms.Button();
            this.tcRegiones.SuspendLayout();
            this.tpDistritos.SuspendLayout();
            this.tpCantones.SuspendLayout();
            this.tpProvincias.SuspendLayout();
            this.tpPaises.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcRegiones
            // 
            this.tcRegiones.Controls.Add(this.tpDistritos);
            this.tcRegiones.Controls.Add(this.tpCantones);
            this.tcRegiones.Controls.Add(this.tpProvincias);
            this.tcRegiones.Controls.Add(this.tpPaises);
            this.tcRegiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRegiones.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcRegiones.Location = new System.Drawing.Point(0, 0);
            this.tcRegiones.Name = "tcRegiones";
            this.tcRegiones.SelectedIndex = 0;
            this.tcRegiones.Size = new System.Drawing.Size(533, 243);
            this.tcRegiones.TabIndex = 0;
            // 
            // tpDistritos
            // 
            this.tpDistritos.Controls.Add(this.cbxEditarDistCanton);
            this.tpDistritos.Controls.Add(this.btnEliminarDist);
            this.tpDistritos.Controls.Add(this.btnCancelarDist);
            this.tpDistritos.Controls.Add(this.btnGuardarDist);
            this.tpDistritos.Controls.Add(this.btnNuevoDist);
            this.tpDistritos.Controls.Add(this.txtDistNombre);
            this.tpDistritos.Controls.Add(this.cbDistCanton);
            this.tpDistritos.Controls.Add(this.cbDistProvincia);
            this.tpDistritos.Controls.Add(this.cbDistPais);
            this.tpDistritos.Controls.Add(this.lblDistNombre);
            this.tpDistritos.Controls.Add(this.lblDistProvincia);
            this.tpDistritos.Controls.Add(this.lblDistCanton);
            this.tpDistritos.Controls.Add(this.lblDistPais);
            this.tpDistritos.Controls.Add(this.lblDatosDistrito);
            this.tpDistritos.Controls.Add(this.lblDistritos);
            this.tpDistritos.Controls.Add(this.lstDistritos);
            this.tpDistritos.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpDistritos.Location = new System.Drawing.Point(4, 25);
            this.tpDistritos.Name = "tpDistritos";
            this.tpDistritos.Padding = new System.Windows.Forms.Padding(3);
            this.tpDistritos.Size = new System.Drawing.Size(525, 214);
            this.tpDistritos.TabIndex = 0;
            this.tpDistritos.Text = "Distritos";
            this.tpDistritos.UseVisualStyleBackColor = true;
            // 
            // cbxEditarDistCanton
            // 
            this.cbxEditarDistCanton.AutoSize = true;
            this.cbxEditarDistCanton.Location = new System.Drawing.Point(456, 102);
            this.cbxEditarDistCanton.Name = "cbxEditarDistCanton";
            this.cbxEditarDistCanton.Size = new System.Drawing.Size(61, 20);
            this.cbxEditarDistCanton.TabIndex = 5;
            this.cbxEditarDistCanton.Text = "Editar";
            this.cbxEditarDistCanton.UseVisualStyleBackColor = true;
            // 
            // btnEliminarDist
            // 
            this.btnEliminarDist.Image = global::Eleven.GUI.Properties.Resources.cross;
            this.btnEliminarDist.Location = new System.Drawing.Point(339, 168);
            this.btnEliminarDist.Name = "btnEliminarDist";
            this.btnEliminarDist.Size = new System.Drawing.Size(81, 24);
            this.btnEliminarDist.TabIndex = 9;
            this.btnEliminarDist.Text = "Eliminar";
            this.btnEliminarDist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminarDist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminarDist.UseVisualStyleBackColor = true;
            this.btnEliminarDist.Click += new System.EventHandler(this.btnEliminarDist_Click);
            // 
            // btnCancelarDist
            // 
            this.btnCancelarDist.Enabled = false;
            this.btnCancelarDist.Image = global::Eleven.GUI.Properties.Resources.cross_octagon;
            this.btnCancelarDist.Location = new System.Drawing.Point(426, 168);
            this.btnCancelarDist.Name = "btnCancelarDist";
            this.btnCancelarDist.Size = new System.Drawing.Size(84, 24);
            this.btnCancelarDist.TabIndex = 10;
            this.btnCancelarDist.Text = "Cancelar";
            this.btnCancelarDist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarDist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarDist.UseVisualStyleBackColor = true;
            this.btnCancelarDist.Click += new System.EventHandler(this.btnCancelarDist_Click);
            // 
            // btnGuardarDist
            // 
            this.btnGuardarDist.Image = global::Eleven.GUI.Properties.Resources.disk;
            this.btnGuardarDist.Location = new System.Drawing.Point(250, 168);
            this.btnGuardarDist.Name = "btnGuardarDist";
            this.btnGuardarDist.Size = new System.Drawing.Size(83, 24);
            this.btnGuardarDist.TabIndex = 8;
            this.btnGuardarDist.Text = "Guardar";
            this.btnGuardarDist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarDist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardarDist.UseVisualStyleBackColor = true;
            this.btnGuardarDist.Click += new System.EventHandler(this.btnGuardarDist_Click);
            // 
            // txtDistNombre
            // 
            this.txtDistNombre.Location = new System.Drawing.Point(275, 131);
            this.txtDistNombre.Name = "txtDistNombre";
            this.txtDistNombre.Size = new System.Drawing.Size(235, 22);
            this.txtDistNombre.TabIndex = 6;
            // 
            // cbDistCanton
            // 
            this.cbDistCanton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDistCanton.FormattingEnabled = true;
            this.cbDistCanton.Location = new System.Drawing.Point(275, 100);
            this.cbDistCanton.Name = "cbDistCanton";
            this.cbDistCanton.Size = new System.Drawing.Size(175, 24);
            this.cbDistCanton.TabIndex = 4;
            this.cbDistCanton.SelectedIndexChanged += new System.EventHandler(this.cbDistCanton_SelectedIndexChanged);
            // 
            // cbDistProvincia
            // 
            this.cbDistProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDistProvincia.FormattingEnabled = true;
            this.cbDistProvincia.Location = new System.Drawing.Point(275, 70);
            this.cbDistProvincia.Name = "cbDistProvincia";
            this.cbDistProvincia.Size = new System.Drawing.Size(175, 24);
            this.cbDistProvincia.TabIndex = 3;
            this.cbDistProvincia.SelectedIndexChanged += new System.EventHandler(this.cbDistProvincia_SelectedIndexChanged);
            // 
            // cbDistPais
            // 
            this.cbDistPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDistPais.FormattingEnabled = true;
            this.cbDistPais.Location = new System.Drawing.Point(275, 40);
            this.cbDistPais.Name = "cbDistPais";
            this.cbDistPais.Size = new System.Drawing.Size(175, 24);
            this.cbDistPais.TabIndex = 2;
            this.cbDistPais.SelectedIndexChanged += new System.EventHandler(this.cbDistPais_SelectedIndexChanged);
            // 
            // lblDistNombre
            // 
            this.lblDistNombre.AutoSize = true;
            this.lblDistNombre.Location = new System.Drawing.Point(166, 134);
            this.lblDistNombre.Name = "lblDistNombre";
            this.lblDistNombre.Size = new System.Drawing.Size(57, 16);
            this.lblDistNombre.TabIndex = 6;
            this.lblDistNombre.Text = "Nombre:";
            // 
            // lblDistProvincia
            // 
            this.lblDistProvincia.AutoSize = true;
            this.lblDistProvincia.Location = new System.Drawing.Point(166, 73);
            this.lblDistProvincia.Name = "lblDistProvincia";
            this.lblDistProvincia.Size = new System.Drawing.Size(64, 16);
            this.lblDistProvincia.TabIndex = 5;
            this.lblDistProvincia.Text = "Provincia:";
            // 
            // lblDistCanton
            // 
            this.lblDistCanton.AutoSize = true;
            this.lblDistCanton.Location = new System.Drawing.Point(166, 103);
            this.lblDistCanton.Name = "lblDistCanton";
            this.lblDistCanton.Size = new System.Drawing.Size(53, 16);
            this.lblDistCanton.TabIndex = 4;
            this.lblDistCanton.Text = "Cantón:";
            // 
            // lblDistPais
            // 
            this.lblDistPais.AutoSize = true;
            this.lblDistPais.Location = new System.Drawing.Point(166, 43);
            this.lblDistPais.Name = "lblDistPais";
            this.lblDistPais.Size = new System.Drawing.Size(38, 16);
            this.lblDistPais.TabIndex = 3;
            this.lblDistPais.Text = "Pais:";
            // 
            // lblDatosDistrito
            // 
            this.lblDatosDistrito.AutoSize = true;
            this.lblDatosDistrito.ForeColor = System.Drawing.Color.Navy;
            this.lblDatosDistrito.Location = new System.Drawing.Point(166, 13);
            this.lblDatosDistrito.Name = "lblDatosDistrito";
            this.lblDatosDistrito.Size = new System.Drawing.Size(110, 16);
            this.lblDatosDistrito.TabIndex = 2;
            this.lblDatosDistrito.Text = "Datos del distrito:";
            // 
            // lblDistritos
            // 
            this.lblDistritos.AutoSize = true;
            this.lblDistritos.ForeColor = System.Drawing.Color.Navy;
            this.lblDistritos.Location = new System.Drawing.Point(15, 13);
            this.lblDistritos.Name = "lblDistritos";
            this.lblDistritos.Size = new System.Drawing.Size(56, 16);
            this.lblDistritos.TabIndex = 1;
            this.lblDistritos.Text = "Distritos";
            // 
            // lstDistritos
            // 
            this.lstDistritos.FormattingEnabled = true;
            this.lstDistritos.HorizontalScrollbar = true;
            this.lstDistritos.ItemHeight = 16;
            this.lstDistritos.Location = new System.Drawing.Point(18, 43);
            this.lstDistritos.Name = "lstDistritos";
            this.lstDistritos.Size = new System.Drawing.Size(115, 148);
            this.lstDistritos.TabIndex = 1;
            this.lstDistritos.SelectedIndexChanged += new System.EventHandler(this.lstDistritos_SelectedIndexChanged);
            // 
            // tpCantones
            // 
            this.tpCantones.Controls.Add(this.cbxEditarCanProv);
            this.tpCantones.Controls.Add(this.btnEliminarCan);
            this.tpCantones.Controls.Add(this.btnCancelarCan);
            this.tpCantones.Controls.Add(this.btnGuardarCan);
            this.tpCantones.Controls.Add(this.btnNuevoCan);
            this.tpCantones.Controls.Add(this.txtCanNombre);
            this.tpCantones.Controls.Add(this.cbCanProvincia);
            this.tpCantones.Controls.Add(this.cbCanPais);
            this.tpCantones.Controls.Add(this.lblCanNombre);
            this.tpCantones.Controls.Add(this.lblCanProvincia);
            this.tpCantones.Controls.Add(this.lblCanPais);
            this.tpCantones.Controls.Add(this.lblDatosCanton);
            this.tpCantones.Controls.Add(this.lblCantones);
            this.tpCantones.Controls.Add(this.lstCantones);
            this.tpCantones.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpCantones.Location = new System.Drawing.Point(4, 25);
            this.tpCantones.Name = "tpCantones";
            this.tpCantones.Padding = new System.Windows.Forms.Padding(3);
            this.tpCantones.Size = new System.Drawing.Size(525, 214);
            this.tpCantones.TabIndex = 1;
            this.tpCantones.Text = "Cantones";
            this.tpCantones.UseVisualStyleBackColor = true;
            // 
            // cbxEditarCanProv
            // 
            this.cbxEditarCanProv.AutoSize = true;
            this.cbxEditarCanProv.Location = new System.Drawing.Point(456, 72);
            this.cbxEditarCanProv.Name = "cbxEditarCanProv";
            this.cbxEditarCanProv.Size = new System.Drawing.Size(61, 20);
            this.cbxEditarCanProv.TabIndex = 14;
            this.cbxEditarCanProv.Text = "Editar";
            this.cbxEditarCanProv.UseVisualStyleBackColor = true;
            // 
            // btnEliminarCan
            // 
            this.btnEliminarCan.Image = global::Eleven.GUI.Properties.Resources.cross;
            this.btnEliminarCan.Location = new System.Drawing.Point(339, 168);
            this.btnEliminarCan.Name = "btnEliminarCan";
            this.btnEliminarCan.Size = new System.Drawing.Size(81, 24);
            this.btnEliminarCan.TabIndex = 18;
            this.btnEliminarCan.Text = "Eliminar";
            this.btnEliminarCan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminarCan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminarCan.UseVisualStyleBackColor = true;
            this.btnEliminarCan.Click += new System.EventHandler(this.btnEliminarCan_Click);
            // 
            // btnCancelarCan
            // 
            this.btnCancelarCan.Enabled = false;
            this.btnCancelarCan.Image = global::Eleven.GUI.Properties.Resources.cross_octagon;
            this.btnCancelarCan.Location = new System.Drawing.Point(426, 168);
            this.btnCancelarCan.Name = "btnCancelarCan";
            this.btnCancelarCan.Size = new System.Drawing.Size(84, 24);
            this.btnCancelarCan.TabIndex = 19;
            this.btnCancelarCan.Text = "Cancelar";
            this.btnCancelarCan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarCan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarCan.UseVisualStyleBackColor = true;
            this.btnCancelarCan.Click += new System.EventHandler(this.btnCancelarCan_Click);
            // 
            // btnGuardarCan
            // 
            this.btnGuardarCan.Image = global::Eleven.GUI.Properties.Resources.disk;
            this.btnGuardarCan.Location = new System.Drawing.Point(250, 168);
            this.btnGuardarCan.Name = "btnGuardarCan";
            this.btnGuardarCan.Size = new System.Drawing.Size(83, 24);
            this.btnGuardarCan.TabIndex = 17;
            this.btnGuardarCan.Text = "Guardar";
            this.btnGuardarCan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardarCan.UseVisualStyleBackColor = true;
            this.btnGuardarCan.Click += new System.EventHandler(this.btnGuardarCan_Click);
            // 
            // btnNuevoCan
            // 
            this.btnNuevoCan.Image = global::Eleven.GUI.Properties.Resources.document;
            this.btnNuevoCan.Location = new System.Drawing.Point(169, 168);
            this.btnNuevoCan.Name = "btnNuevoCan";
            this.btnNuevoCan.Size = new System.Drawing.Size(75, 24);
            this.btnNuevoCan.TabIndex = 16;
            this.btnNuevoCan.Text = "Nuevo";
            this.btnNuevoCan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevoCan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevoCan.UseVisualStyleBackColor = true;
            this.btnNuevoCan.Click += new System.EventHandler(this.btnNuevoCan_Click);
            // 
            // txtCanNombre
            // 
            this.txtCanNombre.Location = new System.Drawing.Point(275, 100);
            this.txtCanNombre.Name = "txtCanNombre";
            this.txtCanNombre.Size = new System.Drawing.Size(235, 22);
            this.txtCanNombre.TabIndex = 15;
            // 
            // cbCanProvincia
            // 
            this.cbCanProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCanProvincia.FormattingEnabled = true;
            this.cbCanProvincia.Location = new System.Drawing.Point(275, 70);
            this.cbCanProvincia.Name = "cbCanProvincia";
            this.cbCanProvincia.Size = new System.Drawing.Size(175, 24);
            this.cbCanProvincia.TabIndex = 13;
            this.cbCanProvincia.SelectedIndexChanged += new System.EventHandler(this.cbCanProvincia_SelectedIndexChanged);
            // 
            // cbCanPais
            // 
            this.cbCanPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCanPais.FormattingEnabled = true;
            this.cbCanPais.Location = new System.Drawing.Point(275, 40);
            this.cbCanPais.Name = "cbCanPais";
            this.cbCanPais.Size = new System.Drawing.Size(175, 24);
            this.cbCanPais.TabIndex = 12;
            this.cbCanPais.SelectedIndexChanged += new System.EventHandler(this.cbCanPais_SelectedIndexChanged);
            // 
            // lblCanNombre
            // 
            this.lblCanNombre.AutoSize = true;
            this.lblCanNombre.Location = new System.Drawing.Point(166, 103);
            this.lblCanNombre.Name = "lblCanNombre";
            this.lblCanNombre.Size = new System.Drawing.Size(57, 16);
            this.lblCanNombre.TabIndex = 21;
            this.lblCanNombre.Text = "Nombre:";
            // 
            // lblCanProvincia
            // 
            this.lblCanProvincia.AutoSize = true;
            this.lblCanProvincia.Location = new System.Drawing.Point(166, 73);
            this.lblCanProvincia.Name = "lblCanProvincia";
            this.lblCanProvincia.Size = new System.Drawing.Size(64, 16);
            this.lblCanProvincia.TabIndex = 20;
            this.lblCanProvincia.Text = "Provincia:";
            // 
            // lblCanPais
            // 
            this.lblCanPais.AutoSize = true;
            this.lblCanPais.Location = new System.Drawing.Point(166, 43);
            this.lblCanPais.Name = "lblCanPais";
            this.lblCanPais.Size = new System.Drawing.Size(38, 16);
            this.lblCanPais.TabIndex = 18;
            this.lblCanPais.Text = "Pais:";
            // 
            // lblDatosCanton
            // 
            this.lblDatosCanton.AutoSize = true;
            this.lblDatosCanton.ForeColor = System.Drawing.Color.Navy;
            this.lblDatosCanton.Location = new System.Drawing.Point(166, 13);
            this.lblDatosCanton.Name = "lblDatosCanton";
            this.lblDatosCanton.Size = new System.Drawing.Size(110, 16);
            this.lblDatosCanton.TabIndex = 17;
            this.lblDatosCanton.Text = "Datos del cantón:";
            // 
            // lblCantones
            // 
            this.lblCantones.AutoSize = true;
            this.lblCantones.ForeColor = System.Drawing.Color.Navy;
            this.lblCantones.Location = new System.Drawing.Point(15, 13);
            this.lblCantones.Name = "lblCantones";
            this.lblCantones.Size = new System.Drawing.Size(63, 16);
            this.lblCantones.TabIndex = 16;
            this.lblCantones.Text = "Cantones";
            // 
            // lstCantones
            // 
            this.lstCantones.FormattingEnabled = true;
            this.lstCantones.HorizontalScrollbar = true;
            this.lstCantones.ItemHeight = 16;
            this.lstCantones.Location = new System.Drawing.Point(18, 43);
            this.lstCantones.Name = "lstCantones";
            this.lstCantones.Size = new System.Drawing.Size(115, 148);
            this.lstCantones.TabIndex = 11;
            this.lstCantones.SelectedIndexChanged += new System.EventHandler(this.lstCantones_SelectedIndexChanged);
            // 
            // tpProvincias
            // 
            this.tpProvincias.Controls.Add(this.cbxEditarProvPais);
            this.tpProvincias.Controls.Add(this.btnEliminarProv);
            this.tpProvincias.Controls.Add(this.btnCancelarProv);
            this.tpProvincias.Controls.Add(this.btnGuardarProv);
            this.tpProvincias.Controls.Add(this.btnNuevaProv);
            this.tpProvincias.Controls.Add(this.txtProvNombre);
            this.tpProvincias.Controls.Add(this.cbProvPais);
            this.tpProvincias.Controls.Add(this.lblProvNombre);
            this.tpProvincias.Controls.Add(this.lblProvPais);
            this.tpProvincias.Controls.Add(this.lblDatosProvincias);
            this.tpProvincias.Controls.Add(this.lblProvincias);
            this.tpProvincias.Controls.Add(this.lstProvincias);
            this.tpProvincias.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpProvincias.Location = new System.Drawing.Point(4, 25);
            this.tpProvincias.Name = "tpProvincias";
            this.tpProvincias.Size = new System.Drawing.Size(525, 214);
            this.tpProvincias.TabIndex = 2;
            this.tpProvincias.Text = "Provincias";
            this.tpProvincias.UseVisualStyleBackColor = true;
            // 
            // cbxEditarProvPais
            // 
            this.cbxEditarProvPais.AutoSize = true;
            this.cbxEditarProvPais.Location = new System.Drawing.Point(456, 42);
            this.cbxEditarProvPais.Name = "cbxEditarProvPais";
            this.cbxEditarProvPais.Size = new System.Drawing.Size(61, 20);
            this.cbxEditarProvPais.TabIndex = 22;
            this.cbxEditarProvPais.Text = "Editar";
            this.cbxEditarProvPais.UseVisualStyleBackColor = true;
            // 
            // btnEliminarProv
            // 
            this.btnEliminarProv.Image = global::Eleven.GUI.Properties.Resources.cross;
            this.btnEliminarProv.Location = new System.Drawing.Point(339, 168);
            this.btnEliminarProv.Name = "btnEliminarProv";
            this.btnEliminarProv.Size = new System.Drawing.Size(81, 24);
            this.btnEliminarProv.TabIndex = 26;
            this.btnEliminarProv.Text = "Eliminar";
            this.btnEliminarProv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminarProv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminarProv.UseVisualStyleBackColor = true;
            this.btnEliminarProv.Click += new System.EventHandler(this.btnEliminarProv_Click);
            // 
            // btnCancelarProv
            // 
            this.btnCancelarProv.Enabled = false;
            this.btnCancelarProv.Image = global::Eleven.GUI.Properties.Resources.cross_octagon;
            this.btnCancelarProv.Location = new System.Drawing.Point(426, 168);
            this.btnCancelarProv.Name = "btnCancelarProv";
            this.btnCancelarProv.Size = new System.Drawing.Size(84, 24);
            this.btnCancelarProv.TabIndex = 27;
            this.btnCancelarProv.Text = "Cancelar";
            this.btnCancelarProv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarProv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarProv.UseVisualStyleBackColor = true;
            this.btnCancelarProv.Click += new System.EventHandler(this.btnCancelarProv_Click);
            // 
            // btnGuardarProv
            // 
            this.btnGuardarProv.Image = global::Eleven.GUI.Properties.Resources.disk;
            this.btnGuardarProv.Location = new System.Drawing.Point(250, 168);
            this.btnGuardarProv.Name = "btnGuardarProv";
            this.btnGuardarProv.Size = new System.Drawing.Size(83, 24);
            this.btnGuardarProv.TabIndex = 25;
            this.btnGuardarProv.Text = "Guardar";
            this.btnGuardarProv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarProv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardarProv.UseVisualStyleBackColor = true;
            this.btnGuardarProv.Click += new System.EventHandler(this.btnGuardarProv_Click);
            // 
            // btnNuevaProv
            // 
            this.btnNuevaProv.Image = global::Eleven.GUI.Properties.Resources.document;
            this.btnNuevaProv.Location = new System.Drawing.Point(169, 168);
            this.btnNuevaProv.Name = "btnNuevaProv";
            this.btnNuevaProv.Size = new System.Drawing.Size(75, 24);
            this.btnNuevaProv.TabIndex = 24;
            this.btnNuevaProv.Text = "Nueva";
            this.btnNuevaProv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevaProv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevaProv.UseVisualStyleBackColor = true;
            this.btnNuevaProv.Click += new System.EventHandler(this.btnNuevaProv_Click);
            // 
            // txtProvNombre
            // 
            this.txtProvNombre.Location = new System.Drawing.Point(275, 70);
            this.txtProvNombre.Name = "txtProvNombre";
            this.txtProvNombre.Size = new System.Drawing.Size(235, 22);
            this.txtProvNombre.TabIndex = 23;
            // 
            // cbProvPais
            // 
            this.cbProvPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvPais.FormattingEnabled = true;
            this.cbProvPais.Location = new System.Drawing.Point(275, 40);
            this.cbProvPais.Name = "cbProvPais";
            this.cbProvPais.Size = new System.Drawing.Size(175, 24);
            this.cbProvPais.TabIndex = 21;
            this.cbProvPais.SelectedIndexChanged += new System.EventHandler(this.cbProvPais_SelectedIndexChanged);
            // 
            // lblProvNombre
            // 
            this.lblProvNombre.AutoSize = true;
            this.lblProvNombre.Location = new System.Drawing.Point(166, 73);
            this.lblProvNombre.Name = "lblProvNombre";
            this.lblProvNombre.Size = new System.Drawing.Size(57, 16);
            this.lblProvNombre.TabIndex = 35;
            this.lblProvNombre.Text = "Nombre:";
            // 
            // lblProvPais
            // 
            this.lblProvPais.AutoSize = true;
            this.lblProvPais.Location = new System.Drawing.Point(166, 43);
            this.lblProvPais.Name = "lblProvPais";
            this.lblProvPais.Size = new System.Drawing.Size(38, 16);
            this.lblProvPais.TabIndex = 33;
            this.lblProvPais.Text = "Pais:";
            // 
            // lblDatosProvincias
            // 
            this.lblDatosProvincias.AutoSize = true;
            this.lblDatosProvincias.ForeColor = System.Drawing.Color.Navy;
            this.lblDatosProvincias.Location = new System.Drawing.Point(166, 13);
            this.lblDatosProvincias.Name = "lblDatosProvincias";
            this.lblDatosProvincias.Size = new System.Drawing.Size(132, 16);
            this.lblDatosProvincias.TabIndex = 32;
            this.lblDatosProvincias.Text = "Datos de la provincia:";
            // 
            // lblProvincias
            // 
            this.lblProvincias.AutoSize = true;
            this.lblProvincias.ForeColor = System.Drawing.Color.Navy;
            this.lblProvincias.Location = new System.Drawing.Point(15, 13);
            this.lblProvincias.Name = "lblProvincias";
            this.lblProvincias.Size = new System.Drawing.Size(67, 16);
            this.lblProvincias.TabIndex = 31;
            this.lblProvincias.Text = "Provincias";
            // 
            // lstProvincias
            // 
            this.lstProvincias.FormattingEnabled = true;
            this.lstProvincias.HorizontalScrollbar = true;
            this.lstProvincias.ItemHeight = 16;
            this.lstProvincias.Location = new System.Drawing.Point(18, 43);
            this.lstProvincias.Name = "lstProvincias";
            this.lstProvincias.Size = new System.Drawing.Size(115, 148);
            this.lstProvincias.TabIndex = 20;
            this.lstProvincias.SelectedIndexChanged += new System.EventHandler(this.lstProvincias_SelectedIndexChanged);
            // 
            // tpPaises
            // 
            this.tpPaises.Controls.Add(this.btnEliminarPais);
            this.tpPaises.Controls.Add(this.btnCancelarPais);
            this.tpPaises.Controls.Add(this.btnGuardarPais);
            this.tpPaises.Controls.Add(this.btnNuevoPais);
            this.tpPaises.Controls.Add(this.txtPaisNombre);
            this.tpPaises.Controls.Add(this.lblPaisNombre);
            this.tpPaises.Controls.Add(this.lblDatosPais);
            this.tpPaises.Controls.Add(this.lblPaises);
            this.tpPaises.Controls.Add(this.lstPaises);
            this.tpPaises.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpPaises.Location = new System.Drawing.Point(4, 25);
            this.tpPaises.Name = "tpPaises";
            this.tpPaises.Size = new System.Drawing.Size(525, 214);
            this.tpPaises.TabIndex = 3;
            this.tpPaises.Text = "Países";
            this.tpPaises.UseVisualStyleBackColor = true;
            // 
            // btnEliminarPais
            // 
            this.btnEliminarPais.Image = global::Eleven.GUI.Properties.Resources.cross;
            this.btnEliminarPais.Location = new System.Drawing.Point(339, 168);
            this.btnEliminarPais.Name = "btnEliminarPais";
            this.btnEliminarPais.Size = new System.Drawing.Size(81, 24);
            this.btnEliminarPais.TabIndex = 32;
            this.btnEliminarPais.Text = "Eliminar";
            this.btnEliminarPais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminarPais.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminarPais.UseVisualStyleBackColor = true;
            this.btnEliminarPais.Click += new System.EventHandler(this.btnEliminarPais_Click);
            // 
            // btnCancelarPais
            // 
            this.btnCancelarPais.Enabled = false;
            this.btnCancelarPais.Image = global::Eleven.GUI.Properties.Resources.cross_octagon;
            this.btnCancelarPais.Location = new System.Drawing.Point(426, 168);
            this.btnCancelarPais.Name = "btnCancelarPais";
            this.btnCancelarPais.Size = new System.Drawing.Size(84, 24);
            this.btnCancelarPais.TabIndex = 33;
            this.btnCancelarPais.Text = "Cancelar";
            this.btnCancelarPais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarPais.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarPais.UseVisualStyleBackColor = true;
            this.btnCancelarPais.Click += new System.EventHandler(this.btnCancelarPais_Click);
            // 
            // btnGuardarPais
            // 
            this.btnGuardarPais.Image = global::Eleven.GUI.Properties.Resources.disk;
            this.btnGuardarPais.Location = new System.Drawing.Point(250, 168);
            this.btnGuardarPais.Name = "btnGuardarPais";
            this.btnGuardarPais.Size = new System.Drawing.Size(83, 24);
            this.btnGuardarPais.TabIndex = 31;
            this.btnGuardarPais.Text = "Guardar";
            this.btnGuardarPais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarPais.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardarPais.UseVisualStyleBackColor = true;
            this.btnGuardarPais.Click += new System.EventHandler(this.btnGuardarPais_Click);
            // 
            // btnNuevoPais
            // 
            this.btnNuevoPais.Image = global::Eleven.GUI.Properties.Resources.document;
            this.btnNuevoPais.Location = new System.Drawing.Point(169, 168);
            this.btnNuevoPais.Name = "btnNuevoPais";
            this.btnNuevoPais.Size = new System.Drawing.Size(75, 24);
            this.btnNuevoPais.TabIndex = 30;
            this.btnNuevoPais.Text = "Nuevo";
            this.btnNuevoPais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevoPais.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevoPais.UseVisualStyleBackColor = true;
            this.btnNuevoPais.Click += new System.EventHandler(this.btnNuevoPais_Click);
            // 
            // txtPaisNombre
            // 
            this.txtPaisNombre.Location = new System.Drawing.Point(275, 43);
            this.txtPaisNombre.Name = "txtPaisNombre";
            this.txtPaisNombre.Size = new System.Drawing.Size(235, 22);
            this.txtPaisNombre.TabIndex = 29;
            // 
            // lblPaisNombre
            // 
            this.lblPaisNombre.AutoSize = true;
            this.lblPaisNombre.Location = new System.Drawing.Point(166, 46);
            this.lblPaisNombre.Name = "lblPaisNombre";
            this.lblPaisNombre.Size = new System.Drawing.Size(57, 16);
            this.lblPaisNombre.TabIndex = 47;
            this.lblPaisNombre.Text = "Nombre:";
            // 
            // lblDatosPais
            // 
            this.lblDatosPais.AutoSize = true;
            this.lblDatosPais.ForeColor = System.Drawing.Color.Navy;
            this.lblDatosPais.Location = new System.Drawing.Point(166, 13);
            this.lblDatosPais.Name = "lblDatosPais";
            this.lblDatosPais.Size = new System.Drawing.Size(95, 16);
            this.lblDatosPais.TabIndex = 45;
            this.lblDatosPais.Text = "Datos del país:";
            // 
            // lblPaises
            // 
            this.lblPaises.AutoSize = true;
            this.lblPaises.ForeColor = System.Drawing.Color.Navy;
            this.lblPaises.Location = new System.Drawing.Point(15, 13);
            this.lblPaises.Name = "lblPaises";
            this.lblPaises.Size = new System.Drawing.Size(48, 16);
            this.lblPaises.TabIndex = 44;
            this.lblPaises.Text = "Paises";
            // 
            // lstPaises
            // 
            this.lstPaises.FormattingEnabled = true;
            this.lstPaises.HorizontalScrollbar = true;
            this.lstPaises.ItemHeight = 16;
            this.lstPaises.Location = new System.Drawing.Point(18, 43);
            this.lstPaises.Name = "lstPaises";
            this.lstPaises.Size = new System.Drawing.Size(115, 148);
            this.lstPaises.TabIndex = 28;
            this.lstPaises.SelectedIndexChanged += new System.EventHandler(this.lstPaises_SelectedIndexChanged);
            // 
            // btnNuevoDist
            // 
            this.btnNuevoDist.Image = global::Eleven.GUI.Properties.Resources.document;
            this.btnNuevoDist.Location = new System.Drawing.Point(169, 168);
            this.btnNuevoDist.Name = "btnNuevoDist";
            this.btnNuevoDist.Size = new System.Drawing.Size(75, 24);
            this.btnNuevoDist.TabIndex = 7;
            this.btnNuevoDist.Text = "Nuevo";
            this.btnNuevoDist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevoDist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevoDist.UseVisualStyleBackColor = true;
            this.btnNuevoDist.Click += new System.EventHandler(this.btnNuevoDist_Click);
            // 
            // FrmRegiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 243);
            this.Controls.Add(this.tcRegiones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmRegiones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Regiones";
            this.Load += new System.EventHandler(this.FrmRegiones_Load);
            this.tcRegiones.ResumeLayout(false);
            this.tpDistritos.ResumeLayout(false);
            this.tpDistritos.PerformLayout();
            this.tpCantones.ResumeLayout(false);
            this.tpCantones.PerformLayout();
            this.tpProvincias.ResumeLayout(false);
            this.tpProvincias.PerformLayout();
            this.tpPaises.ResumeLayout(false);
            this.tpPaises.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
