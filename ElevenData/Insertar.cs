/*
 * Writes new rows into SQL Server tables for a company record, a country/province/canton/district
 * hierarchy, suppliers, product categories, subcategories and products, sale prices, clients,
 * stock losses, purchase orders and invoices. Each public entry method builds its own connection
 * from Configuracion.connectionString, runs one parameterized INSERT and closes the connection.
 * Purchase orders and invoices insert a header row inside a RepeatableRead transaction, find that
 * row again by a fresh GUID to learn its id, and then hand the same connection and transaction to
 * a detail method. The detail method inserts each line and, when Entregado is 1, reads and
 * rewrites product stock through Consultar and Modificar. Methods that catch errors store the
 * message in the shared Cache.ErrorActual and return false; the others let the exception reach the
 * caller.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using ElevenGlobal;

namespace ElevenData
{
    /// <summary>
    /// Stateless holder of static insert methods; the only shared state it touches is
    /// Cache.ErrorActual and the settings in Configuracion.
    /// </summary>
    public class Insertar
    {
        /// <summary>
        /// Inserts one fixed row built from literal values, with id 1 given explicitly. Any
        /// exception, from building or opening the connection or from the INSERT, is caught, its
        /// message is put in Cache.ErrorActual, and false is returned.
        /// </summary>
        public static bool insertarDatosEmpresaNueva()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Configuracion.connectionString);
                // The INSERT has no column list, as does every INSERT in this class, so the values
                // must match the table's column count and order exactly; a column added to the
                // table breaks the statement.
                SqlCommand comm = new SqlCommand("INSERT INTO [11EMPRESA] VALUES(1, '000000000', 'Mi Empresa', 'Mi Empresa S.A.', '', '', '', '', 'sac@miempresa.com', 'http://www.miempresa.com')");
                comm.Connection = conn;
                conn.Open();
                // The inner finally closes the connection even when the INSERT fails; the
                // exception then still reaches the outer catch.
                try { comm.ExecuteNonQuery(); }
                finally { conn.Close(); }
                return true;
            }
            catch (Exception ex)
            {
                Cache.ErrorActual = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Like most inserts in this class, there is no catch: SQL errors propagate to the caller
        /// and the method only ever returns true. The connection is closed either way.
        /// </summary>
        public static bool insertarPais(string Nombre)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11PAISES] VALUES(@Nombre)");
            SqlParameter param;
            // SqlClient truncates a string longer than the declared size of a variable-length
            // parameter instead of rejecting it, so a name over 50 characters is cut to 50 here.
            param = comm.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
            param.Value = Nombre;
            comm.Connection = conn;
            conn.Open();
            try { comm.ExecuteNonQuery(); }
            finally { conn.Close(); }
            return true;
        }

        /// <summary>
        /// Stores a province under IdPais. The code does not check that the country exists; only
        /// the database constraints, if any, decide that, and their errors propagate.
        /// </summary>
        public static bool insertarProvincias(int IdPais, string Nombre)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11PROVINCIAS] VALUES(@IdPais, @Nombre)");
            SqlParameter param;
            param = comm.Parameters.Add("@IdPais", SqlDbType.Int);
            param.Value = IdPais;
            param = comm.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
            param.Value = Nombre;
            comm.Connection = conn;
            conn.Open();
            try { comm.ExecuteNonQuery(); }
            finally { conn.Close(); }
            return true;
        }

        /// <summary>
        /// Stores a canton under IdProvincia, the same way as the province insert: no catch,
        /// connection closed in finally, always true when it returns.
        /// </summary>
        public static bool insertarCantones(int IdProvincia, string Nombre)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11CANTONES] VALUES(@IdProvincia, @Nombre)");
            SqlParameter param;
            param = comm.Parameters.Add("@IdProvincia", SqlDbType.Int);
            param.Value = IdProvincia;
            param = comm.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
            param.Value = Nombre;
            comm.Connection = conn;
            conn.Open();
            try { comm.ExecuteNonQuery(); }
            finally { conn.Close(); }
            return true;
        }

        /// <summary>
        /// Stores a district under IdCanton. District ids are what the supplier and client inserts
        /// take as IdDistrito.
        /// </summary>
        public static bool insertarDistritos(int IdCanton, string Nombre)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11DISTRITOS] VALUES(@IdCanton, @Nombre)");
            SqlParameter param;
            param = comm.Parameters.Add("@IdCanton", SqlDbType.Int);
            param.Value = IdCanton;
            param = comm.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
            param.Value = Nombre;
            comm.Connection = conn;
            conn.Open();
            try { comm.ExecuteNonQuery(); }
            finally { conn.Close(); }
            return true;
        }

        /// <summary>
        /// Stores a supplier with ten positional values. A parameter whose Value is null is treated
        /// by SqlClient as not supplied and the server raises an error, so callers must pass
        /// strings, with DBNull not reachable through these string arguments.
        /// </summary>
        public static bool insertarProveedor(string CedJuridica, string Nombre, string NombreJuridico, string Direccion, int IdDistrito, string Telefono, string Telefono2, string Fax, string Correo, string SitioWeb)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11PROVEEDORES] VALUES(@CedJuridica, @Nombre, @NombreJuridico, @Direccion, @IdDistrito, @Telefono, @Telefono2, @Fax, @Correo, @SitioWeb)");
            SqlParameter param;
            param = comm.Parameters.Add("@CedJuridica", SqlDbType.VarChar, 15);
            param.Value = CedJuridica;

            param = comm.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
            param.Value = Nombre;

            param = comm.Parameters.Add("@NombreJuridico", SqlDbType.VarChar, 50);
            param.Value = NombreJuridico;

            param = comm.Parameters.Add("@Direccion", SqlDbType.VarChar, 250);
            param.Value = Direccion;

            param = comm.Parameters.Add("@IdDistrito", SqlDbType.Int);
            param.Value = IdDistrito;

            param = comm.Parameters.Add("@Telefono", SqlDbType.VarChar, 20);
            param.Value = Telefono;

            param = comm.Parameters.Add("@Telefono2", SqlDbType.VarChar, 20);
            param.Value = Telefono2;

            param = comm.Parameters.Add("@Fax", SqlDbType.VarChar, 20);
            param.Value = Fax;

            param = comm.Parameters.Add("@Correo", SqlDbType.VarChar, 100);
            param.Value = Correo;

            param = comm.Parameters.Add("@SitioWeb", SqlDbType.VarChar, 100);
            param.Value = SitioWeb;

            comm.Connection = conn;
            conn.Open();
            try { comm.ExecuteNonQuery(); }
            finally { conn.Close(); }
            return true;
        }

        /// <summary>
        /// Adds a product category; its generated id is what the subcategory insert takes as
        /// IdCategoria.
        /// </summary>
        public static bool insertarCategoria(string Nombre, string Descripcion)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11PRODCAT] VALUES(@Nombre, @Descripcion)");
            SqlParameter param;
            param = comm.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
            param.Value = Nombre;

            param = comm.Parameters.Add("@Descripcion", SqlDbType.VarChar, 250);
            param.Value = Descripcion;

            comm.Connection = conn;
            conn.Open();
            try { comm.ExecuteNonQuery(); }
            finally { conn.Close(); }
            return true;
        }

        /// <summary>
        /// Adds a subcategory under IdCategoria; subcategory ids are what the product insert takes.
        /// </summary>
        public static bool insertarSubcategoria(int IdCategoria, string Nombre, string Descripcion)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11PRODSUBCAT] VALUES(@IdCategoria, @Nombre, @Descripcion)");
            SqlParameter param;
            param = comm.Parameters.Add("@IdCategoria", SqlDbType.Int);
            param.Value = IdCategoria;

            param = comm.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
            param.Value = Nombre;

            param = comm.Parameters.Add("@Descripcion", SqlDbType.VarChar, 250);
            param.Value = Descripcion;

            comm.Connection = conn;
            conn.Open();
            try { comm.ExecuteNonQuery(); }
            finally { conn.Close(); }
            return true;
        }

        /// <summary>
        /// Adds a product. Cantidad is the stored stock figure that the delivered-order,
        /// delivered-invoice and loss paths later read and overwrite. Gravado is stored as given.
        /// </summary>
        public static bool insertarProductos(int IdSubcategoria, string Nombre, string Descripcion, int Cantidad, string IdCodigoBarras, int Gravado)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11PRODUCTOS] VALUES(@IdSubcategoria, @Nombre, @Descripcion, @Cantidad, @IdCodigoBarras, @Gravado)");
            SqlParameter param;
            param = comm.Parameters.Add("@IdSubcategoria", SqlDbType.Int);
            param.Value = IdSubcategoria;

            param = comm.Parameters.Add("@Nombre", SqlDbType.VarChar, 100);
            param.Value = Nombre;

            param = comm.Parameters.Add("@Descripcion", SqlDbType.VarChar, 250);
            param.Value = Descripcion;

            param = comm.Parameters.Add("@Cantidad", SqlDbType.Int);
            param.Value = Cantidad;

            param = comm.Parameters.Add("@IdCodigoBarras", SqlDbType.VarChar, 50);
            param.Value = IdCodigoBarras;

            param = comm.Parameters.Add("@Gravado", SqlDbType.Int);
            param.Value = Gravado;

            comm.Connection = conn;
            conn.Open();
            try { comm.ExecuteNonQuery(); }
            finally { conn.Close(); }
            return true;
        }

        /// <summary>
        /// Saves a purchase order header and its detail lines as one unit. Parameters and the
        /// connection are prepared before the transaction opens, so a failure in conn.Open escapes
        /// without touching Cache.ErrorActual. Inside the transaction any error rolls back the
        /// header, every line and every stock change, records the message and returns false.
        /// </summary>
        public static bool insertarOrdenCompra(int IdProveedor, string Cliente, string Direccion, DateTime Fecha, int TipoCompra, int IVI, int Entregado, double Descuento, DataTable Detalles)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11ORDENCOMPRA] VALUES(@IdProveedor, @Cliente, @Direccion, @Fecha, @TipoCompra, @IVI, @Entregado, @Descuento, @Guid, @Impuesto)");
            SqlParameter param;
            param = comm.Parameters.Add("@IdProveedor", SqlDbType.Int);
            param.Value = IdProveedor;

            param = comm.Parameters.Add("@Cliente", SqlDbType.VarChar, 100);
            param.Value = Cliente;

            param = comm.Parameters.Add("@Direccion", SqlDbType.VarChar, 250);
            param.Value = Direccion;

            param = comm.Parameters.Add("@Fecha", SqlDbType.DateTime);
            param.Value = Fecha;

            param = comm.Parameters.Add("@TipoCompra", SqlDbType.Int);
            param.Value = TipoCompra;

            param = comm.Parameters.Add("@IVI", SqlDbType.Int);
            param.Value = IVI;

            param = comm.Parameters.Add("@Entregado", SqlDbType.Int);
            param.Value = Entregado;

            // SqlDbType.Real is a single-precision column type, so the double discount is stored
            // with float precision.
            param = comm.Parameters.Add("@Descuento", SqlDbType.Real);
            param.Value = Descuento;

            // The INSERT does not return the generated id, so this random GUID is stored with the
            // header and used right after to find the same row again.
            string Guid = System.Guid.NewGuid().ToString();
            param = comm.Parameters.Add("@Guid", SqlDbType.VarChar, 50);
            param.Value = Guid;

            param = comm.Parameters.Add("@Impuesto", SqlDbType.Int);
            // The current sales tax setting is copied into the row, so the order keeps the rate
            // that was configured when it was written.
            param.Value = Configuracion.impuestoVenta;

            comm.Connection = conn;
            conn.Open();
            // Repeatable read keeps each stock read locked until commit, so it is never an
            // uncommitted value and no concurrent change to it is overwritten.
            SqlTransaction tran = conn.BeginTransaction(IsolationLevel.RepeatableRead);
            try
            {
                // The command must be bound to the transaction before executing, because SqlClient
                // refuses to run a command on a connection that has a pending local transaction
                // unless the command carries it.
                comm.Transaction = tran;
                comm.ExecuteNonQuery();
                // The lookup runs on the same connection and transaction, which is what lets it
                // see the header that is not committed yet.
                DataTable temp = Consultar.ConsultarOrdenCompraRecienInsertada(conn, tran, Guid);
                DataRow rowTemp = temp.Rows[0];
                // The new order id is read from the first column of the first row. An empty result
                // throws here and ends in the rollback below.
                int IdOrdenCompra = int.Parse(rowTemp[0].ToString());
                // insertarDTOrdenCompra has no catch, so a bad line throws straight into this
                // method's catch; its true result is not checked.
                insertarDTOrdenCompra(Detalles, conn, tran, Entregado, IdOrdenCompra);
                tran.Commit();
                conn.Close();
                return true;
            }
            catch (Exception exep)
            {
                // The message is stored before rollback so the caller can read why false was
                // returned.
                Cache.ErrorActual = exep.Message;
                tran.Rollback();
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// Inserts the lines of a purchase order. It needs the caller's open connection and
        /// transaction and never commits, rolls back or closes them. Detalles columns are read by
        /// position: 0 product id, 1 quantity, 2 unit price, each parsed from its text form. An
        /// empty table inserts nothing and returns true.
        /// </summary>
        public static bool insertarDTOrdenCompra(DataTable Detalles, SqlConnection conn, SqlTransaction tran, int Entregado, int IdOrdenCompra)
        {

            foreach (DataRow Row in Detalles.Rows)
            {
                SqlCommand comm = new SqlCommand("INSERT INTO [11DTORDENCOMPRA] VALUES(@IdOrdenCompra, @IdProducto, @Cantidad, @PrecioUnitario)");
                SqlParameter param;
                param = comm.Parameters.Add("@IdOrdenCompra", SqlDbType.Int);
                param.Value = IdOrdenCompra;

                param = comm.Parameters.Add("@IdProducto", SqlDbType.Int);
                param.Value = int.Parse(Row[0].ToString());

                param = comm.Parameters.Add("@Cantidad", SqlDbType.Int);
                param.Value = int.Parse(Row[1].ToString());

                param = comm.Parameters.Add("@PrecioUnitario", SqlDbType.Real);
                param.Value = double.Parse(Row[2].ToString());

                // Each line gets its own command, bound to the shared connection and transaction
                // so all lines belong to the caller's unit of work.
                comm.Connection = conn;
                comm.Transaction = tran;
                comm.ExecuteNonQuery();
                // Only a delivered order adds to stock; with any other Entregado value the lines
                // are recorded and stock is left as is.
                if (Entregado == 1)
                {
                    // Stock is read inside the transaction, so a product listed twice sees the
                    // value written for its earlier line.
                    DataTable temp = Consultar.ConsultarProductoXID(int.Parse(Row[0].ToString()), conn, tran);
                    DataRow rowTemp = temp.Rows[0];
                    // Column 4 of the product row is read as current stock, and the line quantity
                    // is added. Example: stock 10 and a line of 5 give 15; two lines of 3 on stock
                    // 10 give 13 and then 16.
                    int cantidad = int.Parse(rowTemp[4].ToString()) + int.Parse(Row[1].ToString());
                    Modificar.modificarProductoCantidad(int.Parse(Row[0].ToString()), cantidad, conn, tran);
                }
            }
            return true;
        }

        /// <summary>
        /// Adds a new dated price row rather than changing an old one, so a product can have
        /// several prices over time. The date is DateTime.Now on this machine's clock. Errors are
        /// caught, stored in Cache.ErrorActual and turned into false.
        /// </summary>
        public static bool insertarPrecioVenta(int IdProducto, double PrecioVenta)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Configuracion.connectionString);
                SqlCommand comm = new SqlCommand("INSERT INTO [11PRECIOVENTAPROD] VALUES(@IdProducto, @PrecioVenta, @Fecha)");
                SqlParameter param;
                param = comm.Parameters.Add("@IdProducto", SqlDbType.Int);
                param.Value = IdProducto;

                param = comm.Parameters.Add("@PrecioVenta", SqlDbType.Real);
                param.Value = PrecioVenta;

                param = comm.Parameters.Add("@Fecha", SqlDbType.DateTime);
                param.Value = DateTime.Now;

                comm.Connection = conn;
                conn.Open();
                try { comm.ExecuteNonQuery(); }
                finally { conn.Close(); }
                return true;
            }
            catch (Exception exep)
            {
                Cache.ErrorActual = exep.Message;
                return false;
            }
        }

        /// <summary>
        /// Records a loss and lowers stock by Cantidad in one transaction, so the loss row and the
        /// stock change are saved together or not at all. Like the other transactional inserts, a
        /// failure leaves its message in Cache.ErrorActual.
        /// </summary>
        public static bool insertarPerdida(int IdProducto, int Cantidad, DateTime Fecha, string Motivo)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11PERDIDAS] VALUES(@IdProducto, @Cantidad, @Fecha, @Motivo)");
            SqlParameter param;
            param = comm.Parameters.Add("@IdProducto", SqlDbType.Int);
            param.Value = IdProducto;

            param = comm.Parameters.Add("@Cantidad", SqlDbType.Int);
            param.Value = Cantidad;

            param = comm.Parameters.Add("@Fecha", SqlDbType.DateTime);
            param.Value = Fecha;

            param = comm.Parameters.Add("@Motivo", SqlDbType.VarChar, 100);
            param.Value = Motivo;

            comm.Connection = conn;
            conn.Open();
            // Repeatable read keeps each stock read locked until commit, so it is never an
            // uncommitted value and no concurrent change to it is overwritten.
            SqlTransaction tran = conn.BeginTransaction(IsolationLevel.RepeatableRead);
            try
            {
                comm.Transaction = tran;
                comm.ExecuteNonQuery();
                // Stock is read after the loss row is inserted, in the same transaction, and is
                // located by product id.
                DataTable temp = Consultar.ConsultarProductoXID(IdProducto, conn, tran);
                DataRow rowTemp = temp.Rows[0];
                // The new stock is the current stock minus the lost amount, read by column name.
                // Example: stock 10 and a loss of 3 give 7. The code does not check for a negative
                // result, so stock 2 and a loss of 5 store -3.
                int newCant = int.Parse(rowTemp["Cantidad"].ToString()) - Cantidad;
                // Writing the stock through the same connection and transaction is what makes it
                // roll back together with the loss row.
                Modificar.modificarProductoCantidad(IdProducto, newCant, conn, tran);
                tran.Commit();
                conn.Close();
                return true;
            }
            catch (Exception exep)
            {
                Cache.ErrorActual = exep.Message;
                tran.Rollback();
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// Stores a client with ten positional values; as with suppliers, IdDistrito is passed
        /// through unchecked and errors propagate.
        /// </summary>
        public static bool insertarCliente(string Cedula, string Apellido1, string Apellido2, string Nombre, string Direccion, int IdDistrito, string Telefono, string Telefono2, string Celular, string Correo)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11CLIENTES] VALUES(@Cedula, @Apellido1, @Apellido2, @Nombre, @Direccion, @IdDistrito, @Telefono, @Telefono2, @Celular, @Correo)");
            SqlParameter param;
            param = comm.Parameters.Add("@Cedula", SqlDbType.VarChar, 15);
            param.Value = Cedula;

            param = comm.Parameters.Add("@Apellido1", SqlDbType.VarChar, 50);
            param.Value = Apellido1;

            param = comm.Parameters.Add("@Apellido2", SqlDbType.VarChar, 50);
            param.Value = Apellido2;

            param = comm.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
            param.Value = Nombre;

            param = comm.Parameters.Add("@Direccion", SqlDbType.VarChar, 250);
            param.Value = Direccion;

            param = comm.Parameters.Add("@IdDistrito", SqlDbType.Int);
            param.Value = IdDistrito;

            param = comm.Parameters.Add("@Telefono", SqlDbType.VarChar, 20);
            param.Value = Telefono;

            param = comm.Parameters.Add("@Telefono2", SqlDbType.VarChar, 20);
            param.Value = Telefono2;

            param = comm.Parameters.Add("@Celular", SqlDbType.VarChar, 20);
            param.Value = Celular;

            param = comm.Parameters.Add("@Correo", SqlDbType.VarChar, 100);
            param.Value = Correo;

            comm.Connection = conn;
            conn.Open();
            try { comm.ExecuteNonQuery(); }
            finally { conn.Close(); }
            return true;
        }

        /// <summary>
        /// Saves an invoice header and its lines as one unit, following the same steps as the
        /// purchase order path. The header keeps its own copy of the client's id number, name and
        /// address and of the company names and legal id, so later edits to those records do not
        /// change the invoice.
        /// </summary>
        public static bool insertarFactura(int IdCliente, string Cedula, string NombreCliente, string Direccion, DateTime Fecha, int TipoCompra, int IVI, int Entregado, double Descuento, int Anulada, string NombreEmpr, string NombreJurEmpr, string CedJuridica, DataTable Detalles)
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand comm = new SqlCommand("INSERT INTO [11FACTURA] VALUES(@IdCliente, @Cedula, @NombreCliente, @Direccion, @Fecha, @TipoCompra, @IVI, @Entregado, @Descuento, @Anulada, @NombreEmpr, @NombreJurEmpr, @CedJuridica, @Guid, @Puntos, @Impuesto)");
            SqlParameter param;
            param = comm.Parameters.Add("@IdCliente", SqlDbType.Int);
            param.Value = IdCliente;

            param = comm.Parameters.Add("@Cedula", SqlDbType.VarChar, 100);
            param.Value = Cedula;

            param = comm.Parameters.Add("@NombreCliente", SqlDbType.VarChar, 200);
            param.Value = NombreCliente;

            param = comm.Parameters.Add("@Direccion", SqlDbType.VarChar, 250);
            param.Value = Direccion;

            param = comm.Parameters.Add("@Fecha", SqlDbType.DateTime);
            param.Value = Fecha;

            param = comm.Parameters.Add("@TipoCompra", SqlDbType.Int);
            param.Value = TipoCompra;

            param = comm.Parameters.Add("@IVI", SqlDbType.Int);
            param.Value = IVI;

            param = comm.Parameters.Add("@Entregado", SqlDbType.Int);
            param.Value = Entregado;

            param = comm.Parameters.Add("@Descuento", SqlDbType.Real);
            param.Value = Descuento;

            param = comm.Parameters.Add("@Anulada", SqlDbType.Int);
            param.Value = Anulada;

            param = comm.Parameters.Add("@NombreEmpr", SqlDbType.VarChar, 50);
            param.Value = NombreEmpr;

            param = comm.Parameters.Add("@NombreJurEmpr", SqlDbType.VarChar, 50);
            param.Value = NombreJurEmpr;

            param = comm.Parameters.Add("@CedJuridica", SqlDbType.VarChar, 15);
            param.Value = CedJuridica;

            param = comm.Parameters.Add("@Impuesto", SqlDbType.Int);
            // The tax setting is copied into the invoice row at the moment of insert.
            param.Value = Configuracion.impuestoVenta;

            // The GUID is the only handle used to find the new invoice row again, since the INSERT
            // returns no id.
            string Guid = System.Guid.NewGuid().ToString();
            param = comm.Parameters.Add("@Guid", SqlDbType.VarChar, 50);
            param.Value = Guid;

            param = comm.Parameters.Add("@Puntos", SqlDbType.Int);
            // Puntos is always written as 0 on a new invoice.
            param.Value = 0;

            comm.Connection = conn;
            conn.Open();
            // Repeatable read keeps each stock read locked until commit, so it is never an
            // uncommitted value and no concurrent change to it is overwritten.
            SqlTransaction tran = conn.BeginTransaction(IsolationLevel.RepeatableRead);
            try
            {
                comm.Transaction = tran;
                comm.ExecuteNonQuery();
                // Runs on the same connection and transaction so the uncommitted invoice header is
                // visible.
                DataTable temp = Consultar.ConsultarFacturaRecienInsertada(conn, tran, Guid);
                DataRow rowTemp = temp.Rows[0];
                // The invoice id is read by column name, unlike the purchase order path, which
                // reads column 0.
                int IdFactura = int.Parse(rowTemp["IdFactura"].ToString());
                // A failure in any line or stock update throws into the catch below, which rolls
                // back the header as well.
                insertarDTFactura(Detalles, conn, tran, Entregado, IdFactura);
                tran.Commit();
                conn.Close();
                return true;
            }
            catch (Exception exep)
            {
                Cache.ErrorActual = exep.Message;
                tran.Rollback();
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// Inserts invoice lines on the caller's open connection and transaction, without
        /// committing or closing. Detalles columns are read by name: IdProducto, Cantidad and
        /// PrecioUnitario, each parsed from text, so a table missing any of them throws. An empty
        /// table inserts nothing and returns true.
        /// </summary>
        public static bool insertarDTFactura(DataTable Detalles, SqlConnection conn, SqlTransaction tran, int Entregado, int IdFactura)
        {

            foreach (DataRow Row in Detalles.Rows)
            {
                SqlCommand comm = new SqlCommand("INSERT INTO [11DTFACTURA] VALUES(@IdFactura, @IdProducto, @Cantidad, @PrecioUnitario)");
                SqlParameter param;
                param = comm.Parameters.Add("@IdFactura", SqlDbType.Int);
                param.Value = IdFactura;

                param = comm.Parameters.Add("@IdProducto", SqlDbType.Int);
                param.Value = int.Parse(Row["IdProducto"].ToString());

                param = comm.Parameters.Add("@Cantidad", SqlDbType.Int);
                param.Value = int.Parse(Row["Cantidad"].ToString());

                param = comm.Parameters.Add("@PrecioUnitario", SqlDbType.Real);
                param.Value = double.Parse(Row["PrecioUnitario"].ToString());

                comm.Connection = conn;
                comm.Transaction = tran;
                comm.ExecuteNonQuery();
                // Only a delivered invoice takes goods out of stock; otherwise only the lines are
                // recorded.
                if (Entregado == 1)
                {
                    DataTable temp = Consultar.ConsultarProductoXID(int.Parse(Row["IdProducto"].ToString()), conn, tran);
                    DataRow rowTemp = temp.Rows[0];
                    // The line quantity is subtracted from the stock read in this transaction.
                    // Example: stock 10 and a line of 4 give 6; a second line for the same product
                    // then starts from 6. The code does not stop stock from going below zero.
                    int cantidad = int.Parse(rowTemp["Cantidad"].ToString()) - int.Parse(Row["Cantidad"].ToString());
                    Modificar.modificarProductoCantidad(int.Parse(Row["IdProducto"].ToString()), cantidad, conn, tran);
                }
            }
            return true;
        }
    }
}
