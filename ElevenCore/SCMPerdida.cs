using System;
using System.Data;
using ElevenData;
namespace ElevenCore
{
    /// <summary>
    /// Clase que almacena la información de las pérdidas
    /// </summary>
    public class SCMPerdida
    {
        /// <summary>
        /// Counts and ids are ints; a loss of zero units passes the setter.
        /// </summary>
        private int _IdPerdida, _IdProducto, _Cantidad ;
        /// <summary>
        /// Fecha is a plain field with no check, so any date, including the default DateTime, is
        /// stored.
        /// </summary>
        private DateTime Fecha;
        private String _Motivo;
        
        private Validador valida = new Validador();
        /// <summary>
        /// Constructor vacío
        /// </summary>
        public SCMPerdida()
        { 
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="IdPerdida">id de la pérdida</param>
        /// <param name="IdProducto">id del prodcuto</param>
        /// <param name="Cantidad">cantidad perdida</param>
        /// <param name="Fecha">Fecha de la pérdida</param>
        /// <param name="Motivo">Motivo de la pérdida</param>
        public SCMPerdida(int IdPerdida, int IdProducto, int Cantidad ,DateTime Fecha, String Motivo)
        {
            this.IdPerdida = IdPerdida;
            this.IdProducto = IdProducto;
            this.Cantidad = Cantidad;
            this.Fecha = Fecha;
            // Motivo is set last; a null or empty reason does not throw but becomes "".
            this.Motivo = Motivo;
        }
        /// <summary>
        /// propiedad del id de la pérdida
        /// </summary>
        public int IdPerdida
        {
            get { return _IdPerdida; }
            set
            {
                if (valida.validarNumeroPositivo(value))
                {
                    _IdPerdida = value;
                }
                else
                {
                    throw new ValidadorException("El Id de la pérdida no puede ser negativo.");
                }
            }
        }
        /// <summary>
        /// Pripiedad del id del producto.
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
        /// Propiedad de la cantidad a ser eliminada
        /// </summary>
        public int Cantidad
        {
            get { return _Cantidad; }
            set
            {
                // A Cantidad of 0 is accepted, so a loss record of zero units can be built.
                if (valida.validarNumeroPositivo(value))
                {
                    _Cantidad = value;
                }
                else
                {
                    throw new ValidadorException("La cantidad no puede ser negativa.");
                }
            }
        }/// <summary>
        /// Propiedad del motivo de la pérdida
        /// </summary>
        public String Motivo
        {
            get { return _Motivo; }
            set
            {
                if (!valida.validarEsVacio(value))
                {
                    _Motivo = value;
                }
                else
                {
                    // Reason is optional: empty or null is stored as "" rather than null.
                    _Motivo ="";
                }
            }
        }
        /// <summary>
        /// Función para insertar una pérdida en la base de datos.
        /// </summary>
        public Boolean insertar()
        {
          // Insert omits IdPerdida; only the product, quantity, date and reason are passed.
          return Insertar.insertarPerdida(this.IdProducto, this.Cantidad, this.Fecha, this.Motivo);
        }
        /// <summary>
        /// Función que elimina una pérdida
        /// </summary>
        public Boolean eliminar()
        {
            // Delete passes product and quantity along with the id, so those fields must hold the
            // stored values, not defaults.
            return Eliminar.eliminarPerdida(this.IdPerdida, this.IdProducto, this.Cantidad);
        }
        /// <summary>
        /// Función para consultar todas las pérdidas.
        /// </summary>
        /// <param name="Fecha">Fecha para filtrar la búsqueda</param>
        public static DataTable consultar(DateTime Fecha)
        {
            // Filters losses by the given date.
            return Consultar.ConsultarPerdidas(Fecha);
        }

        /// <summary>
        /// Función para consultar el precio de costo máximo de un producto
        /// </summary>
        public static DataTable consultarPrecioCostoMAX(int IdProducto)
        {
            // Static lookup for a product's maximum cost price.
            return Consultar.ConsultarPrecioCostoMAX(IdProducto);
        }
    }
}
