using System;
using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información de un cliente
    /// </summary>
    public class POSCliente
    {
        /// <summary>
        /// Holds a customer's data; Nombre is the only required text field.
        /// </summary>
        private int _IdCliente, _IdDistrito;
        /// <summary>
        /// Surnames default to " " when empty, while the other optional fields default to "ND".
        /// </summary>
        private String _Cedula, _Apellido1, _Apellido2, _Nombre, _Direccion, _Telefono, _Telefono2, _Celular, _Correo;
        private Validador valida = new Validador();

        public POSCliente() 
        { 
        }
        /// <summary>
        /// Constructor de la clae
        /// </summary>
        /// <param name="IdCliente">Id del cliente</param>
        /// <param name="Cedula">Cédula del cliente</param>
        /// <param name="Apellido1">Apellido 1</param>
        /// <param name="Apellido2">Apellido 2</param>
        /// <param name="Nombre">Nombre</param>
        /// <param name="Direccion">Dirección del cliente</param>
        /// <param name="IdDistrito">Id del distrito al que pertenece el cliente</param>
        /// <param name="Telefono">Teléfono 1</param>
        /// <param name="Telefono2">Teléfono 2</param>
        /// <param name="Celular">Celular</param>
        /// <param name="Correo">Correo Electrónico</param>
        public POSCliente(int IdCliente, String Cedula, String Apellido1, String Apellido2, String Nombre, String Direccion, int IdDistrito, String Telefono, String Telefono2, String Celular, String Correo)
        {
            // All values go through setters; only Nombre, a negative IdCliente or an IdDistrito
            // below -1 throw.
            this.IdCliente = IdCliente;
            this.Cedula = Cedula;
            this.Apellido1 = Apellido1;
            this.Apellido2 = Apellido2;
            this.Nombre = Nombre;
            this.Direccion = Direccion;
            this.IdDistrito = IdDistrito;
            this.Telefono = Telefono;
            this.Telefono2 = Telefono2;
            this.Celular = Celular;
            this.Correo = Correo;
        }
        /// <summary>
        /// Propiedad del Id del cliente
        /// </summary>
        public int IdCliente
        {
            get { return _IdCliente; }
            set 
            {
                if (valida.validarNumeroPositivo(value))
                {
                    _IdCliente = value;
                }
                else
                {
                    throw new ValidadorException("El Id del cliente no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Propiedad de la cédula del cliente
        /// </summary>
        public String Cedula
        {
            get { return _Cedula; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _Cedula = value;
                }
                else
                {
                    // An empty cédula becomes "ND", so several customers can share that value.
                    _Cedula = "ND";
                }
            }
        }
        /// <summary>
        /// Propiedad del apellido 1
        /// </summary>
        public String Apellido1
        {
            get { return _Apellido1; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _Apellido1 = value;
                }
                else
                {
                    // An empty surname becomes a single space rather than "ND", so a joined full
                    // name does not show "ND".
                    _Apellido1 = " ";
                }
            }
        }
        /// <summary>
        /// Propiedad del apellido 2
        /// </summary>
        public String Apellido2
        {
            get { return _Apellido2; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _Apellido2 = value;
                }
                else
                {
                    _Apellido2 = " ";
                }
            }
        }
        /// <summary>
        /// Propiedad del nombre del cliente
        /// </summary>
        public String Nombre
        {
            get { return _Nombre; }
            set 
            {
                // Nombre is required; empty or null throws.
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
        /// Propiedad de la dirección del cliente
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
                    // An empty address becomes "ND".
                    _Direccion ="ND";
                }
            }
        }
        /// <summary>
        /// Propiedad del Id del distrito al que pertenece el cliente
        /// </summary>
        public int IdDistrito
        {
            get { return _IdDistrito; }
            set 
            {
                // Values of 0 and above are stored directly.
                if (valida.validarNumeroPositivo(value))
                {
                    _IdDistrito = value;
                }
                else 
                {
                    // -1 is the one negative value allowed, so a customer can be saved without a
                    // district.
                    if (value == -1)
                    {
                        _IdDistrito = value;
                    }
                    else
                    {
                        // -2 and below throw ValidadorException.
                        throw new ValidadorException("El Id del distrito no puede ser negativo menor a -1.");
                    }
                }
            }
        }
        /// <summary>
        /// Propiedad del telefono 
        /// </summary>
        public String Telefono
        {
            get { return _Telefono; }
            set 
            {
                // An empty phone becomes "ND"; the second phone, mobile and e-mail follow the same
                // rule.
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
        /// Propiedad del celular
        /// </summary>
        public String Celular
        {
            get { return _Celular; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _Celular = value;
                }
                else
                {
                    _Celular = "ND";
                }
            }
        }
        /// <summary>
        /// Propiedad del correo electrónico
        /// </summary>
        public String Correo
        {
            get { return _Correo; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _Correo = value;
                }
                else
                {
                    _Correo = "ND";
                }
            }
        }
        /// <summary>
        /// Función para inserta un cliente
        /// </summary>
        /// <returns>True si se insertó, false si no.</returns>
        public Boolean insertar()
        {
            // Insert omits IdCliente and passes IdDistrito, which may be -1.
            return Insertar.insertarCliente(this.Cedula, this.Apellido1, this.Apellido2, this.Nombre, this.Direccion, 
                this.IdDistrito, this.Telefono, this.Telefono2, this.Celular, this.Correo);
        }
        /// <summary>
        /// Función para modificar un cliente
        /// </summary>
        /// <returns>True si se modificó, False si no.</returns>
        public Boolean modificar()
        {
            // Update sends IdCliente first, then the same fields as insert.
            return Modificar.modificarCliente(this.IdCliente, this.Cedula, this.Apellido1, this.Apellido2, this.Nombre, this.Direccion,
                this.IdDistrito, this.Telefono, this.Telefono2, this.Celular, this.Correo);
        }
        /// <summary>
        /// Función para consultar todos los clientes.
        /// </summary>
        /// <returns>Una tabla de datos con los resultados de la consulta.</returns>
        public static DataTable consultar()
        {
            // Static, lists all customers.
            return Consultar.ConsultarClientes();
        }
        /// <summary>
        /// Función que consulta los clientes cuyo apellido 1 sea igual a la letra ingresada
        /// </summary>
        /// <param name="Columna">Columna donde se buscará la consulta</param>
        /// <param name="Letra">Dato que se está buscando</param>
        public static DataTable consultarAlfa(String Columna, String Letra)
        { 
            // Column and letter are handed to the data layer unchanged.
            return Consultar.ConsultarClientesAlfa(Columna, Letra);
        }
        /// <summary>
        /// Función que consulta los clientes bajo cierta condición
        /// </summary>
        /// <param name="Columna">Columna donde se buscará la consulta</param>
        /// <param name="Consulta">Dato que se está buscando</param>
        public static DataTable consultarLike(String Columna, String Consulta)
        {
            // Column and search text go to the data layer unchanged.
            return Consultar.ConsultarClientesLike(Columna, Consulta);
        }
        /// <summary>
        /// Función que elimina un cliente
        /// </summary>
        /// <returns>True si se eliminó, false si no</returns>
        public Boolean eliminar()
        {
            // Delete uses only IdCliente.
            return Eliminar.eliminarClientes(IdCliente);
        }
    }
}
