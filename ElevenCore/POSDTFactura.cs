using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información de los detalles de facturas
    /// </summary>
    public class POSDTFactura
    {
        /// <summary>
        /// Detail line of an invoice; the pair of invoice and product ids identifies it.
        /// </summary>
        private int _IdFactura, _IdProducto, _Cantidad;
        private double _PrecioUnitario;
        private Validador valida = new Validador();
        /// <summary>
        /// Constructor vacío
        /// </summary>
        public POSDTFactura()
        { 
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="IdFactura">Id de la factura</param>
        /// <param name="IdProducto">Id del producto</param>
        /// <param name="Cantidad">Cantidad comprada</param>
        /// <param name="PrecioUnitario">Precio unitario del producto comprado.</param>
        public POSDTFactura(int IdFactura, int IdProducto, int Cantidad, double PrecioUnitario)
        {
            // All four values are checked by setters; any negative value throws here.
            this.IdFactura = IdFactura;
            this.IdProducto = IdProducto;
            this.Cantidad = Cantidad;
            this.PrecioUnitario = PrecioUnitario;
        }
        /// <summary>
        /// Propiedad del Id de la factura
        /// </summary>
        public int IdFactura
        {
            get { return _IdFactura; }
            set 
            {
                if (valida.validarNumeroPositivo(value))
                {
                    _IdFactura = value;
                }
                else
                {
                    throw new ValidadorException("El Id de la factura no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Propiedad del Id del producto
        /// </summary>
        public int IdProducto
        {
            get { return _IdProducto; }
            set 
            {
                if (valida.validarNumeroPositivo(value))
                {
                    _IdProducto = value;
                }
                else
                {
                    throw new ValidadorException("El Id del producto no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Propiedad de la cantidad comprada
        /// </summary>
        public int Cantidad
        {
            get { return _Cantidad; }
            set 
            {
                // A Cantidad of 0 is accepted by the shared rule.
                if (valida.validarNumeroPositivo(value))
                {
                    _Cantidad = value;
                }
                else
                {
                    throw new ValidadorException("La cantidad no puede ser negativa.");
                }
            }
        }
        /// <summary>
        /// Propiedad del precio unitario
        /// </summary>
        public double PrecioUnitario
        {
            get { return _PrecioUnitario; }
            set 
            {
                // A unit price of 0.0 is accepted.
                if (valida.validarDecimalPositivo(value))
                {
                    _PrecioUnitario = value;
                }
                else
                {
                    throw new ValidadorException("El precio unitario no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Función que consulta los detalles de una factura
        /// </summary>
        public static DataTable consultar(int IdFactura)
        {
            // Static, returns all detail lines for one invoice id.
            return Consultar.ConsultarDTFactura(IdFactura);
        }
    }
}
