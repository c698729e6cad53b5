using System;
namespace ElevenCore
{
    /// <summary>
    /// Shared checks used by every entity setter. Each method only reports a result; the caller
    /// decides whether to throw or substitute a default.
    /// </summary>
    public class Validador
    {
        /// <summary>
        /// Función que valida que un string no esté vacío
        /// </summary>
        /// <param name="dato">string a validar</param>
        /// <returns>true si está vacío, false si no lo está</returns>
        public Boolean validarEsVacio(String dato)
        {
            // Null and "" both count as empty, but a string of spaces does not, so " " passes as a
            // value.
            if (String.IsNullOrEmpty(dato))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Función para validar que un número entero sea positivo
        /// </summary>
        /// <param name="dato">entero a validar</param>
        /// <returns>true si es positivo, false si no lo es</returns>
        public Boolean validarNumeroPositivo(int dato)
        {
            // Zero counts as positive here, so id 0 is accepted; that lets a new record carry id 0
            // before insert.
            if (dato >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Función Para saber si un decimal es positivo
        /// </summary>
        /// <param name="dato">decimal a ser validado</param>
        /// <returns>true si es positivo, false si no lo es</returns>
        public Boolean validarDecimalPositivo(double dato)
        {
            // Same rule for doubles: 0.0 passes and any value below zero fails.
            if (dato >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
