/*
 * Exercises the data classes end to end against a real database, checking inserts, updates,
 * queries, stock changes and refused deletes. Because insertar returns only a bool, every helper
 * inserts a row under a name from Nuevo and then finds its id by listing the parent's rows and
 * matching that name with Id. The helpers build parents on demand: Distrito makes a whole
 * country-to-district chain, Producto a category and subcategory of its own, Proveedor a new
 * district, and Orden a one-line purchase order over them. Each test therefore works on rows only
 * it knows, while rows left by other tests stay in the same database.
 */
using System;
using System.Data;
using ElevenCore;
using ElevenData;
using ElevenGlobal;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// Un trabajo de datos por prueba, por las clases de ElevenCore como las usa el programa:
    /// ElevenCore, ElevenData, System.Data.SqlClient, el sustituto de SQL Server y SQLite.
    /// "make test" arranca el sustituto sobre una base de datos nueva.
    /// </summary>
    [TestFixture]
    public class DatosTest
    {
        /// <summary>
        /// Shared by every test of the fixture and never reset, so each call to Nuevo in a run gets
        /// a larger number than the one before.
        /// </summary>
        private static int contador;

        /// <summary>Un nombre que no se repite entre pruebas.</summary>
        private static string Nuevo(string prefijo)
        {
            contador++;
            // The result is the prefix, a space, the counter and the first six hex digits of a new
            // Guid, with no separator between number and hex; the fourth call with "País" gives
            // "País 4" followed by six characters such as "9f03c1". The random part keeps names
            // apart even across runs on the same database.
            return prefijo + " " + contador + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>El id de la fila cuyo Nombre es el dado.</summary>
        private static int Id(DataTable tabla, string nombre)
        {
            // DataTable.Select filters the rows already loaded in memory. The name is placed
            // between single quotes in the filter expression, so names passed here must not
            // contain an apostrophe.
            DataRow[] filas = tabla.Select("Nombre = '" + nombre + "'");
            // Exactly one match is required. None means the insert did not show up under that
            // parent, and two mean the name is not unique. The name becomes the failure message.
            Assert.AreEqual(1, filas.Length, nombre);
            // The id is read from column 0, so every query passed here must put its id column
            // first.
            return int.Parse(filas[0][0].ToString());
        }

        /// <summary>
        /// Creates a new country, province, canton and district, each under the one before, and
        /// returns the district id. Each level's id is found only by listing the children of its
        /// parent, so each insert must succeed before the next query.
        /// </summary>
        private static int Distrito()
        {
            string pais = Nuevo("País"), provincia = Nuevo("Provincia"), canton = Nuevo("Cantón"), distrito = Nuevo("Distrito");
            Assert.IsTrue(new GENPais(0, pais).insertar());
            int idPais = Id(GENPais.consultar(), pais);
            Assert.IsTrue(new GENProvincia(0, idPais, provincia).insertar());
            int idProvincia = Id(GENProvincia.consultar(idPais), provincia);
            Assert.IsTrue(new GENCanton(0, idProvincia, canton).insertar());
            int idCanton = Id(GENCanton.consultar(idProvincia), canton);
            Assert.IsTrue(new GENDistrito(0, idCanton, distrito).insertar());
            return Id(GENDistrito.consultar(idCanton), distrito);
        }

        /// <summary>
        /// Returns the id of a new subcategory inside a new category made just for it.
        /// </summary>
        private static int Subcategoria()
        {
            string categoria = Nuevo("Categoría"), subcategoria = Nuevo("Subcategoría");
            Assert.IsTrue(new SCMCategoria(0, categoria, "").insertar());
            int idCategoria = Id(SCMCategoria.consultar(), categoria);
            Assert.IsTrue(new SCMSubcategoria(0, idCategoria, subcategoria, "").insertar());
            return Id(SCMSubcategoria.consultar(idCategoria), subcategoria);
        }

        /// <summary>
        /// Each product gets its own fresh subcategory, so consultarXSubcategoria lists only this
        /// product and Id finds it.
        /// </summary>
        private static int Producto()
        {
            string nombre = Nuevo("Producto");
            int idSubcategoria = Subcategoria();
            Assert.IsTrue(new SCMProducto(0, idSubcategoria, nombre, "", 0, 0, "", 1).insertar());
            return Id(SCMProducto.consultarXSubcategoria(idSubcategoria), nombre);
        }

        /// <summary>
        /// Each supplier gets its own new district chain. The supplier list is unfiltered, so only
        /// the unique name singles this supplier out.
        /// </summary>
        private static int Proveedor()
        {
            string nombre = Nuevo("Proveedor");
            Assert.IsTrue(new SCMProveedor(0, "3101", nombre, "", "", Distrito(), "", "", "", "", "").insertar());
            return Id(SCMProveedor.consultar(), nombre);
        }

        /// <summary>
        /// Stock is read from the product row's Cantidad. Rows[0] throws if the product no longer
        /// exists, so call this only for live products.
        /// </summary>
        private static int Existencia(int idProducto)
        {
            return int.Parse(SCMProducto.consultarXID(idProducto).Rows[0]["Cantidad"].ToString());
        }

        /// <summary>
        /// Builds a one-row detail table with the columns that orders and invoices read. Orden and
        /// the invoice tests both use it.
        /// </summary>
        private static DataTable Lineas(int idProducto, int cantidad, double precio)
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("IdProducto", typeof(int));
            tabla.Columns.Add("Cantidad", typeof(int));
            tabla.Columns.Add("PrecioUnitario", typeof(double));
            tabla.Rows.Add(idProducto, cantidad, precio);
            return tabla;
        }

        /// <summary>Inserta una orden de compra de un producto y devuelve su id.</summary>
        private static int Orden(int idProveedor, int idProducto, int cantidad, double precio, int entregado)
        {
            DateTime fecha = DateTime.Now;
            // Arguments are evaluated left to right, so Cache.ErrorActual is read after insertar
            // has run, and the failure message shows the error that this insert left.
            Assert.IsTrue(new SCMOrdenCompra(0, idProveedor, "", "", fecha, 0, 0, entregado, 0, Lineas(idProducto, cantidad, precio)).insertar(), Cache.ErrorActual);
            // Taking the first of the supplier's orders is right only because every caller passes
            // a supplier created for this one order.
            return int.Parse(SCMOrdenCompra.consultar(idProveedor).Rows[0]["IdOrdenCompra"].ToString());
        }

        [Test]
        public void Regiones()
        {
            string pais = Nuevo("País"), provincia = Nuevo("Provincia");
            Assert.IsTrue(new GENPais(0, pais).insertar());
            int idPais = Id(GENPais.consultar(), pais);
            Assert.IsTrue(new GENProvincia(0, idPais, provincia).insertar());
            int idProvincia = Id(GENProvincia.consultar(idPais), provincia);
            // Fixed names such as "Escazú" cannot clash, because the province, and so its canton
            // list, is new in this test.
            Assert.IsTrue(new GENCanton(0, idProvincia, "Escazú").insertar());
            int idCanton = Id(GENCanton.consultar(idProvincia), "Escazú");
            Assert.IsTrue(new GENDistrito(0, idCanton, "San Rafael").insertar());
            int idDistrito = Id(GENDistrito.consultar(idCanton), "San Rafael");
            // modificar must keep the row id: the renamed district is looked up and must still
            // have the same id.
            Assert.IsTrue(new GENDistrito(idDistrito, idCanton, "San Antonio").modificar());
            Assert.AreEqual(idDistrito, Id(GENDistrito.consultar(idCanton), "San Antonio"));

            // A country that still has provinces must refuse deletion and return false, not throw.
            Assert.IsFalse(new GENPais(idPais, pais).eliminar(), "un país con provincias no se borra");
            Assert.IsTrue(new GENDistrito(idDistrito, idCanton, "San Antonio").eliminar());
            // After the delete, the new canton has no districts left.
            Assert.AreEqual(0, GENDistrito.consultar(idCanton).Rows.Count);
        }

        [Test]
        public void CategoriasYSubcategorias()
        {
            string categoria = Nuevo("Categoría");
            Assert.IsTrue(new SCMCategoria(0, categoria, "Granos").insertar());
            int idCategoria = Id(SCMCategoria.consultar(), categoria);
            Assert.IsTrue(new SCMSubcategoria(0, idCategoria, "Arroz", "").insertar());
            int idSubcategoria = Id(SCMSubcategoria.consultar(idCategoria), "Arroz");
            Assert.IsTrue(new SCMSubcategoria(idSubcategoria, idCategoria, "Frijoles", "Negros").modificar());
            // Rows[0] is the only subcategory of this new category, so it is the row that was just
            // modified.
            DataRow fila = SCMSubcategoria.consultar(idCategoria).Rows[0];
            Assert.AreEqual("Frijoles", fila["Nombre"]);
            Assert.AreEqual("Negros", fila["Descripcion"]);

            // Order matters here. The category is refused while the subcategory exists, and it can
            // be deleted once that subcategory is gone.
            Assert.IsFalse(new SCMCategoria(idCategoria, categoria, "").eliminar(), "una categoría con subcategorías no se borra");
            Assert.IsTrue(new SCMSubcategoria(idSubcategoria, idCategoria, "Frijoles", "").eliminar());
            Assert.IsTrue(new SCMCategoria(idCategoria, categoria, "").eliminar());
        }

        [Test]
        public void Proveedores()
        {
            int idProveedor = Proveedor();
            DataRow fila = SCMProveedor.consultar().Select("IdProveedor = " + idProveedor)[0];
            // Region is a composed text: it starts with the district name and holds the country
            // after a comma. The empty phone was stored as "ND".
            StringAssert.StartsWith("Distrito ", fila["Region"].ToString());
            StringAssert.Contains(", País ", fila["Region"].ToString());
            Assert.AreEqual("ND", fila["Telefono"]);

            // IdDistrito -1 in modificar keeps the stored district, which is checked two lines
            // below.
            Assert.IsTrue(new SCMProveedor(idProveedor, "3101", "Distribuidora Sol", "Sol S.A.", "", -1, "2222", "", "", "", "").modificar());
            // consultarLike matches text anywhere in the column: "idora So" lies inside
            // "Distribuidora Sol".
            DataTable encontrados = SCMProveedor.consultarLike("Nombre", "idora So");
            Assert.AreEqual(idProveedor, Id(encontrados, "Distribuidora Sol"));
            Assert.AreEqual(fila["IdDistrito"], encontrados.Rows[0]["IdDistrito"], "IdDistrito -1 deja el distrito");
            // Only the id is real in this object; the other arguments are placeholders, and the
            // delete still succeeds.
            Assert.IsTrue(new SCMProveedor(idProveedor, "", "x", "", "", -1, "", "", "", "", "").eliminar());

            int conOrden = Proveedor();
            // An order with delivery flag 0 is enough to tie the supplier. The delete must then
            // return false and leave the row in place.
            Orden(conOrden, Producto(), 1, 1, 0);
            Assert.IsFalse(new SCMProveedor(conOrden, "", "x", "", "", -1, "", "", "", "", "").eliminar(), "un proveedor con órdenes de compra no se borra");
            Assert.AreEqual(1, SCMProveedor.consultar().Select("IdProveedor = " + conOrden).Length);
        }

        [Test]
        public void Productos()
        {
            int idSubcategoria = Subcategoria();
            string nombre = Nuevo("Producto");
            Assert.IsTrue(new SCMProducto(0, idSubcategoria, nombre, "", 0, 0, "7441", 1).insertar());
            int idProducto = Id(SCMProducto.consultarXSubcategoria(idSubcategoria), nombre);
            // A subcategory of -1 keeps the current one, which is checked below, while name,
            // description and barcode change.
            Assert.IsTrue(new SCMProducto(idProducto, -1, "Leche", "Entera", 0, 0, "7442", 0).modificar());
            // The product is found again by its new barcode "7442", which proves that modificar
            // stored the barcode.
            DataRow fila = SCMProducto.consultarXCodigoBarras("7442").Rows[0];
            Assert.AreEqual(idProducto, int.Parse(fila["IdProducto"].ToString()));
            Assert.AreEqual(idSubcategoria, int.Parse(fila["IdSubcategoria"].ToString()));
            Assert.AreEqual("Leche", fila["Nombre"]);
            // A prefix such as "Lech" matches. The result is narrowed to this product because
            // other "Leche" rows may exist.
            Assert.AreEqual(1, SCMProducto.consultarLike("Nombre", "Lech").Select("IdProducto = " + idProducto).Length);
            Assert.IsTrue(new SCMProducto(idProducto, -1, "Leche", "", 0, 0, "", 0).eliminar());
            // After eliminar, consultarXID returns an empty table rather than failing.
            Assert.AreEqual(0, SCMProducto.consultarXID(idProducto).Rows.Count);
        }

        [Test]
        public void PreciosDeVenta()
        {
            int idProducto = Producto();
            Assert.IsTrue(new SCMPrecioVenta(0, idProducto, 1500).insertar());
            Assert.IsTrue(new SCMPrecioVenta(0, idProducto, 1750.5).insertar());
            DataTable precios = SCMPrecioVenta.consultar(idProducto);
            // Both inserts are kept as separate rows: a new sale price does not replace the old
            // one.
            Assert.AreEqual(2, precios.Rows.Count);
            // consultarPrecioVentaMAX returns the highest price, here 1750.5 over 1500.
            Assert.AreEqual(1750.5, double.Parse(SCMPrecioVenta.consultarPrecioVentaMAX(idProducto).Rows[0]["PrecioVenta"].ToString()));

            // The filter compares doubles exactly. 1750.5 has an exact binary value, so the stored
            // price matches.
            int idPrecio = int.Parse(precios.Select("PrecioVenta = 1750.5")[0]["IdPrecioVenta"].ToString());
            Assert.IsTrue(new SCMPrecioVenta(idPrecio, idProducto, 0).eliminar());
            // With 1750.5 deleted, the maximum falls back to 1500.
            Assert.AreEqual(1500, double.Parse(SCMPrecioVenta.consultarPrecioVentaMAX(idProducto).Rows[0]["PrecioVenta"].ToString()));
        }

        [Test]
        public void InventarioPaginadoOrdenadoYPorMes()
        {
            int uno = Producto(), dos = Producto();
            Orden(Proveedor(), dos, 7, 100, 1);
            // The first two arguments act as the first and last row positions, counted from 1 and
            // inclusive, so 1 to 1000 takes every row up to the thousandth.
            int total = SCMInventario.consultar(1, 1000, "IdProducto", true).Rows.Count;
            Assert.GreaterOrEqual(total, 2);

            // Sorted by IdProducto descending, row 1 is dos and row 2 is uno, since they are the
            // two newest products: (1, 1) yields dos and (2, 2) yields uno. This holds only while
            // no other product is created between their inserts and these queries.
            DataTable primera = SCMInventario.consultar(1, 1, "IdProducto", false);
            Assert.AreEqual(1, primera.Rows.Count);
            Assert.AreEqual(dos, int.Parse(primera.Rows[0]["IdProducto"].ToString()));
            DataTable segunda = SCMInventario.consultar(2, 2, "IdProducto", false);
            Assert.AreEqual(uno, int.Parse(segunda.Rows[0]["IdProducto"].ToString()));
            // dos has stock 7 because its order was inserted with entregado 1, which added the 7
            // units.
            Assert.AreEqual(7, int.Parse(primera.Rows[0]["Cantidad"].ToString()));

            // consultarXMes returns one row per product, the same count as the full inventory,
            // with Comprado summing this month's purchases. The same month a year earlier must
            // show no purchases at all.
            DataTable mes = SCMInventario.consultarXMes(DateTime.Now.Month, DateTime.Now.Year, 1, 1000, "Nombre", true);
            Assert.AreEqual(total, mes.Rows.Count);
            Assert.AreEqual(7, int.Parse(mes.Select("IdProducto = " + dos)[0]["Comprado"].ToString()));
            Assert.AreEqual(0, SCMInventario.consultarXMes(DateTime.Now.Month, DateTime.Now.Year - 1, 1, 1000, "Nombre", true)
                .Select("Comprado > 0").Length);
        }

        [Test]
        public void PerdidasBajanYDevuelvenExistencia()
        {
            int idProducto = Producto();
            Orden(Proveedor(), idProducto, 10, 250, 1);
            // The maximum cost is taken from purchase order lines: here it is 250, from the only
            // order.
            Assert.AreEqual(250, double.Parse(SCMPerdida.consultarPrecioCostoMAX(idProducto).Rows[0]["PrecioCosto"].ToString()));

            // A loss of 3 units from stock 10 leaves 7.
            Assert.IsTrue(new SCMPerdida(0, idProducto, 3, DateTime.Now, "Vencido").insertar(), Cache.ErrorActual);
            Assert.AreEqual(7, Existencia(idProducto));
            // consultar(DateTime.Today) lists the day's losses for all products, so the row is
            // picked by product.
            DataRow perdida = SCMPerdida.consultar(DateTime.Today).Select("IdProducto = " + idProducto)[0];
            Assert.AreEqual("Vencido", perdida["Motivo"]);

            // Deleting the loss returns its 3 units, bringing stock back to 10, and removes the
            // loss from the day's list.
            Assert.IsTrue(new SCMPerdida(int.Parse(perdida["IdPerdida"].ToString()), idProducto, 3, DateTime.Now, "").eliminar(), Cache.ErrorActual);
            Assert.AreEqual(10, Existencia(idProducto));
            Assert.AreEqual(0, SCMPerdida.consultar(DateTime.Today).Select("IdProducto = " + idProducto).Length);
        }

        [Test]
        public void Clientes()
        {
            string nombre = Nuevo("Zoila");
            // The first client has a district; the second has no cedula and IdDistrito -1, and it
            // must be accepted too.
            Assert.IsTrue(new POSCliente(0, "1-1111-1111", "Quesada", "Mora", nombre, "", Distrito(), "", "", "", "").insertar());
            Assert.IsTrue(new POSCliente(0, "", "Arias", "", Nuevo("Ana"), "", -1, "", "", "", "").insertar());
            DataTable todos = POSCliente.consultar();
            int idCliente = Id(todos, nombre);
            // NombreCompleto joins the name, first surname and second surname with spaces, giving
            // the generated name followed by " Quesada Mora".
            Assert.AreEqual(nombre + " Quesada Mora", todos.Select("IdCliente = " + idCliente)[0]["NombreCompleto"]);

            // consultarAlfa takes a column label and a starting letter: "Q" keeps Quesada and
            // leaves out Arias.
            DataTable conQ = POSCliente.consultarAlfa("1º Apellido", "Q");
            Assert.AreEqual(1, conQ.Select("IdCliente = " + idCliente).Length);
            Assert.AreEqual(0, conQ.Select("Apellido1 = 'Arias'").Length);
            // The Cedula search matches part of the stored "1-1111-1111".
            Assert.AreEqual(idCliente, Id(POSCliente.consultarLike("Cedula", "1111-1"), nombre));

            Assert.IsTrue(new POSCliente(idCliente, "1-1111-1111", "Quesada", "Mora", nombre, "Sabanilla", -1, "8888", "", "", "").modificar());
            // Looking the client up by its unique name shows the new address after modificar.
            Assert.AreEqual("Sabanilla", POSCliente.consultarLike("Nombre", nombre).Rows[0]["Direccion"]);
            Assert.IsTrue(new POSCliente(idCliente, "", "", "", nombre, "", -1, "", "", "", "").eliminar());
            Assert.AreEqual(0, POSCliente.consultarLike("Nombre", nombre).Rows.Count);
        }

        [Test]
        public void OrdenRecibidaSumaExistenciaYAlBorrarlaLaQuita()
        {
            int idProveedor = Proveedor(), idProducto = Producto();
            // Gives the product a known name and barcode, so the order line can be checked against
            // "Café".
            Assert.IsTrue(new SCMProducto(idProducto, -1, "Café", "", 0, 0, "7501", 1).modificar());
            int idOrden = Orden(idProveedor, idProducto, 12, 980.5, 1);
            // A delivered order of 12 units raises the new product's stock from 0 to 12.
            Assert.AreEqual(12, Existencia(idProducto));

            DataRow orden = SCMOrdenCompra.consultarXFecha(DateTime.Today).Select("IdOrdenCompra = " + idOrden)[0];
            // Columns [7] and [16] of the order row are read by position, so reordering the
            // columns of consultarXFecha breaks these checks. The stored tax must equal
            // Configuracion.impuestoVenta.
            Assert.AreEqual(1, int.Parse(orden[7].ToString()), "[7] Entregado");
            Assert.AreEqual(Configuracion.impuestoVenta, int.Parse(orden[16].ToString()), "[16] Impuesto");
            // Line columns are also read by position: [1] is the product id, [2] the quantity and
            // [4] the product name.
            DataRow linea = SCMDTOrdenCompra.consultar(idOrden).Rows[0];
            Assert.AreEqual(idProducto, int.Parse(linea[1].ToString()));
            Assert.AreEqual(12, int.Parse(linea[2].ToString()));
            Assert.AreEqual("Café", linea[4]);
            Assert.AreEqual(1, SCMDTOrdenCompra.consultarDTOrdenCompraPrecioCosto(idProducto).Rows.Count);

            // Deleting needs only the id, set on an otherwise empty order object.
            SCMOrdenCompra borrar = new SCMOrdenCompra();
            borrar.IdOrdenCompra = idOrden;
            Assert.IsTrue(borrar.eliminar(), Cache.ErrorActual);
            // Removing the delivered order takes back the 12 units it added, to 0, and removes its
            // lines.
            Assert.AreEqual(0, Existencia(idProducto), "borrar una orden recibida quita lo que sumó");
            Assert.AreEqual(0, SCMDTOrdenCompra.consultar(idOrden).Rows.Count);
        }

        [Test]
        public void FacturaBajaExistenciaYAnularlaLaDevuelve()
        {
            int idProducto = Producto();
            Orden(Proveedor(), idProducto, 20, 500, 1);
            // IdCliente -1 means no stored client. This sale of 5 units at 900 comes out of stock
            // 20.
            POSFactura factura = new POSFactura(0, -1, "", "CLIENTE", "", DateTime.Now, 0, 0, 1, 0, 0, "Mi Empresa", "", "", Lineas(idProducto, 5, 900));
            Assert.IsTrue(factura.insertar(), Cache.ErrorActual);
            // 20 - 5 = 15.
            Assert.AreEqual(15, Existencia(idProducto));

            DataTable facturas = POSFactura.consultar(DateTime.Today);
            // Rows[0] is taken to be this invoice, so the day's invoice list must put it first.
            int idFactura = int.Parse(facturas.Rows[0]["IdFactura"].ToString());
            Assert.AreEqual(1, int.Parse(facturas.Rows[0]["Entregado"].ToString()));
            DataRow linea = POSDTFactura.consultar(idFactura).Rows[0];
            Assert.AreEqual(5, int.Parse(linea["Cantidad"].ToString()));
            Assert.AreEqual(900, double.Parse(linea["PrecioUnitario"].ToString()));

            POSFactura anular = new POSFactura();
            anular.IdFactura = idFactura;
            // modificar on an object holding only the id annuls the invoice and returns its 5
            // units, bringing stock back to 20.
            Assert.IsTrue(anular.modificar());
            Assert.AreEqual(20, Existencia(idProducto));
            Assert.AreEqual(1, int.Parse(POSFactura.consultar(DateTime.Today).Select("IdFactura = " + idFactura)[0]["Anulada"].ToString()));
            // Annulling a second time must not return the units again; its result is not checked.
            anular.modificar();
            Assert.AreEqual(20, Existencia(idProducto), "anular dos veces no devuelve dos veces");
            // desAnularFactura takes the 5 units out again, back to 15. The second call below must
            // change nothing.
            Assert.IsTrue(Modificar.desAnularFactura(idFactura));
            Assert.AreEqual(15, Existencia(idProducto));
            Modificar.desAnularFactura(idFactura);
            Assert.AreEqual(15, Existencia(idProducto), "una factura sin anular no se descuenta otra vez");
            Assert.AreEqual(0, int.Parse(POSFactura.consultar(DateTime.Today).Select("IdFactura = " + idFactura)[0]["Anulada"].ToString()));
        }

        [Test]
        public void Empresa()
        {
            // CONEmpresa.insertar is static and creates the single company row, named "Mi
            // Empresa".
            Assert.IsTrue(CONEmpresa.insertar(), Cache.ErrorActual);
            Assert.AreEqual("Mi Empresa", CONEmpresa.consultar().Rows[0]["Nombre"]);
            // Clearing the error first proves that the failed second insert is what sets it.
            Cache.ErrorActual = null;
            Assert.IsFalse(CONEmpresa.insertar(), "la fila de la empresa es una sola");
            Assert.IsNotNullOrEmpty(Cache.ErrorActual);
        }

        [Test]
        public void BorradosQueLaBaseRechazaDevuelvenFalseConElMotivo()
        {
            int idProducto = Producto();
            // A sale price that references the product makes the database refuse the product's
            // delete.
            Assert.IsTrue(new SCMPrecioVenta(0, idProducto, 100).insertar());
            Cache.ErrorActual = null;
            Assert.IsFalse(new SCMProducto(idProducto, -1, "x", "", 0, 0, "", 0).eliminar());
            // The refusal comes back as false, with the database text in Cache.ErrorActual.
            // ToUpper makes the check independent of the text's case.
            StringAssert.Contains("FOREIGN KEY", Cache.ErrorActual.ToUpper());
            Assert.AreEqual(1, SCMProducto.consultarXID(idProducto).Rows.Count);

            int comprado = Producto();
            Orden(Proveedor(), comprado, 1, 1, 0);
            Assert.IsFalse(new SCMProducto(comprado, -1, "x", "", 0, 0, "", 0).eliminar());
            // A product on a purchase order is refused with a message that names órdenes de
            // compra, not the FOREIGN KEY text.
            StringAssert.Contains("órdenes de compra", Cache.ErrorActual);

            string nombre = Nuevo("Cliente");
            Assert.IsTrue(new POSCliente(0, "", "", "", nombre, "", -1, "", "", "", "").insertar());
            int idCliente = Id(POSCliente.consultar(), nombre);
            // One invoice for the client is enough to block the client's deletion.
            Assert.IsTrue(new POSFactura(0, idCliente, "", nombre, "", DateTime.Now, 0, 0, 0, 0, 0, "Mi Empresa", "", "", Lineas(comprado, 1, 1)).insertar());
            Assert.IsFalse(new POSCliente(idCliente, "", "", "", nombre, "", -1, "", "", "", "").eliminar(), "un cliente con facturas no se borra");
        }
    }
}
