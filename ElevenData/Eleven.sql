-- Eleven: base de datos (SQL Server 2005 o posterior).
-- Se ejecuta sobre la base de datos de la conexión; no crea ni cambia de base de datos.
--
-- Reglas que salen del código (ElevenData):
--  * Los INSERT de Insertar.cs no dan lista de columnas: el orden de las columnas de cada tabla
--    es el de su VALUES(...). La llave identity va primero y el INSERT la salta.
--    11EMPRESA es la excepción: su INSERT da la llave (1), así que no es identity.
--  * Las banderas (TipoCompra, IVI, Entregado, Anulada, Gravado) son int y no bit: el código
--    las lee con int.Parse.
--  * Hay vistas que se leen por posición; su lista de columnas está escrita completa y en
--    ese orden.
--  * No hay FK en 11CLIENTES.IdDistrito ni en 11FACTURA.IdCliente: el código guarda -1 ahí
--    (cliente sin distrito / cliente genérico).
--  * No hace falta ningún dato inicial: FrmFacturacion inserta la fila de 11EMPRESA si falta
--    (CONEmpresa.insertar -> Insertar.insertarDatosEmpresaNueva).

-- ===================== Regiones =====================

CREATE TABLE [11PAISES] (
    IdPais int IDENTITY(1,1) PRIMARY KEY,
    Nombre varchar(50)
)
GO

CREATE TABLE [11PROVINCIAS] (
    IdProvincia int IDENTITY(1,1) PRIMARY KEY,
    IdPais int,
    Nombre varchar(50),
    FOREIGN KEY (IdPais) REFERENCES [11PAISES](IdPais)
)
GO

CREATE TABLE [11CANTONES] (
    IdCanton int IDENTITY(1,1) PRIMARY KEY,
    IdProvincia int,
    Nombre varchar(50),
    FOREIGN KEY (IdProvincia) REFERENCES [11PROVINCIAS](IdProvincia)
)
GO

CREATE TABLE [11DISTRITOS] (
    IdDistrito int IDENTITY(1,1) PRIMARY KEY,
    IdCanton int,
    Nombre varchar(50),
    FOREIGN KEY (IdCanton) REFERENCES [11CANTONES](IdCanton)
)
GO

-- ===================== Proveedores =====================

CREATE TABLE [11PROVEEDORES] (
    IdProveedor int IDENTITY(1,1) PRIMARY KEY,
    CedJuridica varchar(15),
    Nombre varchar(50),
    NombreJuridico varchar(50),
    Direccion varchar(250),
    IdDistrito int,
    Telefono varchar(20),
    Telefono2 varchar(20),
    Fax varchar(20),
    Correo varchar(100),
    SitioWeb varchar(100),
    FOREIGN KEY (IdDistrito) REFERENCES [11DISTRITOS](IdDistrito)
)
GO

-- ===================== Productos =====================

CREATE TABLE [11PRODCAT] (
    IdCategoria int IDENTITY(1,1) PRIMARY KEY,
    Nombre varchar(50),
    Descripcion varchar(250)
)
GO

CREATE TABLE [11PRODSUBCAT] (
    IdSubcategoria int IDENTITY(1,1) PRIMARY KEY,
    IdCategoria int,
    Nombre varchar(50),
    Descripcion varchar(250),
    FOREIGN KEY (IdCategoria) REFERENCES [11PRODCAT](IdCategoria)
)
GO

-- Cantidad es la existencia; la aplicación la mantiene (lee y escribe el valor absoluto).
CREATE TABLE [11PRODUCTOS] (
    IdProducto int IDENTITY(1,1) PRIMARY KEY,
    IdSubcategoria int,
    Nombre varchar(100),
    Descripcion varchar(250),
    Cantidad int,
    IdCodigoBarras varchar(50),
    Gravado int,
    FOREIGN KEY (IdSubcategoria) REFERENCES [11PRODSUBCAT](IdSubcategoria)
)
GO

-- ===================== Órdenes de compra =====================

