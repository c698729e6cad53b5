using System;
using System.Windows.Forms;

namespace ElevenGlobal
{
    /// <summary>
    /// Valores que se comparten entre ventanas y capas mientras corre el programa
    /// </summary>
    public static class Cache
    {
        /// <summary>
        /// Mensaje del último error de base de datos, escrito por la capa de datos
        /// </summary>
        public static string ErrorActual;

        /// <summary>
        /// Fila del producto elegido en GLOBuscador, null si no se eligió ninguno
        /// </summary>
        public static DataGridViewRow producto;

        /// <summary>
        /// Fila del cliente elegido en GLOBuscador, null si no se eligió ninguno
        /// </summary>
        public static DataGridViewRow cliente;
    }
}
