using System;
using System.Windows.Forms;

namespace ElevenGUI
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: abre la ventana principal con el menú UCMenuGEN.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmPrincipal());
        }
    }
}
