/*
 * Represents a district by its own id, a canton id and a name, validating each value in the
 * setters with a Validador. It forwards persistence to the data layer. insertar sends only
 * IdCanton and Nombre, modificar sends all three values, and eliminar sends only IdDistrito. The
 * static consultar lists the districts for a canton id.
 */
using System.Data;
using ElevenData;

namespace ElevenCore
{
    public class GENDistrito
    {
        private int _IdDistrito;
        private int _IdCanton;
        private string _Nombre;

        private Validador valida = new Validador();


        public GENDistrito()
        {
        }


        /// <summary>
        /// Assigns through the properties, so an id rejected by validarNumeroPositivo, or a flagged
        /// name, throws ValidadorException from the constructor. The parameterless constructor
        /// skips this and leaves Nombre null.
        /// </summary>
        public GENDistrito(int IdDistrito, int IdCanton, string Nombre)
        {
            this.IdDistrito = IdDistrito;
            this.IdCanton   = IdCanton;
            this.Nombre     = Nombre;
        }


        public int IdDistrito
        {
            get { return _IdDistrito; }

            set
            { 
                // The id is stored only when validarNumeroPositivo returns true; otherwise the
                // previous value is kept and the setter throws.
                if (valida.validarNumeroPositivo(value) == true)
                    _IdDistrito = value;
                else
                    throw new ValidadorException("El Id del distrito no puede ser negativo.");
            }
        }


        public int IdCanton
        {
            get { return _IdCanton; }

            set
            {
            if (valida.validarNumeroPositivo(value) == true)
                _IdCanton = value;
            else
                throw new ValidadorException("El Id del cantón no puede ser negativo.");
            }
        }


        public string Nombre
        {
            get { return _Nombre; }

            set
            {
                if (valida.validarEsVacio(value) == false)
                   _Nombre = value;
                else
                    throw new ValidadorException("Debe ingresar un nombre de distrito.");
            }
        }

//----------------------

        public bool insertar()
        {
            return Insertar.insertarDistritos(IdCanton, Nombre);
        } 


        public bool modificar()
        {
            return Modificar.modificarDistritos(IdDistrito, IdCanton, Nombre);
        }


        public bool eliminar()
        {
            return Eliminar.eliminarDistritos(IdDistrito);
        }


        public static DataTable consultar(int IdCanton)
        {
            return Consultar.ConsultarDistritos(IdCanton);
        }
    }
}
