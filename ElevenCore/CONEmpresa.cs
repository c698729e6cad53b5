/*
 * Holds a company's identification and contact data, screening each value in its property setter
 * through one Validador instance. CedJuridica, NombreJuridico, Direccion, Telefono, Telefono2,
 * Fax, Correo and SitioWeb store the literal "ND" when validarEsVacio returns true, while Nombre
 * throws a ValidadorException. Reading and saving do not need an instance: the static consultar
 * and insertar relay directly to Consultar.ConsultarDatosEmpresa and
 * Insertar.insertarDatosEmpresaNueva.
 */
using System.Data;
using ElevenData;


namespace ElevenCore
{
    public class CONEmpresa
    {
        /// <summary>
        /// Fields start null, and the parameterless constructor runs no setter, so they stay null
        /// and never get the "ND" fallback until a property is assigned.
        /// </summary>
        private string _CedJuridica;
        private string _Nombre;
        private string _NombreJuridico;
        private string _Direccion;
        private string _Telefono;
        private string _Telefono2;
        private string _Fax;
        private string _Correo;
        private string _SitioWeb;

        /// <summary>
        /// Field initializers run before any constructor body, so this already exists when the
        /// nine-argument constructor assigns through the properties.
        /// </summary>
        private Validador valida = new Validador();

        //-------------------------------------------

        public CONEmpresa()
        {
        }


        /// <summary>
        /// Assigns through the properties rather than the fields, so every value gets its setter
        /// rule; a Nombre that validarEsVacio flags makes the constructor throw, and no object is
        /// returned.
        /// </summary>
        public CONEmpresa(string CedJuridica, string Nombre, string NombreJuridico, string Direccion, string Telefono, 
                          string Telefono2, string Fax, string Correo, string SitioWeb)
        {
            this.CedJuridica = CedJuridica;
            this.Nombre = Nombre;
            this.NombreJuridico = NombreJuridico;
            this.Direccion = Direccion;
            this.Telefono = Telefono;
            this.Telefono2 = Telefono2;
            this.Fax = Fax;
            this.Correo = Correo;
            this.SitioWeb = SitioWeb;
        }


        public string CedJuridica
        {
            get { return _CedJuridica; }

            // Stores value when validarEsVacio returns false; otherwise stores "ND", so the getter
            // never returns the rejected input. Every property in this class except Nombre follows
            // this pattern.
            set
            { 
                if (valida.validarEsVacio(value) == false)
                    _CedJuridica = value;
                else
                    _CedJuridica = "ND";
            }
        }


        public string Nombre
        {
            get { return _Nombre; }

            // There is no fallback here: a flagged value throws ValidadorException and leaves
            // _Nombre as it was.
            set
            {
                if (valida.validarEsVacio(value) == false)
                    _Nombre = value;
                else
                    throw new ValidadorException("El nombre no puede ir en blanco.");
            }
        }


        public string NombreJuridico
        {
            get { return _NombreJuridico; }

            set
            {
                if (valida.validarEsVacio(value) == false)
                    _NombreJuridico = value;
                else
                    _NombreJuridico = "ND";
            }
        }


        public string Direccion
        {
            get { return _Direccion; }

            set
            {
                if (valida.validarEsVacio(value) == false)
                    _Direccion = value;
                else
                    _Direccion = "ND";
            }
        }


        public string Telefono
        {
            get { return _Telefono; }

            set
            {
                if (valida.validarEsVacio(value) == false)
                    _Telefono = value;
                else
                    _Telefono = "ND";
            }
        }


        public string Telefono2
        {
             get { return _Telefono2; }

             set
            {
                if (valida.validarEsVacio(value) == false)
                    _Telefono2 = value;
                else
                    _Telefono2 = "ND";
            }
        }


        public string Fax
        {
            get { return _Fax; }

            set
            {
                if (valida.validarEsVacio(value) == false)
                    _Fax = value;
                else
                    _Fax = "ND";
            }
        }


        public string Correo
        {
            get { return _Correo; }

            set
             {
                 if (valida.validarEsVacio(value) == false)
                     _Correo = value;
                 else
                     _Correo = "ND";
             }
       }


        public string SitioWeb
        {
            get { return _SitioWeb; }

            set
            {
                if (valida.validarEsVacio(value) == false)
                    _SitioWeb = value;
                else
                    _SitioWeb = "ND";
            }
        }


        /// <summary>
        /// Static, so callers need no instance; returns the DataTable from
        /// Consultar.ConsultarDatosEmpresa unchanged.
        /// </summary>
        public static DataTable consultar()
        {
            return Consultar.ConsultarDatosEmpresa();
        }


        //Inserta los datos nuevos de la empresa
        public static bool insertar() 
        {
            // Passes no arguments, so none of this class's property values reach
            // Insertar.insertarDatosEmpresaNueva; it relays that call's boolean.
            return Insertar.insertarDatosEmpresaNueva();
        }

    }
}
