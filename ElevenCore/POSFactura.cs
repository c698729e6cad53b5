/*
 * Carries one invoice: customer data, date, purchase type, tax, delivery and cancellation flags,
 * discount, the issuing company's names and id, and a DataTable of detail lines. Setters apply
 * per-field rules through a Validador. Some missing text is replaced by "No Disponible" or a
 * single space, and other bad values throw ValidadorException. insertar sends every field except
 * IdFactura to Insertar.insertarFactura, modificar passes only IdFactura to
 * Modificar.anularFactura, and the static consultar returns the invoices for a date.
 */
using System;
using System.Data;
using ElevenData;

namespace ElevenCore
{
    public class POSFactura
    {

        public POSFactura()
        {
        }


        /// <summary>
        /// Values go through the property setters, so the first invalid one throws out of the
        /// constructor. The date has no property and is written straight to _Fecha, replacing the
        /// DateTime.Now default.
        /// </summary>
        public POSFactura(int    IdFactura,    int IdCliente,        string Cedula,       string NombreCliente,
                          string Direccion,   DateTime Fecha,       int    TipoCompra,   int    IVI,   int Entregado,
                          double Descuento,   int    Anulada,       string NombreEmpr,   string NombreJurEmpr,
                          string CedJuridica, DataTable Detalles)
        {
           this.IdFactura = IdFactura;
           this.IdCliente = IdCliente;
           this.Cedula = Cedula;
           this.NombreCliente = NombreCliente;
           this.Direccion = Direccion;
           _Fecha = Fecha;
           this.TipoCompra = TipoCompra;
           this.IVI = IVI;
           this.Entregado = Entregado;
           this.Descuento = Descuento;
           this.Anulada = Anulada;
           this.NombreEmpr = NombreEmpr;
           this.NombreJurEmpr = NombreJurEmpr;
           this.CedJuridica = CedJuridica;
           this.Detalles = Detalles;
        }


        #region Enum
        /// <summary>
        /// The properties hold plain ints, so these enums only name the values and must be cast,
        /// e.g. (int)TipoCompras.Credito gives 1 for TipoCompra. TipoCompra and Entregado accept
        /// exactly the two values their enum defines, while IVI is checked by validarNumeroPositivo
        /// rather than against IVIs.
        /// </summary>
        public enum IVIs
        {
            ConImpuesto = 0,
            SinImpuesto = 1
        }

        public enum TipoCompras
        {
            Contado = 0,
            Credito = 1
        }

        public enum Entregados
        {
            NoEntregado = 0,
            Entregado = 1
        }
        #endregion


        private int _IdFactura;
        private int _IdCliente;
        private string _Cedula;
        private string _NombreCliente;
        private string _Direccion;
        /// <summary>
        /// The field initializer runs at construction, so an instance built with the parameterless
        /// constructor carries the local time of its creation; only the full constructor overwrites
        /// it.
        /// </summary>
        private DateTime _Fecha = DateTime.Now; //Por defecto
        private int _TipoCompra;
        private int _IVI;
        private int _Entregado;
        private double _Descuento;
        private int _Anulada;
        private string _NombreEmpr;
        private string _NombreJurEmpr;
        private string _CedJuridica;
        private DataTable _Detalles;

        private Validador valida = new Validador();


        public int IdFactura
        {
            get { return _IdFactura; }

            set
            {
            if (valida.validarNumeroPositivo(value) == true)
                _IdFactura = value;
            else
                throw new ValidadorException("El Id de la factura no puede ser negativo.");
            }
        }


        public int IdCliente
        {
            get { return _IdCliente; }
            
            // Unlike IdFactura, this has no validation: any int, negatives included, is stored.
            set { _IdCliente = value; }
        }


        public string Cedula
        {
            get { return _Cedula; }

            set
            {
            // Missing customer text is replaced by "No Disponible" rather than rejected;
            // NombreCliente and Direccion do the same.
            if (valida.validarEsVacio(value) == false)
                _Cedula = value;
            else
                _Cedula = "No Disponible";
            }
        }