-- Guid: la aplicación lo usa para leer el IdOrdenCompra recién insertado.
CREATE TABLE [11ORDENCOMPRA] (
    IdOrdenCompra int IDENTITY(1,1) PRIMARY KEY,
    IdProveedor int,
    Cliente varchar(100),
    Direccion varchar(250),
    Fecha datetime,
    TipoCompra int,
    IVI int,
    Entregado int,
    Descuento real,
    Guid varchar(50) UNIQUE,
    Impuesto int,
    FOREIGN KEY (IdProveedor) REFERENCES [11PROVEEDORES](IdProveedor)
)
GO

-- Un mismo producto puede repetirse en una orden, por eso la llave es propia.
CREATE TABLE [11DTORDENCOMPRA] (
    IdDTOrdenCompra int IDENTITY(1,1) PRIMARY KEY,
    IdOrdenCompra int,
    IdProducto int,
    Cantidad int,
    PrecioUnitario real,
    FOREIGN KEY (IdOrdenCompra) REFERENCES [11ORDENCOMPRA](IdOrdenCompra),
    FOREIGN KEY (IdProducto) REFERENCES [11PRODUCTOS](IdProducto)
)
GO

-- ===================== Precios de venta y pérdidas =====================

CREATE TABLE [11PRECIOVENTAPROD] (
    IdPrecioVenta int IDENTITY(1,1) PRIMARY KEY,
    IdProducto int,
    PrecioVenta real,
    Fecha datetime,
    FOREIGN KEY (IdProducto) REFERENCES [11PRODUCTOS](IdProducto)
)
GO

CREATE TABLE [11PERDIDAS] (
    IdPerdida int IDENTITY(1,1) PRIMARY KEY,
    IdProducto int,
    Cantidad int,
    Fecha datetime,
    Motivo varchar(100),
    FOREIGN KEY (IdProducto) REFERENCES [11PRODUCTOS](IdProducto)
)
GO

-- ===================== Clientes y facturas =====================

-- IdDistrito puede ser -1 (cliente sin distrito): sin FK.
CREATE TABLE [11CLIENTES] (
    IdCliente int IDENTITY(1,1) PRIMARY KEY,
    Cedula varchar(15),
    Apellido1 varchar(50),
    Apellido2 varchar(50),
    Nombre varchar(50),
    Direccion varchar(250),
    IdDistrito int,
    Telefono varchar(20),
    Telefono2 varchar(20),
    Celular varchar(20),
    Correo varchar(100)
)
GO

-- IdCliente es -1 para el cliente genérico: sin FK. Se lee directamente con SELECT *.
CREATE TABLE [11FACTURA] (
    IdFactura int IDENTITY(1,1) PRIMARY KEY,
    IdCliente int,
    Cedula varchar(100),
    NombreCliente varchar(200),
    Direccion varchar(250),
    Fecha datetime,
    TipoCompra int,
    IVI int,
    Entregado int,
    Descuento real,
    Anulada int,
    NombreEmpr varchar(50),
    NombreJurEmpr varchar(50),
    CedJuridica varchar(15),
    Guid varchar(50) UNIQUE,
    Puntos int,
    Impuesto int
)
GO

CREATE TABLE [11DTFACTURA] (
    IdDTFactura int IDENTITY(1,1) PRIMARY KEY,
    IdFactura int,
    IdProducto int,
    Cantidad int,
    PrecioUnitario real,
    FOREIGN KEY (IdFactura) REFERENCES [11FACTURA](IdFactura),
    FOREIGN KEY (IdProducto) REFERENCES [11PRODUCTOS](IdProducto)
)
GO

-- Datos de la propia empresa: una sola fila, IdEmpresa = 1, que inserta la aplicación.
CREATE TABLE [11EMPRESA] (
    IdEmpresa int PRIMARY KEY,
    CedJuridica varchar(15),
    Nombre varchar(50),
    NombreJuridico varchar(50),
    Direccion varchar(250),
    Telefono varchar(20),
    Telefono2 varchar(20),
    Fax varchar(20),
    Correo varchar(100),
    SitioWeb varchar(100)
)
GO

-- ===================== Vistas =====================

-- Proveedores con su región (distrito, cantón, provincia, país).
-- Lectores: Consultar.ConsultarProveedores / ConsultarProveedoresXDistrito (chequeo antes de
-- borrar un distrito) / ConsultarProveedoresLike; FrmProveedores, FrmOrdenCompra(BK) por nombre.
CREATE VIEW [11VSTPROVEEDORXREGION] AS
SELECT P.IdProveedor, P.CedJuridica, P.Nombre, P.NombreJuridico, P.Direccion, P.IdDistrito,
       P.Telefono, P.Telefono2, P.Fax, P.Correo, P.SitioWeb,
       D.Nombre + ', ' + C.Nombre + ', ' + R.Nombre + ', ' + A.Nombre AS Region
