using System;
using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información de una provincia
    /// </summary>
    public class GENProvincia
    {
        /// <summary>
        /// Child of a country; IdPais links them.
        /// </summary>
        private int _IdProvincia, _IdPais;
        private String _Nombre;
        private Validador valida = new Validador();
        /// <summary>
        /// Leaves Nombre null until set.
        /// </summary>
        public GENProvincia() 
        { 
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="IdProvincia">Id de la provincia</param>
        /// <param name="IdPais">Id del país al que pertenece</param>
        /// <param name="Nombre">Nombre de la provincia</param>
        public GENProvincia(int IdProvincia, int IdPais, String Nombre)
        {
            // Values pass through setters, so a negative id or empty name throws here.
            this.IdProvincia = IdProvincia;
            this.IdPais = IdPais;
            this.Nombre = Nombre;
        }
        /// <summary>
        /// Propiedad del Id de la provincia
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
        /// Propiedad del Id del país al que pertenece
        /// </summary>
        public int IdPais
        {
            get { return _IdPais; }
            set 
            {
                // Only the sign is checked; whether the country exists is not.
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
        /// Propiedad del nombre de la provincia
        /// </summary>
        public String Nombre
        {
            get { return _Nombre; }
            set 
            {
                // An empty name throws instead of defaulting.
                if (!valida.validarEsVacio(value))
                {
                    _Nombre = value;
                }
                else
                {
                    throw new ValidadorException("Debe ingresar un nombre de provincia.");
                }
            }
        }
        /// <summary>
        /// Función que inserta una provincia
        /// </summary>
        /// <returns>True si se insertó, false si no</returns>
        public Boolean insertar()
        {
            // Insert omits IdProvincia and sends the parent country id.
            return Insertar.insertarProvincias(this.IdPais, this.Nombre);
        }
        /// <summary>
        /// Función que modifica una provincia
        /// </summary>
        /// <returns>True si se modificó, false si no</returns>
        public Boolean modificar()
        {
            // Update also sends IdPais, so a province can be moved to another country.
            return Modificar.modificarProvincias(this.IdProvincia, this.IdPais, this.Nombre);
        }
        /// <summary>
        /// Función que elimina una provincia
        /// </summary>
        /// <returns>True si se eliminó, false si no</returns>
        public Boolean eliminar()
        {
            // Delete uses only IdProvincia.
            return Eliminar.eliminarProvincias(this.IdProvincia);
        }
        /// <summary>
        /// Función que consulta las provincias pertenecientes a un país
        /// </summary>
        /// <param name="IdPais">Id del país que se quiere consultar</param>
        /// <returns>Un datatable con los resultados</returns>
        public static DataTable consultar(int IdPais)
        {
            // Static, lists provinces of one country.
            return Consultar.ConsultarProvincias(IdPais);
        }
    }
}