        public string NombreCliente
        {
            get { return _NombreCliente; }

            set
            {
            if (valida.validarEsVacio(value) == false)
                _NombreCliente = value;
            else
_NombreCliente = "No Disponible";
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
_Direccion = "No Disponible";
            }
        }


        public int TipoCompra
        {
            get { return _TipoCompra; }

            set
            {
               // Only 0 or 1 is stored; e.g. 2 throws, and the previous value (0 by default)
               // stays.
               if (value == 0 || value == 1)
                _TipoCompra = value;
               else
                  throw new ValidadorException("El tipo de compra solo puede ser 0 o 1.");
            }
        }


        public int IVI
        {
            get { return _IVI; }

            set
            {
            if (valida.validarNumeroPositivo (value) == true)
                _IVI = value;
            else
                throw new ValidadorException("El impuesto debe ser un número entre 0 y 100");
            }
        }


        public int Entregado
        {
            get { return _Entregado; } 

            set
            {
            if (value == 0 || value == 1)
                _Entregado = value;
            else
                throw new ValidadorException("El valor para indicar si fue entregada o no debe ser 1 o 0.");
            }
        }


        public double Descuento
        {
            get { return _Descuento; }

            set
            {
            if (valida.validarDecimalPositivo(value) == true)
                _Descuento = value;
            else
                throw new ValidadorException("El descuento no puede ser negativo.");
            }
        }


        public int Anulada
        {
            get { return _Anulada; }

            set
            {
                if (value == 0 || value == 1)
                    _Anulada = value;
                else
                    throw new ValidadorException("El valor para indicar si fue anulada o no debe ser 1 o 0.");
            }
        }


        public string NombreEmpr
        {
            get { return _NombreEmpr; }

            set
            {
                // NombreEmpr is the only text field in this class with no fallback: a value
                // flagged by validarEsVacio throws.
                if (valida.validarEsVacio(value) == false)
                    _NombreEmpr = value;
                else
                    throw new ValidadorException("El nombre de la empresa no puede ir en blanco.");
            }
        }


        public string NombreJurEmpr
        { 
            get { return _NombreJurEmpr; }

            set
            {
                // Falls back to a single space rather than "No Disponible"; CedJuridica does the
                // same.
                if (valida.validarEsVacio(value) == false)
                    _NombreJurEmpr = value;
                else
                   _NombreJurEmpr = " ";
            }
        }


        public string CedJuridica
        {
            get { return _CedJuridica; }

            set
            {
            if (valida.validarEsVacio(value) == false)
                _CedJuridica = value;
            else
                _CedJuridica = " ";
            }
        }


        public DataTable Detalles
        {
            get { return _Detalles; }

            set
            {
            // Reads value.Rows.Count directly, so assigning null throws NullReferenceException
            // rather than ValidadorException. A table with zero rows throws ValidadorException and
            // keeps the previous table.
            if (value.Rows.Count != 0)
                _Detalles = value;
            else
                throw new ValidadorException("Los detalles de la órden de compra no pueden ir vacíos.");
            }
        }

//-------------------------------------------


        public bool insertar()
        {
            // Uses the _Fecha field because there is no date property; IdFactura is not sent.
            return Insertar.insertarFactura(IdCliente, Cedula, NombreCliente, Direccion, _Fecha, TipoCompra, IVI, Entregado, 
                                            Descuento, Anulada, NombreEmpr, NombreJurEmpr, CedJuridica, Detalles);
        }


        public bool modificar()
        {
            // Only IdFactura reaches the data layer, so the other properties need not be set
            // before this call.
            return Modificar.anularFactura(IdFactura);
        }


        public static DataTable consultar(DateTime Fecha)
        {
            // Static; returns the DataTable that Consultar.ConsultarFacturaXFecha gives for the
            // given DateTime.
            return Consultar.ConsultarFacturaXFecha(Fecha);
        }
    }
}
