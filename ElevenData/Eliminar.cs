/*
 * Deletes rows from location, supplier, catalog, product, order, price, loss and client tables.
 * Most deletes first ask a Consultar query for dependent rows and refuse with false when it
 * returns any. The plain deletes open their own connection, run a parameterized DELETE and close
 * the connection in a finally block. The product, purchase-order and loss deletes run inside a
 * SqlTransaction; on an exception they store the message in Cache.ErrorActual, roll back and
 * return false. The purchase-order and loss deletes also rewrite product stock through
 * Consultar.ConsultarProductoXID and Modificar.modificarProductoCantidad on that same connection
 * and transaction, so the stock change and the delete commit or roll back together.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using ElevenGlobal;

namespace ElevenData
{
    /// <summary>
    /// Each method returns true once its DELETE has run, even when no row matches the id. It
    /// returns false when a dependency check blocks the delete or, in the methods that catch
    /// exceptions, when the work fails.
    /// </summary>
    public class Eliminar
    {
        //-------------ELIMINAR UN PAIS-----------
        public static bool eliminarPaises(int IdPais)
        {
            // A country is deleted only when ConsultarProvincias returns no rows for it. With one
            // or more provinces the method returns false without a second database call and sets
            // no error message.
            DataTable tabla = Consultar.ConsultarProvincias(IdPais);
            if (tabla.Rows.Count == 0)
            {
                // Errors from Open or ExecuteNonQuery are not caught here: the finally block only
                // closes the connection, so the exception reaches the caller instead of a false
                // result.
                SqlConnection conn = new SqlConnection(Configuracion.connectionString);
                SqlCommand cmd = new SqlCommand("DELETE FROM [11PAISES] WHERE IdPais = @IdPais");
                SqlParameter paramID = cmd.Parameters.Add("@IdPais", SqlDbType.Int);
                paramID.Value = IdPais;
                cmd.Connection = conn;
                conn.Open();
                try { cmd.ExecuteNonQuery(); }
                finally { conn.Close(); }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same guard-then-delete pattern as eliminarPaises, one level down: a province with any
        /// canton from ConsultarCantones is kept.
        /// </summary>
        public static bool eliminarProvincias(int IdProvincia)
        {
            DataTable tabla = Consultar.ConsultarCantones(IdProvincia);
            if (tabla.Rows.Count == 0)
            {
                SqlConnection conn = new SqlConnection(Configuracion.connectionString);
                SqlCommand cmd = new SqlCommand("DELETE FROM [11PROVINCIAS] WHERE IdProvincia = @IdProvincia");
                SqlParameter paramID = cmd.Parameters.Add("@IdProvincia", SqlDbType.Int);
                paramID.Value = IdProvincia;
                cmd.Connection = conn;
                conn.Open();
                try { cmd.ExecuteNonQuery(); }
                finally { conn.Close(); }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A canton is removed only while ConsultarDistritos finds no districts under it.
        /// </summary>
        public static bool eliminarCantones(int IdCanton)
        {
            DataTable tabla = Consultar.ConsultarDistritos(IdCanton);
            if (tabla.Rows.Count == 0)
            {
                SqlConnection conn = new SqlConnection(Configuracion.connectionString);
                SqlCommand cmd = new SqlCommand("DELETE FROM [11CANTONES] WHERE IdCanton = @IdCanton");
                SqlParameter paramID = cmd.Parameters.Add("@IdCanton", SqlDbType.Int);
                paramID.Value = IdCanton;
                cmd.Connection = conn;
                conn.Open();
                try { cmd.ExecuteNonQuery(); }
                finally { conn.Close(); }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A district is blocked by suppliers rather than by child locations: any row from
        /// ConsultarProveedoresXDistrito makes it return false.
        /// </summary>
        public static bool eliminarDistritos(int IdDistrito)
        {
            DataTable tabla = Consultar.ConsultarProveedoresXDistrito(IdDistrito);
            if (tabla.Rows.Count == 0)
            {
                SqlConnection conn = new SqlConnection(Configuracion.connectionString);
                SqlCommand cmd = new SqlCommand("DELETE FROM [11DISTRITOS] WHERE IdDistrito = @IdDistrito");
                SqlParameter paramID = cmd.Parameters.Add("@IdDistrito", SqlDbType.Int);
                paramID.Value = IdDistrito;
                cmd.Connection = conn;
                conn.Open();
                try { cmd.ExecuteNonQuery(); }
                finally { conn.Close(); }
                return true;
            }
            else
            {
                return false;
            }

        }

        public static bool eliminarProveedores(int IdProveedor)
        {
            // A supplier with purchase orders is kept and false is returned.
            if (Consultar.ConsultarOrdenCompraXProveedor(IdProveedor).Rows.Count > 0)
                return false;
            // The order check runs on its own before this connection opens, so the check and the
            // delete are not in one transaction.
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand cmd = new SqlCommand("DELETE FROM [11PROVEEDORES] WHERE IdProveedor = @IdProveedor");
            SqlParameter paramID = cmd.Parameters.Add("@IdProveedor", SqlDbType.Int);
            paramID.Value = IdProveedor;
            cmd.Connection = conn;
            conn.Open();
            try { cmd.ExecuteNonQuery(); }
            finally { conn.Close(); }
            return true;

        }

        /// <summary>
        /// A category is kept while ConsultarSubcategorias returns rows for it; the DELETE targets
        /// [11PRODCAT].
        /// </summary>
        public static bool eliminarCategorias(int IdCategoria)
        {
            DataTable tabla = Consultar.ConsultarSubcategorias(IdCategoria);
            if (tabla.Rows.Count == 0)
            {
                SqlConnection conn = new SqlConnection(Configuracion.connectionString);
                SqlCommand cmd = new SqlCommand("DELETE FROM [11PRODCAT] WHERE IdCategoria = @IdCategoria");
                SqlParameter paramID = cmd.Parameters.Add("@IdCategoria", SqlDbType.Int);
                paramID.Value = IdCategoria;
                cmd.Connection = conn;
                conn.Open();
                try { cmd.ExecuteNonQuery(); }
                finally { conn.Close(); }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A subcategory used by any product from ConsultarProductosXSubcategoria is kept.
        /// </summary>
        public static bool eliminarSubcategorias(int IdSubcategoria)
        {
            DataTable tabla = Consultar.ConsultarProductosXSubcategoria(IdSubcategoria);
            if (tabla.Rows.Count == 0)
            {
                SqlConnection conn = new SqlConnection(Configuracion.connectionString);
                SqlCommand cmd = new SqlCommand("DELETE FROM [11PRODSUBCAT] WHERE IdSubcategoria = @IdSubcategoria");
                SqlParameter paramID = cmd.Parameters.Add("@IdSubcategoria", SqlDbType.Int);
                paramID.Value = IdSubcategoria;
                cmd.Connection = conn;
                conn.Open();
                try { cmd.ExecuteNonQuery(); }
                finally { conn.Close(); }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike the plain deletes, this method reports why it failed: a blocked delete and a
        /// failed one both leave a message in Cache.ErrorActual and return false.
        /// </summary>
        public static bool eliminarProductos(int IdProducto)
        {
            // Any purchase-order detail row for the product blocks the delete.
            DataTable tabla = Consultar.ConsultarDTOrdenCompraXProducto(IdProducto);
            if (tabla.Rows.Count == 0)
            {
                SqlConnection conn = new SqlConnection(Configuracion.connectionString);
                SqlCommand cmd = new SqlCommand("DELETE FROM [11PRODUCTOS] WHERE IdProducto = @IdProducto");
                SqlParameter paramID = cmd.Parameters.Add("@IdProducto", SqlDbType.Int);
                paramID.Value = IdProducto;
                cmd.Connection = conn;
                conn.Open();
                // The single DELETE runs in a transaction. On an error it is rolled back and the
                // connection is closed inside the catch, with the exception message kept instead
                // of thrown.
                SqlTransaction trans = conn.BeginTransaction();
                try
                {
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    conn.Close();
                    return true;
                }
                catch (Exception e)
                {
                    Cache.ErrorActual = e.Message;
                    trans.Rollback();
                    conn.Close();
                    return false;
                }


            }
            else
            {
                Cache.ErrorActual = "Este producto no puede eliminarse porque ya está incluido en órdenes de compra o facturas.";
                return false;
            }
        }

        

        /// <summary>
        /// Deletes a purchase order and its detail lines, first reversing stock when the order was
        /// received. Every write shares one connection and transaction, so a failure part-way
        /// undoes all of them.
        /// </summary>
        public static bool eliminarOrdenCompra(int IdOrdenCompra) 
        {
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand cmd = new SqlCommand("DELETE FROM [11ORDENCOMPRA] WHERE IdOrdenCompra = @IdOrdenCompra");
            SqlParameter paramID = cmd.Parameters.Add("IdOrdenCompra", SqlDbType.Int);
            paramID.Value = IdOrdenCompra;
            cmd.Connection = conn;
            conn.Open();
            SqlTransaction trans = conn.BeginTransaction();

            try
            {//obtener la orden de compra
                DataTable tablaOrdenC = Consultar.ConsultarOrdenCompraXID(IdOrdenCompra);
                // If ConsultarOrdenCompraXID returns no row, Rows[0] throws; the catch then rolls
                // back and the method returns false.
                DataRow rowOrdenC = tablaOrdenC.Rows[0];
                // Column 7 of the order row must parse as an integer. Only the value 1 triggers
                // the stock reversal; any other value deletes the order without touching stock.
                int entregado = int.Parse(rowOrdenC[7].ToString());
                if (entregado == 1)
                {
                    tablaOrdenC = Consultar.ConsultarDTOrdenCompra(IdOrdenCompra);
                    foreach (DataRow rowDTOC in tablaOrdenC.Rows)
                    {
                        // Column 1 of each detail row is the product id. The product is read
                        // through conn and trans, so if a product appears on two lines, the second
                        // read sees the stock already lowered by the first.
                        DataTable tablaProductos = Consultar.ConsultarProductoXID(int.Parse(rowDTOC[1].ToString()), conn, trans);
                        DataRow rowProductos = tablaProductos.Rows[0];
                        // Reversing a received order takes the detail quantity (column 2) off the
                        // product stock (column 4, Cantidad); for example, stock 50 and a detail of 20 leave
                        // 30.
                        int cantidadActual = int.Parse(rowProductos[4].ToString()) - int.Parse(rowDTOC[2].ToString());//menos porque es una devolución
                        Modificar.modificarProductoCantidad(int.Parse(rowDTOC[1].ToString()), cantidadActual, conn, trans);
                    }
                }

                // Detail rows are deleted before the order header, both under trans; the header
                // DELETE is enlisted in the transaction only here, just before it runs.
                eliminarDTOrdenCompra(IdOrdenCompra, conn, trans);
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
                // Commit happens only after every stock update and both deletes have succeeded.
                trans.Commit();
                conn.Close();
                return true;
               
            }
            catch(Exception e)
            {
                Cache.ErrorActual = e.Message;
                trans.Rollback();
                conn.Close();
                return false;

            }


        }

        /// <summary>
        /// Removes every detail line of one order using the caller's open connection and
        /// transaction. It neither opens, commits nor closes, so it must be called after
        /// BeginTransaction, and its exceptions reach the caller's catch. It returns true even when
        /// no rows match.
        /// </summary>
        public static bool eliminarDTOrdenCompra(int IdOrdenCompra, SqlConnection conn, SqlTransaction tran)
        {
            
            SqlCommand cmd = new SqlCommand("DELETE FROM [11DTORDENCOMPRA] WHERE IdOrdenCompra = @IdOrdenCompra");
            SqlParameter paramID = cmd.Parameters.Add("@IdOrdenCompra", SqlDbType.Int);
            paramID.Value = IdOrdenCompra;
            cmd.Connection = conn;
            cmd.Transaction = tran;
            cmd.ExecuteNonQuery();
         
            return true;
        }



        /// <summary>
        /// The outer try turns any failure, including a failed Open, into false with the message in
        /// Cache.ErrorActual, while the inner finally closes the connection first. No dependency
        /// check runs before this delete.
        /// </summary>
        public static bool eliminarPrecioVenta(int IdPrecioVenta)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Configuracion.connectionString);
                SqlCommand cmd = new SqlCommand("DELETE FROM [11PRECIOVENTAPROD] WHERE IdPrecioVenta = @IdPrecioVenta");
                SqlParameter paramID = cmd.Parameters.Add("@IdPrecioVenta", SqlDbType.Int);
                paramID.Value = IdPrecioVenta;
                cmd.Connection = conn;
                conn.Open();
                try { cmd.ExecuteNonQuery(); }
                finally { conn.Close(); }
                return true;
            }
            catch (Exception e)
            {
                Cache.ErrorActual = e.Message;
                return false;
            }
        }

        public static bool eliminarPerdida(int IdPerdida, int IdProducto, int Cantidad)
        {
            // Deleting a loss returns its quantity to stock; for example, a loss of 5 on a product
            // with stock 30 leaves 35.
            SqlConnection conn = new SqlConnection(Configuracion.connectionString);
            SqlCommand cmd = new SqlCommand("DELETE FROM [11PERDIDAS] WHERE IdPerdida = @IdPerdida");
            SqlParameter paramID = cmd.Parameters.Add("@IdPerdida", SqlDbType.Int);
            paramID.Value = IdPerdida;
            cmd.Connection = conn;
            conn.Open();
            // Repeatable read keeps the stock read below locked until commit, so it is never an
            // uncommitted value and no concurrent change to it is overwritten.
            SqlTransaction trans = conn.BeginTransaction(IsolationLevel.RepeatableRead);

            try
            {
                cmd.Transaction = trans;
                // The loss row is deleted before stock is read and updated. If the product lookup
                // finds no row, Rows[0] throws and the rollback restores the loss record.
                cmd.ExecuteNonQuery();
                DataTable tablaInventario = Consultar.ConsultarProductoXID(IdProducto, conn, trans);
                DataRow rowInventario = tablaInventario.Rows[0];
                // Stock is read by the column name Cantidad here, and the new total adds the
                // Cantidad argument rather than a value from the deleted row.
                int cantidadActual = int.Parse(rowInventario["Cantidad"].ToString()) + Cantidad;
                Modificar.modificarProductoCantidad(IdProducto, cantidadActual, conn, trans);
                trans.Commit();
                conn.Close();
                return true;
            }
            catch (Exception e)
            {
                Cache.ErrorActual = e.Message;
                trans.Rollback();
                conn.Close();
                return false;
            }
        }

        public static bool eliminarClientes (int IdCliente)
        {
            // Any row from validarFacturaCliente keeps the client and returns false, with no
            // message set. Otherwise the delete follows the same uncaught-exception pattern as
            // eliminarPaises.
            DataTable tablaFacturas = Consultar.validarFacturaCliente(IdCliente);
            if (tablaFacturas.Rows.Count == 0)
            {
                SqlConnection conn = new SqlConnection(Configuracion.connectionString);
                SqlCommand cmd = new SqlCommand("DELETE FROM [11CLIENTES] WHERE IdCliente = @IdCliente");
                SqlParameter paramID = cmd.Parameters.Add("@IdCliente", SqlDbType.Int);
                paramID.Value = IdCliente;
                cmd.Connection = conn;
                conn.Open();
                try { cmd.ExecuteNonQuery(); }
                finally { conn.Close(); }
                return true;
            }
            else
            {
                return false;
            }
        }
    }

 

}
