using System;
using System.Windows.Forms;

namespace ElevenGUI
{
    public class FrmClientes : Form
    {
    }
}
