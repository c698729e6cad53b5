using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información del detalle de una orden de compra
    /// </summary>
    public class SCMDTOrdenCompra
    {
        /// <summary>
        /// Detail line of a purchase order, keyed by order id and product id.
        /// </summary>
        private int _IdOrdenCompra, _IdProducto, _Cantidad;
        private double _PrecioUnitario;
        private Validador valida = new Validador();

        public SCMDTOrdenCompra() 
        { 
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="IdOrdenCompra">Id de la orden de compra</param>
        /// <param name="IdProducto">Id del Producto</param>
        /// <param name="Cantidad">Cantidad comprado</param>
        /// <param name="PrecioUnitario">Precio Unitario del producto</param>
        public SCMDTOrdenCompra(int IdOrdenCompra, int IdProducto, int Cantidad, double PrecioUnitario)
        {
            // Constructor routes through setters, so any negative id, quantity or price throws.
            this.IdOrdenCompra = IdOrdenCompra;
            this.IdProducto = IdProducto;
            this.Cantidad = Cantidad;
            this.PrecioUnitario = PrecioUnitario;
        }
        /// <summary>
        /// Prpiedad del Id de la órden de compra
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
        /// propiedad del Id del producto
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
        /// propiedad de la cantidad comprada
        /// </summary>
        public int Cantidad
        {
            get { return _Cantidad; }
            set 
            {
                // A Cantidad of 0 passes.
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
                // A unit price of 0.0 passes.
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
        /// Returns the detail lines of one purchase order.
        /// </summary>
        public static DataTable consultar(int IdOrdenCompra)
        {
            return Consultar.ConsultarDTOrdenCompra(IdOrdenCompra);
        }

        /// <summary>
        /// Función que consulta la orden de compra que tiene el precio de compra máximo
        /// </summary>
        /// <param name="IdProducto">Id del producto que se quiere buscar</param>
        public static DataTable consultarDTOrdenCompraPrecioCosto(int IdProducto)
        {
            // Looks up, for one product, the order line with the highest purchase price.
            return Consultar.ConsultarDTOrdenCompraPrecioCosto(IdProducto);
        }
    }
}
