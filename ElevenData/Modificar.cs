/*
 * Writes edits back to SQL Server tables for countries, provinces, cantons, districts, suppliers,
 * product categories and subcategories, products, clients, and invoice voiding. Most methods open
 * their own connection from ElevenGlobal.Configuracion.connectionString, bind typed parameters,
 * run one UPDATE and close the connection in a finally block, so any failure reaches the caller as
 * an exception. anularFactura and desAnularFactura instead work inside one transaction: they
 * change product stock through modificarProductoCantidad on that same connection and transaction,
 * set the invoice flag, and report failure by returning false after rolling back.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ElevenData
{
	/// <summary>
	/// All members are static and keep no state between calls; each call builds its own connection
	/// and command.
	/// </summary>
	public class Modificar
	{
		/// <summary>
		/// The true result only means no exception was thrown, because the affected-row count from
		/// ExecuteNonQuery is discarded, so an IdPais that matches no row still returns true.
		/// </summary>
		public static bool modificarPais(int IdPais, string Nombre)
		{
			SqlConnection conn = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
			SqlCommand cmd = new SqlCommand("UPDATE [11PAISES] SET Nombre = @Nombre WHERE IdPais = @IdPais");
			SqlParameter param;

			param = cmd.Parameters.Add("@IdPais", SqlDbType.Int);
			param.Value = IdPais;
			param = cmd.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
			param.Value = Nombre;

			cmd.Connection = conn;
			// Open sits outside the try, so a failed open throws before there is anything to
			// close.
			conn.Open();
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }

			return true;
		}
		/// <summary>
		/// Besides renaming, this can move a province to another country, since IdPais is always
		/// overwritten with the value passed.
		/// </summary>
		public static bool modificarProvincias(int IdProvincia, int IdPais, string Nombre)
		{
			SqlConnection conn = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
			SqlCommand cmd = new SqlCommand("UPDATE [11PROVINCIAS] SET IdPais = @IdPais, Nombre = @Nombre WHERE IdProvincia = @IdProvincia");
			SqlParameter param;

			param = cmd.Parameters.Add("@IdProvincia", SqlDbType.Int);
			param.Value = IdProvincia;
			param = cmd.Parameters.Add("@IdPais", SqlDbType.Int);
			param.Value = IdPais;
			param = cmd.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
			param.Value = Nombre;

			cmd.Connection = conn;
			conn.Open();
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }

			return true;
		}
		/// <summary>
		/// Same shape as modificarProvincias one level down: the canton is renamed and re-parented
		/// to IdProvincia in one statement.
		/// </summary>
		public static bool modificarCantones(int IdCanton, int IdProvincia, string Nombre)
		{
			SqlConnection conn = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
			SqlCommand cmd = new SqlCommand("UPDATE [11CANTONES] SET IdProvincia = @IdProvincia, Nombre = @Nombre WHERE IdCanton = @IdCanton");
			SqlParameter param;

			param = cmd.Parameters.Add("@IdCanton", SqlDbType.Int);
			param.Value = IdCanton;
			param = cmd.Parameters.Add("@IdProvincia", SqlDbType.Int);
			param.Value = IdProvincia;
			param = cmd.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
			param.Value = Nombre;

			cmd.Connection = conn;
			conn.Open();
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }

			return true;
		}
		/// <summary>
		/// Renames a district and re-parents it to IdCanton; like the other geographic updates, it
		/// returns true even when no row matched.
		/// </summary>
		public static bool modificarDistritos(int IdDistrito, int IdCanton, string Nombre)
		{
			SqlConnection conn = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
			SqlCommand cmd = new SqlCommand("UPDATE [11DISTRITOS] SET IdCanton = @IdCanton, Nombre = @Nombre WHERE IdDistrito = @IdDistrito");
			SqlParameter param;

			param = cmd.Parameters.Add("@IdDistrito", SqlDbType.Int);
			param.Value = IdDistrito;
			param = cmd.Parameters.Add("@IdCanton", SqlDbType.Int);
			param.Value = IdCanton;
			param = cmd.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
			param.Value = Nombre;

			cmd.Connection = conn;
			conn.Open();
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }

			return true;
		}

		/// <summary>
		/// Reverses anularFactura: clears the Anulada flag and, for a delivered invoice that was
		/// voided, takes each detail line's quantity out of stock again, all in one transaction.
		/// </summary>
		public static bool desAnularFactura(int IdFactura)
		{
			SqlTransaction tran;
			SqlConnection conn = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
			SqlCommand cmd = new SqlCommand("UPDATE [11FACTURA] SET Anulada = 0 WHERE IdFactura = @IdFactura");
			SqlParameter param;

			param = cmd.Parameters.Add("IdFactura", SqlDbType.Int);
			param.Value = IdFactura;
			cmd.Connection = conn;
			conn.Open();
			// Everything after this point either commits together or is rolled back together, so
			// stock and the invoice flag can't disagree.
			tran = conn.BeginTransaction();
			try
			{
				// If no invoice has this id, Rows[0] throws, the catch rolls back and the method
				// returns false.
				DataTable dt_factura = Consultar.ConsultarFacturaXID(IdFactura);
				DataRow row_factura = dt_factura.Rows[0];
				int entregado = int.Parse(row_factura["Entregado"].ToString());

				// Only a voided invoice had its stock put back, so only then is it taken out again.
				if(entregado == 1 && int.Parse(row_factura["Anulada"].ToString()) == 1)
				{
					DataTable dt_detalles = Consultar.ConsultarDTFactura(IdFactura);

					foreach(DataRow dtrow in dt_detalles.Rows)
					{
						// Reading the product through the open transaction sees stock already
						// changed earlier in this loop, so a product on two lines is reduced
						// twice, e.g. stock 15 with lines of 3 and 2 becomes 12, then 10.
						DataTable dt_producto = Consultar.ConsultarProductoXID(int.Parse(dtrow["IdProducto"].ToString()), conn, tran);
						DataRow row_producto = dt_producto.Rows[0];

						// The new stock is computed here and written as an absolute value; it is
						// written as is even if it falls below zero.
						int cantidad_total = int.Parse(row_producto["Cantidad"].ToString()) - int.Parse(dtrow["Cantidad"].ToString());

						Modificar.modificarProductoCantidad(int.Parse(dtrow["IdProducto"].ToString()), cantidad_total, conn, tran);
					}
				}

				// A command on a connection with a pending transaction must be given that
				// transaction before it runs, or SqlClient throws.
				cmd.Transaction = tran;
				cmd.ExecuteNonQuery();
				tran.Commit();
				conn.Close();

				return true;
			}
			catch(Exception)
			{
				// Any exception, including a parse failure on a column value, ends here, undoing
				// the stock changes made so far.
				tran.Rollback();
				conn.Close();

				return false;
			}
		}

		/// <summary>
		/// Passing -1 for IdDistrito keeps the supplier's current district; every other column is
		/// always overwritten.
		/// </summary>
		public static bool modificarProveedor(int IdProveedor, string CedJuridica, string Nombre, string NombreJuridico, string Direccion, int IdDistrito, string Telefono, string Telefono2, string Fax, string Correo, string SitioWeb)
		{
			SqlConnection conn = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
			string consulta = "UPDATE [11PROVEEDORES] SET CedJuridica = @CedJuridica, Nombre = @Nombre, NombreJuridico = @NombreJuridico, Direccion = @Direccion,";

			// The first fragment ends with a comma, so the text stays a valid SET list whether or
			// not the district clause is inserted.
			if(IdDistrito != -1)
			{
				consulta += " IdDistrito = @IdDistrito, ";
			}
			consulta += "Telefono = @Telefono, Telefono2 = @Telefono2, Fax = @Fax, Correo = @Correo, SitioWeb = @SitioWeb WHERE IdProveedor = @IdProveedor";

			SqlCommand cmd = new SqlCommand(consulta);
			SqlParameter param;

			param = cmd.Parameters.Add("@IdProveedor", SqlDbType.Int);
			param.Value = IdProveedor;
			param = cmd.Parameters.Add("@CedJuridica", SqlDbType.VarChar, 15);
			param.Value = CedJuridica;
			param = cmd.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
			param.Value = Nombre;
			param = cmd.Parameters.Add("@NombreJuridico", SqlDbType.VarChar, 50);
			param.Value = NombreJuridico;
			param = cmd.Parameters.Add("@Direccion", SqlDbType.VarChar, 250);
			param.Value = Direccion;
			// This parameter is bound even when the text leaves out the district clause; the
			// statement then just does not refer to it.
			param = cmd.Parameters.Add("@IdDistrito", SqlDbType.Int);
			param.Value = IdDistrito;
			param = cmd.Parameters.Add("@Telefono", SqlDbType.VarChar, 20);
			param.Value = Telefono;
			param = cmd.Parameters.Add("@Telefono2", SqlDbType.VarChar, 20);
			param.Value = Telefono2;
			param = cmd.Parameters.Add("@Fax", SqlDbType.VarChar, 20);
			param.Value = Fax;
			param = cmd.Parameters.Add("@Correo", SqlDbType.VarChar, 100);
			param.Value = Correo;
			param = cmd.Parameters.Add("@SitioWeb", SqlDbType.VarChar, 100);
			param.Value = SitioWeb;

			cmd.Connection = conn;
			conn.Open();
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }

			return true;
		}

		/// <summary>
		/// Updates name and description of one category by IdCategoria; its subcategories are not
		/// touched.
		/// </summary>
		public static bool modificarCategoria(int IdCategoria, string Nombre, string Descripcion)
		{
			SqlConnection conn = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
			SqlCommand cmd = new SqlCommand("UPDATE [11PRODCAT] SET Nombre = @Nombre, Descripcion = @Descripcion WHERE IdCategoria = @IdCategoria");
			SqlParameter param;

			param = cmd.Parameters.Add("@IdCategoria", SqlDbType.Int);
			param.Value = IdCategoria;
			param = cmd.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
			param.Value = Nombre;
			param = cmd.Parameters.Add("@Descripcion", SqlDbType.VarChar, 250);
			param.Value = Descripcion;

			cmd.Connection = conn;
			conn.Open();
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }

			return true;
		}

		/// <summary>
		/// Can move a subcategory to another category through IdCategoria, along with its name and
		/// description.
		/// </summary>
		public static bool modificarSubcategoria(int IdSubcategoria, int IdCategoria, string Nombre, string Descripcion)
		{
			SqlConnection conn = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
			SqlCommand cmd = new SqlCommand("UPDATE [11PRODSUBCAT] SET IdCategoria = @IdCategoria, Nombre = @Nombre, Descripcion = @Descripcion WHERE IdSubcategoria = @IdSubcategoria");
			SqlParameter param;

			param = cmd.Parameters.Add("@IdSubcategoria", SqlDbType.Int);
			param.Value = IdSubcategoria;
			param = cmd.Parameters.Add("@IdCategoria", SqlDbType.Int);
			param.Value = IdCategoria;
			param = cmd.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
			param.Value = Nombre;
			param = cmd.Parameters.Add("@Descripcion", SqlDbType.VarChar, 250);
			param.Value = Descripcion;

			cmd.Connection = conn;
			conn.Open();
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }

			return true;
		}

		/// <summary>
		/// Stock quantity is not part of this update; it changes only through
		/// modificarProductoCantidad.
		/// </summary>
		public static bool modificarProductos(int IdProducto, int IdSubcategoria, string Nombre, string Descripcion, string IdCodigoBarras, int Gravado)
		{
			SqlConnection conn = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
			string consulta = "UPDATE [11PRODUCTOS] SET ";

			// -1 means keep the current subcategory, so the clause and its parameter are both left
			// out.
			if (IdSubcategoria != -1)
			{
				consulta += "IdSubcategoria = @IdSubcategoria, ";
			}
			consulta += "Nombre = @Nombre, Descripcion = @Descripcion, IdCodigoBarras = @IdCodigoBarras, Gravado = @Gravado WHERE IdProducto = @IdProducto";
			SqlCommand cmd = new SqlCommand(consulta);
			SqlParameter param;

			param = cmd.Parameters.Add("@IdProducto", SqlDbType.Int);
			param.Value = IdProducto;
			if (IdSubcategoria != -1)
			{
				param = cmd.Parameters.Add("@IdSubcategoria", SqlDbType.Int);
				param.Value = IdSubcategoria;
			}
			param = cmd.Parameters.Add("@Nombre", SqlDbType.VarChar, 100);
			param.Value = Nombre;
			param = cmd.Parameters.Add("@Descripcion", SqlDbType.VarChar, 250);
			param.Value = Descripcion;
			param = cmd.Parameters.Add("@IdCodigoBarras", SqlDbType.VarChar, 50);
			param.Value = IdCodigoBarras;
			param = cmd.Parameters.Add("@Gravado", SqlDbType.Int);
			param.Value = Gravado;

			cmd.Connection = conn;
			conn.Open();
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }

			return true;
		}

		/// <summary>
		/// The caller owns the connection and transaction: it must already be open, this method
		/// never opens or closes it, and the change commits only when the caller commits.
		/// </summary>
		public static bool modificarProductoCantidad(int IdProducto, int Cantidad, SqlConnection conn, SqlTransaction tran)
		{
			// Sets the quantity to the given total rather than adding a delta, so callers read the
			// current stock and compute the new value first.
			SqlCommand cmd = new SqlCommand("UPDATE [11PRODUCTOS] SET Cantidad = @Cantidad WHERE IdProducto = @IdProducto");
			SqlParameter param;

			param = cmd.Parameters.Add("@IdProducto", SqlDbType.Int);
			param.Value = IdProducto;
			param = cmd.Parameters.Add("@Cantidad", SqlDbType.Int);
			param.Value = Cantidad;

			cmd.Connection = conn;
			cmd.Transaction = tran;
			// Errors are not caught here, so they reach the caller's catch and trigger its
			// rollback.
			cmd.ExecuteNonQuery();

			return true;
		}

		/// <summary>
		/// Passing -1 for IdDistrito keeps the client's current district; the clause and its
		/// parameter are then both skipped.
		/// </summary>
		public static bool modificarCliente(int IdCliente, string Cedula, string Apellido1, string Apellido2, string Nombre, string Direccion, int IdDistrito, string Telefono, string Telefono2, string Celular, string Correo)
		{
			SqlConnection conn = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
			string consulta = "UPDATE [11CLIENTES] SET Cedula = @Cedula, Apellido1 = @Apellido1, Apellido2 = @Apellido2, Nombre = @Nombre, Direccion = @Direccion";

			// Here the separator comma leads each fragment, the reverse of modificarProveedor, so
			// the SET list stays valid either way.
			if (IdDistrito != -1)
			{
				consulta += ", IdDistrito = @IdDistrito";
			}
			consulta += ", Telefono = @Telefono, Telefono2 = @Telefono2, Celular = @Celular, Correo = @Correo WHERE IdCliente = @IdCliente";
			SqlCommand cmd = new SqlCommand(consulta);
			SqlParameter param;

			param = cmd.Parameters.Add("@Cedula", SqlDbType.VarChar, 15);
			param.Value = Cedula;
			param = cmd.Parameters.Add("@Apellido1", SqlDbType.VarChar, 50);
			param.Value = Apellido1;
			param = cmd.Parameters.Add("@Apellido2", SqlDbType.VarChar, 50);
			param.Value = Apellido2;
			param = cmd.Parameters.Add("@Nombre", SqlDbType.VarChar, 50);
			param.Value = Nombre;
			param = cmd.Parameters.Add("@Direccion", SqlDbType.VarChar, 250);
			param.Value = Direccion;
			if (IdDistrito != -1)
			{
				param = cmd.Parameters.Add("@IdDistrito", SqlDbType.Int);
				param.Value = IdDistrito;
			}
			param = cmd.Parameters.Add("@Telefono", SqlDbType.VarChar, 20);
			param.Value = Telefono;
			param = cmd.Parameters.Add("@Telefono2", SqlDbType.VarChar, 20);
			param.Value = Telefono2;
			param = cmd.Parameters.Add("@Celular", SqlDbType.VarChar, 20);
			param.Value = Celular;
			param = cmd.Parameters.Add("@Correo", SqlDbType.VarChar, 100);
			param.Value = Correo;
			param = cmd.Parameters.Add("@IdCliente", SqlDbType.Int);
			param.Value = IdCliente;

			cmd.Connection = conn;
			conn.Open();
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }

			return true;
		}

		/// <summary>
		/// Voids an invoice and, if it was delivered and not yet voided, returns each detail line's
		/// quantity to stock, all in one transaction.
		/// </summary>
		public static bool anularFactura(int IdFactura)
		{
			SqlTransaction tran;
			SqlConnection conn = new SqlConnection(ElevenGlobal.Configuracion.connectionString);
			SqlCommand cmd = new SqlCommand("UPDATE [11FACTURA] SET Anulada = 1 WHERE IdFactura = @IdFactura");
			SqlParameter param;

			param = cmd.Parameters.Add("IdFactura", SqlDbType.Int);
			param.Value = IdFactura;
			cmd.Connection = conn;
			conn.Open();
			tran = conn.BeginTransaction();
			try
			{
				// The flag check uses the state read before the update, so voiding the same
				// invoice twice restocks only once: the second call sees Anulada = 1 and skips the
				// loop.
				DataTable dt_factura = Consultar.ConsultarFacturaXID(IdFactura);
				DataRow row_factura = dt_factura.Rows[0];
				int entregado = int.Parse(row_factura["Entregado"].ToString());

				// Only a delivered invoice has taken stock out, so only then is stock put back; an
				// invoice already voided has had it put back before.
				if(entregado == 1 && int.Parse(row_factura["Anulada"].ToString()) == 0)
				{
					DataTable dt_detalles = Consultar.ConsultarDTFactura(IdFactura);

					foreach(DataRow dtrow in dt_detalles.Rows)
					{
						// Reads through the open transaction, so repeated lines for one product
						// add up, e.g. stock 10 with lines of 3 and 2 becomes 13, then 15.
						DataTable dt_producto = Consultar.ConsultarProductoXID(int.Parse(dtrow["IdProducto"].ToString()), conn, tran);
						DataRow row_producto = dt_producto.Rows[0];

						int cantidad_total = int.Parse(row_producto["Cantidad"].ToString()) + int.Parse(dtrow["Cantidad"].ToString());

						Modificar.modificarProductoCantidad(int.Parse(dtrow["IdProducto"].ToString()), cantidad_total, conn, tran);
					}
				}

				// The flag is set only after every stock change has run; a failure in the loop
				// therefore leaves the invoice unvoided once rolled back.
				cmd.Transaction = tran;
				cmd.ExecuteNonQuery();
				tran.Commit();
				conn.Close();

				return true;
			}
			catch(Exception)
			{
				// Rollback undoes any stock already put back, and false tells the caller nothing
				// was changed.
				tran.Rollback();
				conn.Close();

				return false;
			}
		}
	}
}
