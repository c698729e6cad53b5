using System;
using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información de un país
    /// </summary>
    public class GENPais
    {
        /// <summary>
        /// Id 0 is the expected value before insert.
        /// </summary>
        private int _IdPais;
        private String _Nombre;
        private Validador valida = new Validador();
        /// <summary>
        /// Constructor Vacío
        /// </summary>
        public GENPais()
        { 
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="IdPais">Id del país, si es insertar debe ir en 0, si es modificar debe indicar el id actual</param>
        /// <param name="Nombre">Nombre del país, único</param>
        public GENPais(int IdPais, String Nombre)
        {
            // Setters run here; an empty name throws from the constructor.
            this.IdPais = IdPais;
            this.Nombre = Nombre;
        }
        /// <summary>
        /// Propiedad del id del país
        /// </summary>
        public int IdPais
        {
            get { return _IdPais; }
            set 
            {
                // Accepts 0, the id a new country carries before insert.
                if (valida.validarNumeroPositivo(value))
                {
                    _IdPais = value;
                }
                else
                {
                    throw new ValidadorException("El Id del país no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Propiedad del nombre del país
        /// </summary>
        public String Nombre
        {
            get { return _Nombre; }
            set 
            {
                // Null and "" throw, while a name of spaces passes.
                if (!valida.validarEsVacio(value))
                {
                    _Nombre = value;
                }
                else
                {
                    throw new ValidadorException("Debe ingresar un nombre de país.");
                }
            }
        }
        /// <summary>
        /// Función que inserta un país
        /// </summary>
        /// <returns>True si se insertó el país, false si no</returns>
        public Boolean insertar()
        {
            // Insert sends only the name; the id is not passed.
            return Insertar.insertarPais(this.Nombre);
        }
        /// <summary>
        /// Función que modifica un país
        /// </summary>
        /// <returns>True si se modificó el país, false si no</returns>
        public Boolean modificar()
        {
            // Update needs the current IdPais.
            return Modificar.modificarPais(this.IdPais, this.Nombre);
        }
        /// <summary>
        /// Función que elimina un país
        /// </summary>
        /// <returns>True si se eliminó, false si no</returns>
        public Boolean eliminar()
        {
            // Delete uses only IdPais.
            return Eliminar.eliminarPaises(this.IdPais);
        }
        /// <summary>
        /// Función que consulta todos los países 
        /// </summary>
        /// <returns>Un datatable con toda la información</returns>
        public static DataTable consultar()
        {
            // Static, lists every country with no filter.
            return Consultar.ConsultarPaises();
        }
    }
}
