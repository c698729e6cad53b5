/*
 * Models a product, with a subcategory, name, description, barcode, sale price and Gravado flag,
 * and checks values in its property setters through a Validador. insertar sends the subcategory,
 * name, description, Cantidad, barcode and Gravado. modificar sends the same values plus
 * IdProducto and minus Cantidad, and eliminar sends only IdProducto; each returns the data layer's
 * boolean. The static consultar methods look products up by provider, by a column and search text,
 * by subcategory, by id or by barcode, and return DataTables.
 */
using System.Data;
using ElevenData;

namespace ElevenCore
{
    public class SCMProducto
    {
        private int _IdProducto;
        private int _IdSubcategoria;
        private string _Nombre;
        private string _Descripcion;
        private int _Cantidad;
        private string _IdCodigoBarras;
        private double _PrecioVenta;
        private int _Gravado;

        private Validador valida = new Validador();


        //Constructor vacio
        public SCMProducto ()
	    {
        }


        /// <summary>
        /// PrecioVenta arrives as an int and is widened to double when assigned to the property.
        /// All values pass through the setters in order, so the first invalid one throws from the
        /// constructor.
        /// </summary>
        public SCMProducto (int IdProducto, 
                            int IdSubcategoria, 
                            string Nombre, 
                            string Descripcion,
                            int Cantidad, 
                            int PrecioVenta,
                            string IdCodigoBarras,
                            int Gravado)
        {
            this.IdProducto = IdProducto;
            this.IdSubcategoria = IdSubcategoria;
            this.Nombre = Nombre;
            this.Descripcion = Descripcion;
            this.Cantidad = Cantidad;
            this.PrecioVenta = PrecioVenta;
            this.IdCodigoBarras = IdCodigoBarras;
            this.Gravado = Gravado;
        }


        public int IdProducto
        {
            get { return _IdProducto; }

            set
            {
                if (valida.validarNumeroPositivo(value) == true)
                    _IdProducto = value;
                else
                    throw new ValidadorException("El Id del producto no puede ser negativo.");
            }
        }


        public int IdSubcategoria
        {
            get { return _IdSubcategoria; }

            set
            {
                // Besides whatever validarNumeroPositivo accepts, -1 is also stored, regardless of
                // what that check returns for it; any other value the check rejects throws.
                if (valida.validarNumeroPositivo(value) == true)
                    _IdSubcategoria = value;
                else if (value == -1)
                    _IdSubcategoria = value;
                else
                    throw new ValidadorException("El Id de la subcategoría no puede ser negativo menor a -1.");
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
                    throw new ValidadorException("Debe ingresar un nombre de producto.");
            }
        }


        public string Descripcion
        {
        get { return _Descripcion; }

            set
            {
                if (valida.validarEsVacio(value) == false)
                    _Descripcion = value;
                else
                    _Descripcion = "ND";
            }
        }

        //No se usa
        public int Cantidad
        {
            get { return _Cantidad; }

            set { }
        }


        public string IdCodigoBarras
        {
            get { return _IdCodigoBarras; }

            set
            {
            // A missing barcode is stored as the text "0", so the getter returns "0" rather than
            // null or the rejected input.
            if (valida.validarEsVacio(value) == false)
                _IdCodigoBarras = value;
            else
                _IdCodigoBarras = "0";
            }
        }


        public double PrecioVenta
        {
            get { return _PrecioVenta; }

            set
            {
            if (valida.validarDecimalPositivo(value) == true)
                _PrecioVenta = value;
            else
                throw new ValidadorException("El precio de venta no puede ser negativo.");
            }
        }


        public int Gravado
        {
            get { return _Gravado; }

            set
            {
                // Only 0 or 1 is stored; e.g. 2 throws ValidadorException and the previous value
                // stays.
                if (value == 0 || value == 1)
                    _Gravado = value;
                else
                    throw new ValidadorException("El indicador de producto gravado debe ser 0 o 1.");
            }
        }


//---------------------------------------------

        public bool insertar()
        {
            // IdProducto is not sent; the data layer receives the listed fields, and this relays
            // its boolean.
            return Insertar.insertarProductos(IdSubcategoria, Nombre, Descripcion, Cantidad, IdCodigoBarras, Gravado);
        }


        public bool modificar()
        {
            // Identifies the row by IdProducto and sends the editable fields, leaving Cantidad
            // out.
            return Modificar.modificarProductos(IdProducto, IdSubcategoria, Nombre, Descripcion, IdCodigoBarras, Gravado);
        }


        public bool eliminar()
        {
            // Needs only IdProducto, so the other properties may stay unset.
            return Eliminar.eliminarProductos(IdProducto);
        }


        /// <summary>
        /// The parameter is a provider id, not a product id; the query result is returned
        /// unchanged.
        /// </summary>
        public static DataTable consultar(int IdProveedor)
        {
            return Consultar.ConsultarProductosXProveedores(IdProveedor);
        }


        /// <summary>
        /// Columna and Consulta are handed on as given, with no checking here.
        /// </summary>
        public static DataTable consultarLike(string Columna, string Consulta)
        {
            return Consultar.ConsultarProductosLike(Columna, Consulta);
        }


        public static DataTable consultarXSubcategoria(int IdSubcategoria)
        {
            return Consultar.ConsultarProductosXSubcategoria(IdSubcategoria);
        }


        public static DataTable consultarXID(int IdProducto)
        {
            // Looks up a single product by id through Consultar.ConsultarProductoXIDNoTran.
            return Consultar.ConsultarProductoXIDNoTran(IdProducto);
        }


        public static DataTable consultarXCodigoBarras(string IdCodigoBarras)
        {
            // Matches on the barcode text; a product saved without a barcode holds "0".
            return Consultar.ConsultarProductoXCodBarras(IdCodigoBarras);
        }
    }
}
