using System;
using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información de una orden de compra
    /// </summary>
    public class SCMOrdenCompra
    {
        /// <summary>
        /// TipoCompra and Entregado only accept 0 or 1; IVI accepts any value of 0 or more.
        /// </summary>
        private int _IdOrdenCompra, _IdProveedor, _TipoCompra, _IVI, _Entregado;
        private String _Cliente, _Direccion;
        private double _Descuento;
        /// <summary>
        /// Stays null with the empty constructor; the setter, which rejects empty tables, is
        /// bypassed until it is set.
        /// </summary>
        private DataTable _Detalles;
        /// <summary>
        /// Defaults to the creation time; only the full constructor replaces it, and there is no
        /// public setter.
        /// </summary>
        private DateTime _Fecha = DateTime.Now;

        private Validador valida = new Validador();

        public SCMOrdenCompra() 
        { 
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="IdOrdenCompra">Id de la órden de compra</param>
        /// <param name="IdProveedor">Id del proveedor</param>
        /// <param name="Cliente">cliente al que se le hizo la órden de compra</param>
        /// <param name="Direccion">Dirección a la que se entrega la orden de compra</param>
        /// <param name="Fecha">Fecha de la compra</param>
        /// <param name="TipoCompra">Tipo de compra(0 Contado, 1 Crédito)</param>
        /// <param name="IVI">Indica si se cobró impuesto (0 Con Impuesto 1 Sin Impuesto)</param>
        /// <param name="Entregado">Indica si la orden de compra fue entregada(0 no 1 si)</param>
        /// <param name="Descuento">Descuento sobre el total del la órden de compra</param>
        /// <param name="Detalles">Tabla de datos con los detalles de la órden de compra</param>
        public SCMOrdenCompra(int IdOrdenCompra, int IdProveedor, String Cliente, String Direccion, DateTime Fecha, int TipoCompra, int IVI, int Entregado, double Descuento, DataTable Detalles)
        {
            // Setters run in order, so a bad value stops the constructor at the first field that
            // fails.
            this.IdOrdenCompra = IdOrdenCompra;
            this.IdProveedor = IdProveedor;
            this.Cliente = Cliente;
            this.Direccion = Direccion;
            // Assigned to the field directly, so Fecha is never checked.
            this._Fecha = Fecha;
            this.TipoCompra = TipoCompra;
            this.IVI = IVI;
            this.Entregado = Entregado;
            this.Descuento = Descuento;
            this.Detalles = Detalles;
        }
        /// <summary>
        /// Propiedad del Id de la órden de compra
        /// </summary>
        public int IdOrdenCompra
        {
            get { return _IdOrdenCompra; }
            set 
            {
                if (valida.validarNumeroPositivo(value))
                {
                    _IdOrdenCompra = value;
                }
                else
                {
                    throw new ValidadorException("El Id de la órden de compra no puede ser negativo.");
                }
            }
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
        /// Propiedad del cliente al que se le hizo la órden de compra
        /// </summary>
        public String Cliente
        {
            get { return _Cliente; }
            set 
            {
                if (!valida.validarEsVacio(value))
                {
                    _Cliente = value;
                }
                else
                {
                    // Empty customer text becomes "No Disponible", not the "ND" used in other
                    // classes.
                    _Cliente = "No Disponible";
                }
            }
        }
        /// <summary>
        /// Propiedad de la dirección a la que se entrega la órden de compra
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
                    _Direccion ="No Disponible";
                }
            }
        }
        /// <summary>
        /// Enumeradores que indica el tipo de compra
        /// </summary>
        public enum TipoCompras
        {
            /// <summary>
            /// Matches the 0 and 1 that TipoCompra accepts; the property itself stays an int.
            /// </summary>
            Contado = 0,
            Credito = 1
        }
        /// <summary>
        /// Propiedad del Tipo de compra hecho (0 Contado, 1 Crédito)
        /// </summary>
        public int TipoCompra
        {
            get { return _TipoCompra; }
            set 
            {
                // Only 0 (cash) or 1 (credit) is accepted; anything else throws.
                if (value == 0 || value == 1)
                {
                    _TipoCompra = value;
                }
                else
                {
                    throw new ValidadorException("El tipo de compra solo puede ser 0 o 1.");
                }
            }
        }
        /// <summary>
        /// Enumeradores que indican si se le realizó la compra el IVI
        /// </summary>
        public enum IVIs
        {
            /// <summary>
            /// 0 means tax applied and 1 means no tax.
            /// </summary>
            ConImpuesto = 0,
            SinImpuesto = 1
        }
        /// <summary>
        /// Propiedad que indica si se le aplica o no el IVI
        /// </summary>
        public int IVI
        {
            get { return _IVI; }
            set 
            {
                // Only the sign is checked, so any value of 0 or more is stored, not just 0 or 1;
                // the message text describes a range of 0 to 100.
                if (valida.validarNumeroPositivo(value))
                {
                    _IVI = value;
                }
                else
                {
                    throw new ValidadorException("El impuesto debe ser un número entre 0 y 100");
                }
            }
        }
        /// <summary>
        /// Enumeradores que indican si la órden de compra fue o no entregada
        /// </summary>
        public enum Entregados
        {
            NoEntregado = 0,
            Entregado = 1
        }
        /// <summary>
        /// Propiedad que indica si la órden de compra fue entregada
        /// </summary>
        public int Entregado
        {
            get { return _Entregado; }
            set 
            {
                // Only 0 or 1 is accepted, matching the Entregados values.
                if (value == 0 || value == 1)
                {
                    _Entregado = value;
                }
                else 
                {
                    throw new ValidadorException("El valor para indicar si fue entregada o no debe ser 1 o 0.");
                }
            }
        }
        /// <summary>
        /// Propiedad del descuento hecho sobre el total de la órden de compra
        /// </summary>
        public double Descuento
        {
            get { return _Descuento; }
            set 
            {
                // A discount of 0.0 passes; there is no upper limit.
                if (valida.validarDecimalPositivo(value))
                {
                    _Descuento = value;
                }
                else
                {
                    throw new ValidadorException("El descuento no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Propiedad de los detalles de la órden de compra
        /// </summary>
        public DataTable Detalles
        {
            get { return _Detalles; }
            set 
            {
                // A null table makes Rows throw a NullReferenceException, not a
                // ValidadorException; a table with no rows throws the validation error.
                if (value.Rows.Count !=0)
                {
                    _Detalles = value;
                }
                else
                {
                    throw new ValidadorException("Los detalles de la órden de compra no pueden ir vacíos.");
                }
            }
        }
        /// <summary>
        /// Función que inserta una órden de compra en la base de datos
        /// </summary>
        /// <returns>True si se insertó, false si no</returns>
        public Boolean insertar()
        {
            // Passes the private _Fecha because there is no Fecha property; the detail table goes
            // in with the header.
            return Insertar.insertarOrdenCompra(this.IdProveedor, this.Cliente, this.Direccion, this._Fecha, this.TipoCompra, this.IVI, this.Entregado, this.Descuento, this.Detalles);
        }
        /// <summary>
        /// Función qu e elimina una orden de compra
        /// </summary>
        public Boolean eliminar()
        {
            // Delete uses only IdOrdenCompra.
            return Eliminar.eliminarOrdenCompra(IdOrdenCompra);
        }
        /// <summary>
        /// función que busca ordenes de compra de un proveedor específico.
        /// </summary>
        public static DataTable consultar(int IdProveedor)
        {
            // Static, lists orders for one supplier.
            return Consultar.ConsultarOrdenCompraXProveedor(IdProveedor);
        }
        /// <summary>
        /// Función para consultar ordenes de compra de un fecha específica 
        /// </summary>
        public static DataTable consultarXFecha(DateTime Fecha)
        {
            // Static, lists orders for one date.
            return Consultar.ConsultarOrdenCompraXFecha(Fecha);
        }
    }
}
