using System;
using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información de los proveedores
    /// </summary>
    public class SCMProveedor
    {
        /// <summary>
        /// IdDistrito is the one id here with no range check.
        /// </summary>
        private int _IdProveedor, _IdDistrito;
        /// <summary>
        /// All text fields except Nombre fall back to "ND" when empty, so "ND" marks a value not
        /// given.
        /// </summary>
        private String _CedJuridica, _Nombre, _NombreJuridico, _Direccion, _Telefono, _Telefono2, _Fax, _Correo, _SitioWeb;
        private Validador valida = new Validador();

        public SCMProveedor() 
        { 
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="IdProveedor">Id del proveedor</param>
        /// <param name="CedJuridica">cédula jurídica del proveedor</param>
        /// <param name="Nombre">Nombre del proveedor físico</param>
        /// <param name="NombreJuridico">Nombre jurídico del proveedor</param>
        /// <param name="Direccion">Dirección del proveedor</param>
        /// <param name="IdDistrito">Id del distrito al que pertenece el proveedor</param>
        /// <param name="Telefono">Teléfono 1 del proveedor</param>
        /// <param name="Telefono2">Teléfono 2</param>
        /// <param name="Fax">Fax del proveedor</param>
        /// <param name="Correo">Correo del proveedor</param>
        /// <param name="SitioWeb">Sitio Web del proveedor</param>
        public SCMProveedor(int IdProveedor, String CedJuridica, String Nombre, String NombreJuridico, String Direccion, int IdDistrito, String Telefono, String Telefono2, String Fax, String Correo, String SitioWeb)
        {
            // Setters run in this order; only Nombre and a negative IdProveedor can throw.
            this.IdProveedor = IdProveedor;
            this.CedJuridica = CedJuridica;
            this.Nombre = Nombre;
            this.NombreJuridico = NombreJuridico;
            this.Direccion = Direccion;
            this.IdDistrito = IdDistrito;
            this.Telefono = Telefono;
            this.Telefono2 = Telefono2;
            this.Fax = Fax;
            this.Correo = Correo;
            this.SitioWeb = SitioWeb;
        }
        /// <summary>
        /// Propiedad del Id del proveedor
        /// </summary>
        public int IdProveedor
        {
            get { return _IdProveedor; }
            set 
            {
                if (valida.validarNumeroPositivo(value))
                {
                    _IdProveedor = value;
                }
                else
                {
                    throw new ValidadorException("El Id del proveedor no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Propiedad de la cédula jurídica del proveedor
        /// </summary>
        public String CedJuridica
        {
            get { return _CedJuridica; }
            set 
            {
                // An empty or null cédula becomes "ND", so several suppliers can share that value.
                if (!valida.validarEsVacio(value))
                {
                    _CedJuridica = value;
                }
                else
                {
                    _CedJuridica = "ND";
                }
            }
        }
        /// <summary>
        /// Propiedad del Nombre del proveedor
        /// </summary>
        public String Nombre
        {
            get { return _Nombre; }
            set 
            {
                // Nombre is the only required text field; empty or null throws.
                if (!valida.validarEsVacio(value))
                {
                    _Nombre = value;
                }
                else
                {
                    throw new ValidadorException("El nombre no puede ir en blanco.");
                }
            }
        }
        /// <summary>
        /// Propiedad del nombre jurídico del proveedor
        /// </summary>
        public String NombreJuridico
        {
            get { return _NombreJuridico; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _NombreJuridico = value;
                }
                else
                {
                    // An empty legal name becomes "ND".
                    _NombreJuridico = "ND";
                }
            }
        }
        /// <summary>
        /// Propiedad de la dirección del proveedor
        /// </summary>
        public String Direccion
        {
            get { return _Direccion; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _Direccion = value;
                }
                else
                {
                    _Direccion ="ND";
                }
            }
        }
        /// <summary>
        /// Propiedad del Id del distrito al que pertenece el proveedor
        /// </summary>
        public int IdDistrito
        {
            get { return _IdDistrito; }
            set 
            {
                // Stored as given with no check, so negative values, including -1, are kept.
                _IdDistrito = value;
            }
        }
        /// <summary>
        /// Propiedad del Teléfono del proveedor
        /// </summary>
        public String Telefono
        {
            get { return _Telefono; }
            set 
            {
                // An empty phone becomes "ND"; the same rule applies to the second phone, fax,
                // e-mail and web site.
                if (!valida.validarEsVacio(value))
                {
                    _Telefono = value;
                }
                else
                {
                    _Telefono = "ND";
                }
            }
        }
        /// <summary>
        /// Propiedad del teléfono 2
        /// </summary>
        public String Telefono2
        {
            get { return _Telefono2; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _Telefono2 = value;
                }
                else
                {
                    _Telefono2 ="ND";
                }
            }
        }
        /// <summary>
        /// Propiedad del Fax del proveedor
        /// </summary>
        public String Fax
        {
            get { return _Fax; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _Fax = value;
                }
                else
                {
                    _Fax ="ND";
                }
            }
        }
        /// <summary>
        /// Propiedad del correo del proveedor
        /// </summary>
        public String Correo
        {
            get { return _Correo; }
            set 
            {
                // No format check is made on the address; any non-empty text is kept.
                if (!valida.validarEsVacio(value))
                {
                    _Correo = value;
                }
                else
                {
                    _Correo ="ND";
                }
            }
        }
        /// <summary>
        /// Propiedad de la página web del proveedor
        /// </summary>
        public String SitioWeb
        {
            get { return _SitioWeb; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _SitioWeb = value;
                }
                else
                {
                    _SitioWeb ="ND";
                }
            }
        }
        /// <summary>
        /// Función que inserta un proveedor
        /// </summary>
        /// <returns>True si se insertó, false si no</returns>
        public Boolean insertar()
        {
            // Insert passes every field except IdProveedor; the "ND" placeholders are stored as
            // they are.
            return Insertar.insertarProveedor(this.CedJuridica, this.Nombre, this.NombreJuridico, this.Direccion, 
                this.IdDistrito, this.Telefono, this.Telefono2, this.Fax, this.Correo, this.SitioWeb);
        }
        /// <summary>
        /// Función que modifica un proveedor
        /// </summary>
        /// <returns>True si se modificó, false si no</returns>
        public Boolean modificar()
        {
            // Update passes IdProveedor first, followed by the same fields as insert.
            return  Modificar.modificarProveedor(this.IdProveedor, this.CedJuridica, this.Nombre, this.NombreJuridico, this.Direccion, this.IdDistrito,
                this.Telefono, this.Telefono2, this.Fax, this.Correo, this.SitioWeb);
        }
        /// <summary>
        /// Función que consulta todos los proveedores
        /// </summary>
        /// <returns>Una tabla de datos</returns>
        public static DataTable consultar()
        {
            // Static, lists all suppliers.
            return Consultar.ConsultarProveedores();
        }
        /// <summary>
        /// Función que consulta los proveedores bajo cierta condición
        /// </summary>
        /// <param name="Columna">Columna donde se buscará la consulta</param>
        /// <param name="Consulta">Dato que se está buscando</param>
        public static DataTable consultarLike(String Columna, String Consulta)
        {
            // Column and search text are handed to the data layer unchanged.
            return Consultar.ConsultarProveedoresLike(Columna, Consulta);
        }
        /// <summary>
        /// Función que elimina a un proveedor
        /// </summary>
        /// <returns>True si se eliminó, false si no</returns>
        public Boolean eliminar()
        {
            // Delete uses only IdProveedor.
            return Eliminar.eliminarProveedores(this.IdProveedor);
        }
    }
}
