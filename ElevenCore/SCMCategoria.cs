using System;
using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información de las categorias
    /// </summary>
    public class SCMCategoria
    {
        /// <summary>
        /// With the empty constructor the name stays null until set.
        /// </summary>
        private int _IdCategoria;
        private String _Nombre, _Descripcion;
        private Validador valida = new Validador();

        public SCMCategoria() 
        { 
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="IdCategoria">Id de la categoría</param>
        /// <param name="Nombre">Nombre de la categoría</param>
        /// <param name="Descripcion">Descripción de la categoría</param>
        public SCMCategoria(int IdCategoria, String Nombre, String Descripcion)
        {
            // Each value goes through its setter, so an empty name throws here.
            this.IdCategoria = IdCategoria;
            this.Nombre = Nombre;
            this.Descripcion = Descripcion;
        }
        /// <summary>
        /// Propiedad del Id de la categoría
        /// </summary>
        public int IdCategoria
        {
            get { return _IdCategoria; }
            set 
            {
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
        /// Propiedad del nombre de la categoría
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
                    throw new ValidadorException("Debe ingresar un nombre de categoría.");
                }
            }
        }
        /// <summary>
        /// Propiedad de la descripción de la categoría
        /// </summary>
        public String Descripcion
        {
            get { return _Descripcion; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _Descripcion = value;
                }
                else
                {
                    // An empty description is stored as "ND" instead of null or "".
                    _Descripcion = "ND";
                }
            }
        }
        /// <summary>
        /// Función que inserta una categoría
        /// </summary>
        /// <returns>True si se insertó, false si no</returns>
        public Boolean insertar()
        {
            // Insert sends no IdCategoria.
            return Insertar.insertarCategoria(this.Nombre, this.Descripcion);
        }
        /// <summary>
        /// Función que modifica una categoría
        /// </summary>
        /// <returns>True si se modificó, false si no</returns>
        public Boolean modificar()
        {
            // Update relies on IdCategoria matching the stored row.
            return Modificar.modificarCategoria(this.IdCategoria, this.Nombre, this.Descripcion);
        }
        /// <summary>
        /// Función que elimina una categoria
        /// </summary>
        /// <returns>True si se eliminó, false si no</returns>
        public Boolean eliminar()
        {
            // Delete uses only the id.
            return Eliminar.eliminarCategorias(this.IdCategoria);
        }
        /// <summary>
        /// Función que consulta todas aquellas categorías que sean a nivel de producto
        /// </summary>
        /// <returns>Tabla de datos con los resultados</returns>
        public static DataTable consultar()
        {
            // Static, takes no filter.
            return Consultar.ConsultarCategorias();
        }
    }
}
