/*
 * Builds entities in memory and checks what their constructors enforce, with no database involved.
 * Each case either reads, through Mensaje, the message of the ValidadorException the constructor
 * must throw, or reads back the value a setter stored in place of an empty or missing one.
 * Detalles supplies the detail tables that orders and invoices require.
 */
using System;
using System.Data;
using ElevenCore;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// Reglas de ElevenCore que no necesitan base de datos: Validador y los setters que lanzan
    /// ValidadorException o ponen un valor por defecto.
    /// </summary>
    [TestFixture]
    public class ReglasTest
    {
        /// <summary>
        /// Every row is (1, 2, 3.5), all valid values, so only the row count matters. Detalles(0)
        /// gives the three columns with no rows.
        /// </summary>
        private static DataTable Detalles(int filas)
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("IdProducto", typeof(int));
            tabla.Columns.Add("Cantidad", typeof(int));
            tabla.Columns.Add("PrecioUnitario", typeof(double));
            for (int i = 0; i < filas; i++)
            {
                tabla.Rows.Add(1, 2, 3.5);
            }
            return tabla;
        }

        private static string Mensaje(TestDelegate accion)
        {
            // Assert.Throws fails unless exactly ValidadorException is thrown, not a derived type,
            // and returns that exception. Callers that ignore the text only require the throw.
            return Assert.Throws<ValidadorException>(accion).Message;
        }

        [Test]
        public void ValidadorAceptaCeroYRechazaNegativosYVacios()
        {
            // Boundaries: null and "" count as empty but a single space does not, and zero passes
            // both positive checks while -1 and -0.01 fail.
            Validador valida = new Validador();
            Assert.IsTrue(valida.validarEsVacio(null));
            Assert.IsTrue(valida.validarEsVacio(""));
            Assert.IsFalse(valida.validarEsVacio(" "));
            Assert.IsTrue(valida.validarNumeroPositivo(0));
            Assert.IsFalse(valida.validarNumeroPositivo(-1));
            Assert.IsTrue(valida.validarDecimalPositivo(0.0));
            Assert.IsFalse(valida.validarDecimalPositivo(-0.01));
        }

        [Test]
        public void NombresObligatoriosNombranSuEntidad()
        {
            // Each message names its entity, and null is refused just like "".
            Assert.AreEqual("Debe ingresar un nombre de país.", Mensaje(() => new GENPais(0, "")));
            Assert.AreEqual("Debe ingresar un nombre de provincia.", Mensaje(() => new GENProvincia(0, 1, null)));
            Assert.AreEqual("Debe ingresar un nombre de cantón.", Mensaje(() => new GENCanton(0, 1, "")));
            Assert.AreEqual("Debe ingresar un nombre de distrito.", Mensaje(() => new GENDistrito(0, 1, "")));
            Assert.AreEqual("Debe ingresar un nombre de categoría.", Mensaje(() => new SCMCategoria(0, "", "x")));
            Assert.AreEqual("Debe ingresar un nombre de subcategoría.", Mensaje(() => new SCMSubcategoria(0, 1, "", "x")));
            Assert.AreEqual("Debe ingresar un nombre de producto.", Mensaje(() => new SCMProducto(0, 1, "", "x", 0, 0, "1", 0)));
            // A client or company with an empty required field must also throw; their message
            // texts are not checked.
            Mensaje(() => new POSCliente(0, "1", "A", "B", "", "x", 1, "", "", "", ""));
            Mensaje(() => new CONEmpresa("1", "", "x", "x", "", "", "", "", ""));
        }

        [Test]
        public void IdsNegativosSeRechazanSalvoMenosUnoDondeSignificaNinguno()
        {
            // A negative id, quantity or price throws.
            Mensaje(() => new GENPais(-1, "Costa Rica"));
            Mensaje(() => new SCMDTOrdenCompra(0, -1, 1, 1.0));
            Mensaje(() => new POSDTFactura(0, 1, -1, 1.0));
            Mensaje(() => new SCMPrecioVenta(0, 1, -0.5));
            Mensaje(() => new SCMPerdida(0, 1, -1, DateTime.Now, "x"));
            // For a client's district and a product's subcategory, -1 means none and is kept as
            // is, while -2 still throws.
            Assert.AreEqual(-1, new POSCliente(0, "1", "A", "B", "Ana", "x", -1, "", "", "", "").IdDistrito);
            Mensaje(() => new POSCliente(0, "1", "A", "B", "Ana", "x", -2, "", "", "", ""));
            Assert.AreEqual(-1, new SCMProducto(0, -1, "Arroz", "", 0, 0, "", 0).IdSubcategoria);
            Mensaje(() => new SCMProducto(0, -2, "Arroz", "", 0, 0, "", 0));
        }

        [Test]
        public void CamposOpcionalesVaciosTomanSuValorPorDefecto()
        {
            // Empty optional text becomes "ND".
            Assert.AreEqual("ND", new SCMCategoria(0, "Granos", "").Descripcion);
            POSCliente cliente = new POSCliente(0, "", "", null, "Ana", "", 1, "", "", "", "");
            Assert.AreEqual("ND", cliente.Cedula);
            // An empty first surname becomes a single space rather than "ND", and a null second
            // surname is accepted.
            Assert.AreEqual(" ", cliente.Apellido1);
            Assert.AreEqual("ND", cliente.Direccion);
            Assert.AreEqual("ND", cliente.Correo);
            SCMProducto producto = new SCMProducto(0, 1, "Arroz", "", 0, 0, "", 1);
            // An empty barcode becomes "0".
            Assert.AreEqual("0", producto.IdCodigoBarras);
            Assert.AreEqual("ND", producto.Descripcion);
            // A null loss reason becomes an empty string.
            Assert.AreEqual("", new SCMPerdida(0, 1, 1, DateTime.Now, null).Motivo);
            Assert.AreEqual("ND", new CONEmpresa("", "Eleven", "", "", "", "", "", "", "").CedJuridica);
            SCMOrdenCompra orden = new SCMOrdenCompra(0, 1, "", "", DateTime.Now, 0, 0, 1, 0, Detalles(1));
            // An order's empty client and address become "No Disponible".
            Assert.AreEqual("No Disponible", orden.Cliente);
            Assert.AreEqual("No Disponible", orden.Direccion);
        }

        [Test]
        public void BanderasSoloAceptanSusValores()
        {
            // The 0/1 flags refuse 2, and the order's last numeric argument also refuses -1.
            Mensaje(() => new SCMProducto(0, 1, "Arroz", "", 0, 0, "", 2));
            Mensaje(() => new SCMOrdenCompra(0, 1, "", "", DateTime.Now, 2, 0, 1, 0, Detalles(1)));
            Mensaje(() => new SCMOrdenCompra(0, 1, "", "", DateTime.Now, 0, 0, 2, 0, Detalles(1)));
            Mensaje(() => new SCMOrdenCompra(0, 1, "", "", DateTime.Now, 0, 0, 1, -1, Detalles(1)));
            Mensaje(() => new POSFactura(0, -1, "", "Cliente", "", DateTime.Now, 0, 0, 1, 0, 2, "Eleven", "", "", Detalles(1)));
            // An invoice without a company name is refused.
            Mensaje(() => new POSFactura(0, -1, "", "Cliente", "", DateTime.Now, 0, 0, 1, 0, 0, "", "", "", Detalles(1)));
        }

        [Test]
        public void OrdenYFacturaSinLineasSeRechazan()
        {
            // An empty detail table is refused, with exactly this text for orders.
            Assert.AreEqual("Los detalles de la órden de compra no pueden ir vacíos.",
                Mensaje(() => new SCMOrdenCompra(0, 1, "", "", DateTime.Now, 0, 0, 1, 0, Detalles(0))));
            Mensaje(() => new POSFactura(0, -1, "", "Cliente", "", DateTime.Now, 0, 0, 1, 0, 0, "Eleven", "", "", Detalles(0)));
        }
    }
}
