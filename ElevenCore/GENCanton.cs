using System;
using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información de un Cantón
    /// </summary>
    public class GENCanton
    {
        /// <summary>
        /// Both ids start at 0 when the empty constructor is used, which the setters would also
        /// accept.
        /// </summary>
        private int _IdCanton, _IdProvincia;
        private string _Nombre;
        private Validador valida = new Validador();

        /// <summary>
        /// Leaves Nombre null; the setter that blocks empty names is bypassed until it is assigned.
        /// </summary>
        public GENCanton() 
        { 
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="IdCanton">Id del cantón</param>
        /// <param name="IdProvincia">Id de la provincia a la que pertenece el cantón</param>
        /// <param name="Nombre">Nombre del cantón</param>
        public GENCanton(int IdCanton, int IdProvincia, String Nombre)
        {
            // Assignment goes through the property setters, so a negative id or empty name throws
            // from the constructor itself.
            this.IdCanton = IdCanton;
            this.IdProvincia = IdProvincia;
            this.Nombre = Nombre;
        }
        /// <summary>
        /// Propiedad del Id del cantón
        /// </summary>
        public int IdCanton
        {
            get { return _IdCanton; }
            set 
            {
                // Accepts 0 and above; -1 throws ValidadorException.
                if (valida.validarNumeroPositivo(value))
                {
                    _IdCanton = value;
                }
                else
                {
                    throw new ValidadorException("El Id del cantón no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Propiedad del Id de la provincia a la que pertenece el cantón
        /// </summary>
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set 
            {
                if (valida.validarNumeroPositivo(value))
                {
                    _IdProvincia = value;
                }
                else
                {
                    throw new ValidadorException("El Id de la provincia no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Propiedad del nombre del cantón
        /// </summary>
        public String Nombre
        {
            get { return _Nombre; }
            set 
            {
                // An empty or null name throws instead of defaulting, unlike the optional text
                // fields elsewhere.
                if (!valida.validarEsVacio(value))
                {
                    _Nombre = value;
                }
                else
                {
                    throw new ValidadorException("Debe ingresar un nombre de cantón.");
                }
            }
        }
        /// <summary>
        /// Función que inserta un cantón
        /// </summary>
        /// <returns>True si se insertó el cantón, false si no</returns>
        public Boolean insertar()
        {
            // Insert sends no IdCanton, so the id value is ignored here and only IdProvincia and
            // Nombre are stored.
            return Insertar.insertarCantones(this.IdProvincia, this.Nombre);
        }
        /// <summary>
        /// Función que modifica un cantón
        /// </summary>
        /// <returns>True si se modificó el cantón, false si no</returns>
        public Boolean modificar()
        {
            // Update needs the current IdCanton; with the default 0 it targets whatever row has id
            // 0.
            return Modificar.modificarCantones(this.IdCanton, this.IdProvincia, this.Nombre);
        }
        /// <summary>
        /// Función que elimina un cantón
        /// </summary>
        /// <returns>True si se eliminó el cantón, false si no</returns>
        public Boolean eliminar()
        {
            // Delete uses only IdCanton; the name and province are not sent.
            return Eliminar.eliminarCantones(this.IdCanton);
        }
        /// <summary>
        /// Función que consulta todos los cantones de una provincia determinada
        /// </summary>
        public static DataTable consultar(int IdProvincia)
        {
            // Static, so a listing needs no instance; results are filtered by province id.
            return Consultar.ConsultarCantones(IdProvincia);
        }
    }
}
