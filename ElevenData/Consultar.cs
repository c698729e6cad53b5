using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ElevenData
{
    public class Consultar
    {
        //se encierra un nombre de columna entre corchetes para usarlo en una consulta
        private static string QuoteIdentifier(string name)
        {
            if (name == null)
            {
                return name;
            }

            string trimmed = name.Trim();
            // A name that is already bracketed is unwrapped first so it is not bracketed twice.
            // Example: "[Nombre]" becomes "Nombre" and ends up as "[Nombre]" again.
            if (trimmed.Length >= 2 && trimmed.StartsWith("[") && trimmed.EndsWith("]"))
            {
                // Turns doubled closing brackets back into single ones, so the doubling on the
                // next line does not double them a second time.
                trimmed = trimmed.Substring(1, trimmed.Length - 2).Replace("]]", "]");
            }

            // Doubling every closing bracket keeps it part of the name and stops it from ending
            // the quoted identifier early.
            return "[" + trimmed.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Each query method in this class opens its own connection, fills a new DataTable and
        /// closes the connection, even when the query fails, so the table it returns stays usable
        /// after the connection is gone. This one returns all countries sorted by name.
        /// </summary>
        public static DataTable ConsultarPaises()
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11PAISES] ORDER BY Nombre");

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Returns the provinces of one country by name. An id that does not exist gives an empty
        /// table, not an error.
        /// </summary>
        public static DataTable ConsultarProvincias(int IdPais)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11PROVINCIAS] WHERE IdPais = @IdPais ORDER BY Nombre");
            SqlParameter paramIdPais = myCommand.Parameters.Add("@IdPais", SqlDbType.Int);
            paramIdPais.Value = IdPais;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        public static DataTable ConsultarCantones(int IdProvincia)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11CANTONES] WHERE IdProvincia=@IdProvincia ORDER BY Nombre");
            SqlParameter paramIdProvincia = myCommand.Parameters.Add("@IdProvincia", SqlDbType.Int);
            paramIdProvincia.Value = IdProvincia;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        public static DataTable ConsultarDistritos(int IdCanton)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11DISTRITOS] WHERE IdCanton=@IdCanton ORDER BY Nombre");
            SqlParameter paramIdCanton = myCommand.Parameters.Add("@IdCanton", SqlDbType.Int);
            paramIdCanton.Value = IdCanton;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        public static DataTable ConsultarProveedores()
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTPROVEEDORXREGION] ORDER BY Nombre");

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Filters the supplier view by district with no ORDER BY, so the row order is not fixed.
        /// </summary>
        public static DataTable ConsultarProveedoresXDistrito(int IdDistrito)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTPROVEEDORXREGION] WHERE IdDistrito = @IdDistrito");
            SqlParameter paramIdDistrito = myCommand.Parameters.Add("@IdDistrito", SqlDbType.Int);
            paramIdDistrito.Value = IdDistrito;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        public static DataTable ConsultarCategorias()
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11PRODCAT] ORDER BY Nombre");

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        public static DataTable ConsultarSubcategorias(int IdCategoria)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11PRODSUBCAT] WHERE IdCategoria = @IdCategoria ORDER BY Nombre");
            SqlParameter paramIdCategoria = myCommand.Parameters.Add("@IdCategoria", SqlDbType.Int);
            paramIdCategoria.Value = IdCategoria;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        public static DataTable ConsultarProductosXProveedores(int IdProveedor)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTPRODUCTO] WHERE IdProveedor = @IdProveedor ORDER BY Nombre");
            SqlParameter paramIdProveedor = myCommand.Parameters.Add("@IdProveedor", SqlDbType.Int);
            paramIdProveedor.Value = IdProveedor;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        public static DataTable ConsultarProductosXSubcategoria(int IdSubcategoria)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTPRODUCTO] WHERE IdSubcategoria = @IdSubcategoria ORDER BY Nombre");
            SqlParameter paramIdSubcategoria = myCommand.Parameters.Add("@IdSubcategoria", SqlDbType.Int);
            paramIdSubcategoria.Value = IdSubcategoria;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Returns the supplier's purchase orders, newest first.
        /// </summary>
        public static DataTable ConsultarOrdenCompraXProveedor(int IdProveedor)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTORDENCOMPRA] WHERE IdProveedor = @IdProveedor ORDER BY Fecha DESC");
            SqlParameter paramIdProveedor = myCommand.Parameters.Add("@IdProveedor", SqlDbType.Int);
            paramIdProveedor.Value = IdProveedor;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Returns the purchase orders whose Fecha falls on the calendar day of the given value,
        /// newest first. The time part of the argument is ignored.
        /// </summary>
        public static DataTable ConsultarOrdenCompraXFecha(DateTime Fecha)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTORDENCOMPRA] WHERE Fecha BETWEEN @Fecha1 AND @Fecha2 ORDER BY Fecha DESC");
            SqlParameter param = myCommand.Parameters.Add("@Fecha1", SqlDbType.DateTime);
            // The lower bound is the start of that day and the upper bound is 23:59:59.997, the
            // last datetime value of the same day, so any time of day passed in gives the same range.
            param.Value = new DateTime(Fecha.Year, Fecha.Month, Fecha.Day, 0, 0, 0);
            param = myCommand.Parameters.Add("@Fecha2", SqlDbType.DateTime);
            param.Value = new DateTime(Fecha.Year, Fecha.Month, Fecha.Day, 23, 59, 59, 997);

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        public static DataTable ConsultarOrdenCompraXID(int IdOrdenCompra)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTORDENCOMPRA] WHERE IdOrdenCompra = @IdOrdenCompra");
            SqlParameter paramIdOrdenCompra = myCommand.Parameters.Add("@IdOrdenCompra", SqlDbType.Int);
            paramIdOrdenCompra.Value = IdOrdenCompra;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Returns the detail lines of one purchase order, in no fixed order because there is no
        /// ORDER BY.
        /// </summary>
        public static DataTable ConsultarDTOrdenCompra(int IdOrdenCompra)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTDTORDENCOMPRA] WHERE IdOrdenCompra = @IdOrdenCompra");
            SqlParameter paramIdOrdenCompra = myCommand.Parameters.Add("@IdOrdenCompra", SqlDbType.Int);
            paramIdOrdenCompra.Value = IdOrdenCompra;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        public static DataTable ConsultarDTOrdenCompraXProducto(int IdProducto)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTDTORDENCOMPRA] WHERE IdProducto = @IdProducto");
            SqlParameter paramIdProducto = myCommand.Parameters.Add("@IdProducto", SqlDbType.Int);
            paramIdProducto.Value = IdProducto;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Returns the product's cost price history, newest first, so the first row holds the
        /// latest entry.
        /// </summary>
        public static DataTable ConsultarDTOrdenCompraPrecioCosto(int IdProducto)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTPRECIOCOSTO] WHERE IdProducto = @IdProducto ORDER BY Fecha DESC");
            SqlParameter paramIdProducto = myCommand.Parameters.Add("@IdProducto", SqlDbType.Int);
            paramIdProducto.Value = IdProducto;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }
        
        /// <summary>
        /// Runs inside the caller's open connection and transaction and never opens or closes the
        /// connection itself. The caller keeps ownership of both and must have opened the
        /// connection beforehand.
        /// </summary>
        public static DataTable ConsultarProductoXID(int IdProducto, SqlConnection conn, SqlTransaction tran)
        {
            DataTable myDataTable = new DataTable();
            
            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11PRODUCTOS] WHERE IdProducto = @IdProducto");
            SqlParameter paramIdProducto = myCommand.Parameters.Add("@IdProducto", SqlDbType.Int);
            paramIdProducto.Value = IdProducto;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = conn;
            // ADO.NET refuses to run a command on a connection that has a pending local
            // transaction unless the command is given that transaction, so this line is required.
            myCommand.Transaction = tran;

            //se llena el dataset con la informacion de la consulta
            myDataAdapter.Fill(myDataTable);

            return myDataTable;
        }

        /// <summary>
        /// Finds the id of a purchase order inserted earlier under the same transaction by the Guid
        /// string stored with it. Because it runs in that transaction, it can see the row before
        /// commit. An empty table means no row carries that Guid.
        /// </summary>
        public static DataTable ConsultarOrdenCompraRecienInsertada(SqlConnection conn, SqlTransaction tran, string Guid)
        {
            DataTable myDataTable = new DataTable();
            
            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT IdOrdenCompra FROM [11ORDENCOMPRA] WHERE Guid = @Guid");
            SqlParameter paramGuid = myCommand.Parameters.Add("@Guid", SqlDbType.VarChar, 50);
            paramGuid.Value = Guid;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = conn;
            myCommand.Transaction = tran;

            //se llena el dataset con la informacion de la consulta
            myDataAdapter.Fill(myDataTable);

            return myDataTable;
        }

        /// <summary>
        /// Returns the product's sale price history, newest first, so the first row holds the
        /// latest price.
        /// </summary>
        public static DataTable ConsultarPreciosVenta(int IdProducto)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTPRECIOVENTA] WHERE IdProducto = @IdProducto ORDER BY Fecha DESC");
            SqlParameter paramIdProducto = myCommand.Parameters.Add("@IdProducto", SqlDbType.Int);
            paramIdProducto.Value = IdProducto;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Returns one page of the inventory view sorted by the column named in Ordenar. Rows are
        /// numbered from 1 in that order, and the page keeps numbers Inicio through Final, both
        /// included. Example: Inicio 1 and Final 50 give the first 50 rows, and 51 to 100 give the
        /// next page.
        /// </summary>
        public static DataTable ConsultarInventario(int Inicio, int Final, string Ordenar, bool Ascendente)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            // An empty suffix leaves the sort ascending, which is the SQL default, and " DESC"
            // reverses it.
            string Asc = "";
            if (!Ascendente)
            {
                Asc = " DESC";
            }

            //se define un comando sql
            SqlCommand myCommand;
            // Ordenar must be a column of the view, because it goes into the ORDER BY as an
            // identifier. A name the view does not have makes the query fail on the server. The
            // extra ORDENAR column holds each row's position and is returned with the data.
            myCommand = new SqlCommand("WITH RESPUESTA AS (SELECT *, ROW_NUMBER () OVER (ORDER BY " + QuoteIdentifier(Ordenar) + Asc + ") as ORDENAR FROM [11VSTPREINVENTARIO]) SELECT * FROM RESPUESTA WHERE ORDENAR BETWEEN @Inicio AND @Final");
            SqlParameter param = myCommand.Parameters.Add("@Inicio", SqlDbType.Int);
            param.Value = Inicio;
            param = myCommand.Parameters.Add("@Final", SqlDbType.Int);
            param.Value = Final;
            param = myCommand.Parameters.Add("@Ordenar", SqlDbType.VarChar, 20);
            param.Value = Ordenar;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }
        /// <summary>
        /// Same paging and sorting as ConsultarInventario, but it reads from the table function for
        /// the month Mes of year Anno instead of the view. Inicio and Final are inclusive row
        /// numbers starting at 1.
        /// </summary>
        public static DataTable ConsultarInventarioMes(int Mes, int Anno, int Inicio, int Final, string Ordenar, bool Ascendente)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            string Asc = "";
            if (!Ascendente)
            {
                Asc = " DESC";
            }

            //se define un comando sql
            SqlCommand myCommand;
            // The function result is wrapped in a derived table so that ROW_NUMBER can number its
            // rows before the page is cut.
            myCommand = new SqlCommand("WITH RESPUESTA AS (SELECT *, ROW_NUMBER () OVER (ORDER BY " + QuoteIdentifier(Ordenar) + Asc + ") as ORDENAR FROM (SELECT * FROM [11FUNPREINVENTARIOMES] (@Mes, @Anno)) AS FUNCI) SELECT * FROM RESPUESTA WHERE ORDENAR BETWEEN @Inicio AND @Final");
            SqlParameter param = myCommand.Parameters.Add("@Inicio", SqlDbType.Int);
            param.Value = Inicio;
            param = myCommand.Parameters.Add("@Final", SqlDbType.Int);
            param.Value = Final;
            param = myCommand.Parameters.Add("@Mes", SqlDbType.Int);
            param.Value = Mes;
            param = myCommand.Parameters.Add("@Anno", SqlDbType.Int);
            param.Value = Anno;
            param = myCommand.Parameters.Add("@Ordenar", SqlDbType.VarChar, 20);
            param.Value = Ordenar;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }
        
        /// <summary>
        /// Returns the losses recorded on the calendar day of Fecha, newest first, using the same
        /// day bounds as the purchase order search.
        /// </summary>
        public static DataTable ConsultarPerdidas(DateTime Fecha)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTPERDIDAS] WHERE Fecha BETWEEN @Fecha1 AND @Fecha2 ORDER BY Fecha DESC");
            SqlParameter param = myCommand.Parameters.Add("@Fecha1", SqlDbType.DateTime);
            param.Value = new DateTime(Fecha.Year, Fecha.Month, Fecha.Day, 0, 0, 0);
            param = myCommand.Parameters.Add("@Fecha2", SqlDbType.DateTime);
            param.Value = new DateTime(Fecha.Year, Fecha.Month, Fecha.Day, 23, 59, 59, 997);

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Returns the rows of the cost-price inventory view for the product. Any ranking or
        /// maximum comes from the view, not from this query.
        /// </summary>
        public static DataTable ConsultarPrecioCostoMAX(int IdProducto)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTINVENPRECIOCOSTO] WHERE IdProducto = @IdProducto");
            SqlParameter paramIdProducto = myCommand.Parameters.Add("@IdProducto", SqlDbType.Int);
            paramIdProducto.Value = IdProducto;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Substring search on the product view over the column named in Columna, which is
        /// bracketed as an identifier. The value goes in as a parameter between two % wildcards, so
        /// % or _ typed by the user also act as wildcards. An empty search matches every row where
        /// the column is not null.
        /// </summary>
        public static DataTable ConsultarProductosLike(string Columna, string Consulta)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTPRODUCTO] WHERE " + QuoteIdentifier(Columna) + " LIKE '%' + @Consulta + '%' ORDER BY Nombre");

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();
            
            //se carga un dato como parametro
            SqlParameter paramConsulta = myCommand.Parameters.Add("@Consulta", SqlDbType.VarChar, 255);
            paramConsulta.Value = Consulta;

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Same substring search as the product search, over the supplier view and the column named
        /// in Columna.
        /// </summary>
        public static DataTable ConsultarProveedoresLike(string Columna, string Consulta)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTPROVEEDORXREGION] WHERE " + QuoteIdentifier(Columna) + " LIKE '%' + @Consulta + '%' ORDER BY Nombre");

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga un dato como parametro
            SqlParameter paramConsulta = myCommand.Parameters.Add("@Consulta", SqlDbType.VarChar, 255);
            paramConsulta.Value = Consulta;

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        public static DataTable ConsultarClientes()
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTCLIENTEXREGION] ORDER BY NombreCompleto");

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// TOP 1 is enough because only the existence of an invoice for the customer matters here.
        /// An empty table means the customer has no invoices, and one row means at least one
        /// exists.
        /// </summary>
        public static DataTable validarFacturaCliente(int IdCliente)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT TOP 1 * FROM [11FACTURA] WHERE IdCliente = @IdCliente");

            SqlParameter paramIdCliente = myCommand.Parameters.Add("@IdCliente", SqlDbType.Int);
            paramIdCliente.Value = IdCliente;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }
        /// <summary>
        /// Returns the invoices dated on the calendar day of Fecha, newest first. Only the date
        /// part of the argument is used.
        /// </summary>
        public static DataTable ConsultarFacturaXFecha(DateTime Fecha)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11FACTURA] WHERE Fecha BETWEEN @Fecha1 AND @Fecha2 ORDER BY Fecha DESC");
            SqlParameter param = myCommand.Parameters.Add("@Fecha1", SqlDbType.DateTime);
            param.Value = new DateTime(Fecha.Year, Fecha.Month, Fecha.Day, 0, 0, 0);
            param = myCommand.Parameters.Add("@Fecha2", SqlDbType.DateTime);
            param.Value = new DateTime(Fecha.Year, Fecha.Month, Fecha.Day, 23, 59, 59, 997);

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Same lookup as for purchase orders: reads back the id of an invoice inserted in the
        /// caller's transaction by its Guid string. The caller's connection must already be open
        /// and is left open.
        /// </summary>
        public static DataTable ConsultarFacturaRecienInsertada(SqlConnection conn, SqlTransaction tran, string Guid)
        {
            DataTable myDataTable = new DataTable();
            
            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT IdFactura FROM [11FACTURA] WHERE Guid = @Guid");
            SqlParameter paramGuid = myCommand.Parameters.Add("@Guid", SqlDbType.VarChar, 50);
            paramGuid.Value = Guid;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = conn;
            myCommand.Transaction = tran;

            //se llena el dataset con la informacion de la consulta
            myDataAdapter.Fill(myDataTable);

            return myDataTable;
        }

            public static DataTable ConsultarFacturaXID(int IdFactura)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11FACTURA] WHERE IdFactura = @IdFactura");
            SqlParameter paramIdFactura = myCommand.Parameters.Add("@IdFactura", SqlDbType.Int);
            paramIdFactura.Value = IdFactura;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        public static DataTable ConsultarDTFactura(int IdFactura)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTDTFACTURA] WHERE IdFactura = @IdFactura");
            SqlParameter paramIdFactura = myCommand.Parameters.Add("@IdFactura", SqlDbType.Int);
            paramIdFactura.Value = IdFactura;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Same query as ConsultarProductoXID, but it opens and closes its own connection, for use
        /// outside a transaction.
        /// </summary>
        public static DataTable ConsultarProductoXIDNoTran(int IdProducto)
        {
            DataTable myDataTable = new DataTable();
            
            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
            
            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11PRODUCTOS] WHERE IdProducto = @IdProducto");
            SqlParameter paramIdProducto = myCommand.Parameters.Add("@IdProducto", SqlDbType.Int);
            paramIdProducto.Value = IdProducto;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Returns at most one product for the barcode. If several rows share it, which one comes
        /// back is not defined, because there is no ORDER BY.
        /// </summary>
        public static DataTable ConsultarProductoXCodBarras(string IdCodigoBarras)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT TOP 1 * FROM [11PRODUCTOS] WHERE IdCodigoBarras = @IdCodigoBarras");
            // The barcode is sent as varchar of size 50. A longer value does not fit the declared
            // size and is cut to it before it is sent.
            SqlParameter paramIdCodigoBarras = myCommand.Parameters.Add("@IdCodigoBarras", SqlDbType.VarChar, 50);
            paramIdCodigoBarras.Value = IdCodigoBarras;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Despite the name, this returns every row of the inventory view for the product, with no
        /// filtering beyond IdProducto.
        /// </summary>
        public static DataTable ConsultarPrecioVentaMAX(int IdProducto)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTPREINVENTARIO] WHERE IdProducto = @IdProducto");
            SqlParameter paramIdProducto = myCommand.Parameters.Add("@IdProducto", SqlDbType.Int);
            paramIdProducto.Value = IdProducto;

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }

        /// <summary>
        /// Returns customers whose column Columna starts with the single character Letra. It
        /// returns null, not an empty table, when Letra is not exactly one character or when the
        /// column name after adjustment is not 6 or 9 characters long, so callers must check for
        /// null.
        /// </summary>
        public static DataTable ConsultarClientesAlfa(string Columna, string Letra)
        {
            DataTable myDataTable = new DataTable();
            
            // A label such as "1º Apellido" is turned into the column name "Apellido1", which is 9
            // characters long and so passes the length check below. A null Columna throws here.
            if (Columna.Contains("1º"))
            {
                Columna = Columna.Replace("1º ", "") + "1";
            }
            // The second label works the same way and gives a name ending in "2".
            if (Columna.Contains("2º"))
            {
                Columna = Columna.Replace("2º ", "") + "2";
            }

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            // Letra of length one matches the varchar of size 1 declared for the parameter below.
            // A null Letra throws here.
            if (Letra.Length == 1)
            {
                if (Columna.Length == 9 || Columna.Length == 6)
                {
                    //se define un comando sql
                    SqlCommand myCommand;
                    // The prefix pattern matches values that begin with the letter. Under a
                    // case-insensitive collation upper and lower case match alike.
                    myCommand = new SqlCommand("SELECT * FROM [11VSTCLIENTEXREGION] WHERE " + QuoteIdentifier(Columna) + " LIKE @Letra + '%' ORDER BY NombreCompleto");
                    SqlParameter paramLetra = myCommand.Parameters.Add("@Letra", SqlDbType.VarChar, 1);
                    paramLetra.Value = Letra;

                    //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
                    SqlDataAdapter myDataAdapter;
                    myDataAdapter = new SqlDataAdapter();

                    //se carga el comando en el objeto que lee la informacion de la consulta
                    myDataAdapter.SelectCommand = myCommand;

                    //se asigna la conexion con la base de datos al comando de la consulta
                    myCommand.Connection = myConnection;

                    //se abre la conexion con la base de datos
                    myConnection.Open();

                    //se llena el dataset con la informacion de la consulta
                    try { myDataAdapter.Fill(myDataTable); }

                    //se cierra la conexion con la base de datos
                    finally { myConnection.Close(); }

                    return myDataTable;
                }
            }
            
            return null;
        }
        
        /// <summary>
        /// Same substring search over the customer view, sorted by NombreCompleto.
        /// </summary>
        public static DataTable ConsultarClientesLike(string Columna, string Consulta)
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11VSTCLIENTEXREGION] WHERE " + QuoteIdentifier(Columna) + " LIKE '%' + @Consulta + '%' ORDER BY NombreCompleto");

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga un dato como parametro
            SqlParameter paramConsulta = myCommand.Parameters.Add("@Consulta", SqlDbType.VarChar, 255);
            paramConsulta.Value = Consulta;

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }
        /// <summary>
        /// Reads the single company row, which is fixed at IdEmpresa 1. An empty table means that
        /// row does not exist.
        /// </summary>
        public static DataTable ConsultarDatosEmpresa()
        {
            DataTable myDataTable = new DataTable();

            //se define una conexion con la base de datos
            SqlConnection myConnection;
            myConnection = new SqlConnection(ElevenGlobal.Configuracion.connectionString);

            //se define un comando sql
            SqlCommand myCommand;
            myCommand = new SqlCommand("SELECT * FROM [11EMPRESA] WHERE IdEmpresa = 1");            

            //se define un objeto que lea la informacion de la consulta y agrege la informacion al objeto dataset
            SqlDataAdapter myDataAdapter;
            myDataAdapter = new SqlDataAdapter();

            //se carga el comando en el objeto que lee la informacion de la consulta
            myDataAdapter.SelectCommand = myCommand;

            //se asigna la conexion con la base de datos al comando de la consulta
            myCommand.Connection = myConnection;

            //se abre la conexion con la base de datos
            myConnection.Open();

            //se llena el dataset con la informacion de la consulta
            try { myDataAdapter.Fill(myDataTable); }

            //se cierra la conexion con la base de datos
            finally { myConnection.Close(); }

            return myDataTable;
        }
    }
}