FROM [11PROVEEDORES] P
LEFT JOIN [11DISTRITOS] D ON D.IdDistrito = P.IdDistrito
LEFT JOIN [11CANTONES] C ON C.IdCanton = D.IdCanton
LEFT JOIN [11PROVINCIAS] R ON R.IdProvincia = C.IdProvincia
LEFT JOIN [11PAISES] A ON A.IdPais = R.IdPais
GO

-- Última compra de cada producto: la línea de orden de compra con la Fecha de orden más
-- reciente (empate: la línea más nueva). Una fila por producto; NULL si nunca se compró.
-- Lectores: Consultar.ConsultarPrecioCostoMAX (SCMPerdida.consultarPrecioCostoMAX) por
-- IdProducto; 11VSTPRODUCTO (IdProveedor) y 11VSTPREINVENTARIO (PrecioCosto).
CREATE VIEW [11VSTINVENPRECIOCOSTO] AS
SELECT P.IdProducto, P.Nombre, D.IdOrdenCompra, O.IdProveedor, D.PrecioUnitario AS PrecioCosto
FROM [11PRODUCTOS] P
LEFT JOIN [11DTORDENCOMPRA] D ON D.IdDTOrdenCompra =
    (SELECT MAX(D2.IdDTOrdenCompra)
     FROM [11DTORDENCOMPRA] D2
     JOIN [11ORDENCOMPRA] O2 ON O2.IdOrdenCompra = D2.IdOrdenCompra
     WHERE D2.IdProducto = P.IdProducto
       AND O2.Fecha = (SELECT MAX(O3.Fecha)
                       FROM [11DTORDENCOMPRA] D3
                       JOIN [11ORDENCOMPRA] O3 ON O3.IdOrdenCompra = D3.IdOrdenCompra
                       WHERE D3.IdProducto = P.IdProducto))
LEFT JOIN [11ORDENCOMPRA] O ON O.IdOrdenCompra = D.IdOrdenCompra
GO

-- Productos con subcategoría, categoría y proveedor (el de su última compra; NULL si nunca se
-- compró), una fila por producto.
-- Posiciones usadas por el buscador (GLOBuscador -> Cache.producto): [0] IdProducto, [2] Nombre.
-- Lectores: Consultar.ConsultarProductosXProveedores / ConsultarProductosXSubcategoria (también
-- chequeo antes de borrar una subcategoría) / ConsultarProductosLike; Eleven.GUI.FrmOrdenCompra por nombre.
CREATE VIEW [11VSTPRODUCTO] AS
SELECT P.IdProducto, P.IdSubcategoria, P.Nombre, P.Descripcion, P.Cantidad, P.IdCodigoBarras,
       P.Gravado, S.Nombre AS Subcategoria, C.Nombre AS Categoria, U.IdProveedor
FROM [11PRODUCTOS] P
LEFT JOIN [11PRODSUBCAT] S ON S.IdSubcategoria = P.IdSubcategoria
LEFT JOIN [11PRODCAT] C ON C.IdCategoria = S.IdCategoria
LEFT JOIN [11VSTINVENPRECIOCOSTO] U ON U.IdProducto = P.IdProducto
GO

-- Órdenes de compra con los datos del proveedor. Se lee POR POSICIÓN (las dos
-- FrmOrdenCompra, Eliminar.eliminarOrdenCompra): [0] IdOrdenCompra, [2] Cliente,
-- [3] Direccion, [4] Fecha, [5] TipoCompra, [6] IVI, [7] Entregado, [9] nombre del proveedor,
-- [15] Descuento, [16] Impuesto. Por nombre: IdOrdenCompra, IdProveedor, Fecha.
CREATE VIEW [11VSTORDENCOMPRA] AS
SELECT O.IdOrdenCompra, O.IdProveedor, O.Cliente, O.Direccion, O.Fecha, O.TipoCompra, O.IVI,
       O.Entregado, P.CedJuridica, P.Nombre AS NombreProveedor, P.NombreJuridico,
       P.Direccion AS DireccionProveedor, P.Telefono, P.Telefono2, P.Fax,
       O.Descuento, O.Impuesto
