using System;
using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información de una subcategoría
    /// </summary>
    public class SCMSubcategoria
    {
        /// <summary>
        /// Child of a category; IdCategoria links the two.
        /// </summary>
        private int _IdSubcategoria, _IdCategoria;
        private String _Nombre, _Descripcion;
        private Validador valida = new Validador();
        /// <summary>
        /// Constructor vacío
        /// </summary>
        public SCMSubcategoria() 
        { 
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="IdSubcategoria">id de la subcategoría</param>
        /// <param name="IdCategoria">id de la categoría a la que pertenece</param>
        /// <param name="Nombre">nombre de la subcategoría</param>
        /// <param name="Descripcion">adjetivos de la subcategoría</param>
        public SCMSubcategoria(int IdSubcategoria, int IdCategoria, String Nombre, String Descripcion)
        {
            // Values go through the setters, so an empty name or negative id throws.
            this.IdSubcategoria = IdSubcategoria;
            this.IdCategoria = IdCategoria;
            this.Nombre = Nombre;
            this.Descripcion = Descripcion;
        }
        /// <summary>
        /// Propiedad del Id de la subcategoria
        /// </summary>
        public int IdSubcategoria
        {
            get { return _IdSubcategoria; }
            set 
            {
                if (valida.validarNumeroPositivo(value))
                {
                    _IdSubcategoria = value;
                }
                else
                {
                    throw new ValidadorException("El Id de la subcategoría no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Propiedad del id de la categoría
        /// </summary>
        public int IdCategoria
        {
            get { return _IdCategoria; }
            set 
            {
                // Only the sign is checked here; whether the category exists is not.
                if (valida.validarNumeroPositivo(value))
                {
                    _IdCategoria = value;
                }
                else
                {
                    throw new ValidadorException("El Id de la categoría no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Propiedad del nombre de la subcategoría 
        /// </summary>
        public String Nombre
        {
            get { return _Nombre; }
            set 
            {
                // An empty name throws.
                if (!valida.validarEsVacio(value))
                {
                    _Nombre = value;
                }
                else
                {
                    // Same exception type as the other entities, so callers can catch them all
                    // with one handler.
                    throw new ValidadorException("Debe ingresar un nombre de subcategoría.");
                }
            }
        }
        /// <summary>
        /// Propiedad de los adjetivos de la subcategoría
        /// </summary>
        public String Descripcion
        {
            get { return _Descripcion; }
            set 
            {
                // Description is optional and becomes "ND" when empty or null.
                if (!valida.validarEsVacio(value))
                {
                    _Descripcion = value;
                }
                else
                {
                    _Descripcion ="ND";
                }
            }
        }
        /// <summary>
        /// Función que inserta una subcategoría
        /// </summary>
        /// <returns>True si se inserta correctamente, false si no</returns>
        public Boolean insertar()
        {
            // Insert omits IdSubcategoria and sends the parent category id.
            return Insertar.insertarSubcategoria(this.IdCategoria, this.Nombre, this.Descripcion);
        }
        /// <summary>
        /// Función que modifica una subcategoría
        /// </summary>
        /// <returns>True si se modificó correctamente, false si no</returns>
        public Boolean modificar()
        {
            // Update sends IdCategoria too, so it can move a subcategory to another category.
            return Modificar.modificarSubcategoria(this.IdSubcategoria, this.IdCategoria, this.Nombre, this.Descripcion);
        }
        /// <summary>
        /// Función que elimina una subcategoría
        /// </summary>
        /// <returns>True si se eliminó correctamente, false si no</returns>
        public Boolean eliminar()
        {
            // Delete uses only IdSubcategoria.
            return Eliminar.eliminarSubcategorias(this.IdSubcategoria);
        }
        /// <summary>
        /// Función que consulta todas las subcategorías que pertenecen a una categoría en un tabla de datos
        /// </summary>
        public static DataTable consultar(int IdCategoria)
        {
            // Static, lists subcategories for one category id.
            return Consultar.ConsultarSubcategorias(IdCategoria);
        }
    }
}
