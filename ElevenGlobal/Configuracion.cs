using System;
using System.Configuration;

namespace ElevenGlobal
{
    /// <summary>
    /// Configuración del programa, leída del App.config del ejecutable
    /// </summary>
    public static class Configuracion
    {
        /// <summary>
        /// Cadena de conexión a la base de datos (connectionStrings, nombre "Eleven")
        /// </summary>
        public static string connectionString = ConfigurationManager.ConnectionStrings["Eleven"].ConnectionString;

        /// <summary>
        /// Porcentaje del impuesto de venta (appSettings, clave "impuestoVenta")
        /// </summary>
        public static int impuestoVenta = int.Parse(ConfigurationManager.AppSettings["impuestoVenta"]);
    }
}
