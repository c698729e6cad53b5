/*
 * Exposes two static inventory queries that pass their arguments unchanged to the data layer's
 * Consultar class and return its DataTable as is.
 */
using System;
using System.Data;
using ElevenData;
namespace ElevenCore
{
    public class SCMInventario
    {
        public SCMInventario()
        { 
        }
        /// <summary>
        /// Función que consulta el inventario.
        /// </summary>
        /// <returns>Una tabla de DATOS</returns>
        public static DataTable consultar(int Inicio, int Final, String Ordenar, Boolean Ascendente)
        {
            return Consultar.ConsultarInventario(Inicio, Final, Ordenar, Ascendente);
        }
        /// <summary>
        /// Takes the same arguments as consultar plus Mes and Anno, which reach
        /// ConsultarInventarioMes without any range check.
        /// </summary>
        public static DataTable consultarXMes(int Mes, int Anno, int Inicio, int Final, String Ordenar, Boolean Ascendente)
        {
            return Consultar.ConsultarInventarioMes(Mes, Anno, Inicio, Final, Ordenar, Ascendente);
        }
    }
}