FROM [11ORDENCOMPRA] O
JOIN [11PROVEEDORES] P ON P.IdProveedor = O.IdProveedor
GO

-- Líneas de una orden de compra con el nombre del producto. Se lee POR POSICIÓN
-- (las dos FrmOrdenCompra, Eliminar.eliminarOrdenCompra): [1] IdProducto,
-- [2] Cantidad, [3] PrecioUnitario, [4] nombre. Por nombre: IdOrdenCompra, IdProducto
-- (chequeo antes de borrar un producto).
CREATE VIEW [11VSTDTORDENCOMPRA] AS
SELECT D.IdOrdenCompra, D.IdProducto, D.Cantidad, D.PrecioUnitario, P.Nombre
FROM [11DTORDENCOMPRA] D
JOIN [11PRODUCTOS] P ON P.IdProducto = D.IdProducto
GO

-- Historial de precios de costo: una fila por línea de orden de compra, con la fecha y el
-- proveedor de la orden. Lector: Consultar.ConsultarDTOrdenCompraPrecioCosto
-- (WHERE IdProducto ... ORDER BY Fecha DESC: la primera fila es el costo más reciente).
CREATE VIEW [11VSTPRECIOCOSTO] AS
SELECT D.IdOrdenCompra, D.IdProducto, D.Cantidad, D.PrecioUnitario, P.Nombre, O.Fecha,
       O.IdProveedor, V.Nombre AS NombreProveedor
FROM [11DTORDENCOMPRA] D
JOIN [11ORDENCOMPRA] O ON O.IdOrdenCompra = D.IdOrdenCompra
JOIN [11PRODUCTOS] P ON P.IdProducto = D.IdProducto
JOIN [11PROVEEDORES] V ON V.IdProveedor = O.IdProveedor
GO

-- Historial de precios de venta de un producto (IdPrecioVenta sirve para borrar uno).
-- Lector: Consultar.ConsultarPreciosVenta (WHERE IdProducto ... ORDER BY Fecha DESC).
CREATE VIEW [11VSTPRECIOVENTA] AS
SELECT V.IdPrecioVenta, V.IdProducto, P.Nombre, V.PrecioVenta, V.Fecha
FROM [11PRECIOVENTAPROD] V
JOIN [11PRODUCTOS] P ON P.IdProducto = V.IdProducto
GO

-- Inventario: todos los productos con su existencia, su costo (última compra) y su precio de
-- venta vigente (el último registrado). Una fila por producto; no tiene columna ORDENAR.
-- Lectores: Consultar.ConsultarInventario (ordena por una columna elegida y pagina),
-- Consultar.ConsultarPrecioVentaMAX (FrmFacturacion, ElevenGUI.FrmOrdenCompra leen PrecioVenta de la primera fila).
CREATE VIEW [11VSTPREINVENTARIO] AS
SELECT P.IdProducto, P.IdCodigoBarras, P.Nombre, C.Nombre AS Categoria, S.Nombre AS Subcategoria,
       P.Cantidad, U.PrecioCosto, V.PrecioVenta
FROM [11PRODUCTOS] P
LEFT JOIN [11PRODSUBCAT] S ON S.IdSubcategoria = P.IdSubcategoria
LEFT JOIN [11PRODCAT] C ON C.IdCategoria = S.IdCategoria
LEFT JOIN [11VSTINVENPRECIOCOSTO] U ON U.IdProducto = P.IdProducto
LEFT JOIN [11PRECIOVENTAPROD] V ON V.IdPrecioVenta =
    (SELECT MAX(V2.IdPrecioVenta) FROM [11PRECIOVENTAPROD] V2 WHERE V2.IdProducto = P.IdProducto)
GO

-- Pérdidas con el nombre del producto (IdPerdida, IdProducto y Cantidad sirven para borrar una).
-- Lector: Consultar.ConsultarPerdidas (WHERE Fecha BETWEEN ... ORDER BY Fecha DESC).
CREATE VIEW [11VSTPERDIDAS] AS
SELECT L.IdPerdida, L.IdProducto, P.Nombre, L.Cantidad, L.Fecha, L.Motivo
FROM [11PERDIDAS] L
JOIN [11PRODUCTOS] P ON P.IdProducto = L.IdProducto
GO

