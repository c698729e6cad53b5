using System;
using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información de los precios de venta.
    /// </summary>
    public class SCMPrecioVenta
    {
        /// <summary>
        /// Id 0 is valid for both ids.
        /// </summary>
        private int _IdPrecioVenta, _IdProducto;
        private double _PrecioVenta;
        private Validador valida = new Validador();

        public SCMPrecioVenta() 
        { 
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="IdPrecioVenta">Id de relación</param>
        /// <param name="IdProducto">Id del producto</param>
        /// <param name="PrecioVenta">Precio de Venta</param>
        public SCMPrecioVenta(int IdPrecioVenta, int IdProducto, double PrecioVenta)
        {
            // Setters run here, so a negative price throws from the constructor.
            this.IdPrecioVenta = IdPrecioVenta;
            this.IdProducto = IdProducto;
            this.PrecioVenta = PrecioVenta;
        }
        /// <summary>
        /// Prpiedad del Id de relación
        /// </summary>
        public int IdPrecioVenta
        {
            get { return _IdPrecioVenta; }
            set 
            {
                if (valida.validarNumeroPositivo(value))
                {
                    _IdPrecioVenta = value;
                }
                else
                {
                    throw new ValidadorException("El Id del precio de venta no puede ser negativo.");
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
        /// Propiedad del precio de venta
        /// </summary>
        public double PrecioVenta
        {
            get { return _PrecioVenta; }
            set 
            {
                // A price of 0.0 is accepted; only values below zero are rejected.
                if (valida.validarDecimalPositivo(value))
                {
                    _PrecioVenta = value;
                }
                else
                {
                    throw new ValidadorException("El precio de venta no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Función que inserta el precio de venta a la base de datos
        /// </summary>
        public Boolean insertar()
        {
            // Insert omits IdPrecioVenta; only product and price are sent.
            return Insertar.insertarPrecioVenta(this.IdProducto, this.PrecioVenta);
        }
        /// <summary>
        /// Función que elimina un precio de venta
        /// </summary>
        public Boolean eliminar()
        {
            // Delete needs only IdPrecioVenta; product and price are not used.
            return Eliminar.eliminarPrecioVenta(this.IdPrecioVenta);
        }
        /// <summary>
        /// Función que consulta precios de venta
        /// </summary>
        /// <param name="IdProducto">Producto a consultar, si es -1 todos los productos, si es 0 solo precios de venta por defecto si es > 0 precios de un producto</param>
        public static DataTable consultar(int IdProducto)
        {
            // IdProducto -1 lists all products and 0 lists only default prices, so -1 is meant to
            // be passed here.
            return Consultar.ConsultarPreciosVenta(IdProducto);
        }

        /// <summary>
        /// Función para consultar el precio de venta máximo de un producto
        /// </summary>
        public static DataTable consultarPrecioVentaMAX(int IdProducto)
        {
            // Static lookup for a product's maximum sale price.
            return Consultar.ConsultarPrecioVentaMAX(IdProducto);
        }

    }
}