-- Clientes con nombre completo y región (LEFT JOIN: IdDistrito puede ser -1).
-- Posiciones usadas por el buscador (GLOBuscador -> Cache.cliente, FrmFacturacion):
-- [0] IdCliente, [1] Cedula, [2] [3] [4] Nombre, Apellido1, Apellido2, [5] Direccion.
-- Lectores: Consultar.ConsultarClientes / ConsultarClientesAlfa / ConsultarClientesLike
-- (ORDER BY NombreCompleto).
CREATE VIEW [11VSTCLIENTEXREGION] AS
SELECT K.IdCliente, K.Cedula, K.Nombre, K.Apellido1, K.Apellido2, K.Direccion, K.IdDistrito,
       K.Telefono, K.Telefono2, K.Celular, K.Correo,
       K.Nombre + ' ' + K.Apellido1 + ' ' + K.Apellido2 AS NombreCompleto,
       D.Nombre + ', ' + C.Nombre + ', ' + R.Nombre + ', ' + A.Nombre AS Region
FROM [11CLIENTES] K
LEFT JOIN [11DISTRITOS] D ON D.IdDistrito = K.IdDistrito
LEFT JOIN [11CANTONES] C ON C.IdCanton = D.IdCanton
LEFT JOIN [11PROVINCIAS] R ON R.IdProvincia = C.IdProvincia
LEFT JOIN [11PAISES] A ON A.IdPais = R.IdPais
GO

-- Líneas de una factura con el nombre del producto.
-- Lectores (por nombre): FrmFacturacion (IdProducto, Nombre, Cantidad, PrecioUnitario),
-- Modificar.anularFactura / desAnularFactura (IdProducto, Cantidad).
CREATE VIEW [11VSTDTFACTURA] AS
SELECT D.IdFactura, D.IdProducto, D.Cantidad, D.PrecioUnitario, P.Nombre
FROM [11DTFACTURA] D
JOIN [11PRODUCTOS] P ON P.IdProducto = D.IdProducto
GO

-- ===================== Función =====================

-- Inventario de un mes: las columnas de 11VSTPREINVENTARIO (existencia y precios actuales) más
-- los movimientos del mes que cambiaron la existencia: Comprado (órdenes entregadas), Vendido
-- (facturas entregadas y no anuladas) y Perdido (pérdidas). Todos los productos, 0 sin movimiento.
-- Lector: Consultar.ConsultarInventarioMes (ordena por una columna elegida y pagina).
CREATE FUNCTION [11FUNPREINVENTARIOMES] (@Mes int, @Anno int)
RETURNS TABLE
AS
RETURN (
    SELECT I.IdProducto, I.IdCodigoBarras, I.Nombre, I.Categoria, I.Subcategoria, I.Cantidad,
           I.PrecioCosto, I.PrecioVenta,
           ISNULL((SELECT SUM(D.Cantidad)
                   FROM [11DTORDENCOMPRA] D
                   JOIN [11ORDENCOMPRA] O ON O.IdOrdenCompra = D.IdOrdenCompra
                   WHERE D.IdProducto = I.IdProducto AND O.Entregado = 1
                     AND MONTH(O.Fecha) = @Mes AND YEAR(O.Fecha) = @Anno), 0) AS Comprado,
           ISNULL((SELECT SUM(F.Cantidad)
                   FROM [11DTFACTURA] F
                   JOIN [11FACTURA] A ON A.IdFactura = F.IdFactura
                   WHERE F.IdProducto = I.IdProducto AND A.Entregado = 1 AND A.Anulada = 0
                     AND MONTH(A.Fecha) = @Mes AND YEAR(A.Fecha) = @Anno), 0) AS Vendido,
           ISNULL((SELECT SUM(L.Cantidad)
                   FROM [11PERDIDAS] L
                   WHERE L.IdProducto = I.IdProducto
                     AND MONTH(L.Fecha) = @Mes AND YEAR(L.Fecha) = @Anno), 0) AS Perdido
    FROM [11VSTPREINVENTARIO] I
)
GO
