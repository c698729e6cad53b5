/*
 * Exposes six bitmaps to Eleven.GUI code. Each static property only forwards the get to the
 * ElevenGUI.Properties.Resources member for the same image; no state is held here.
 */
namespace Eleven.GUI.Properties
{
    using System.Drawing;

    /// <summary>
    /// Imágenes de las ventanas de Eleven.GUI; son las mismas de ElevenGUI.Properties.Resources.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap cross
        {
            get { return ElevenGUI.Properties.Resources.cross; }
        }

        internal static Bitmap cross_octagon
        {
            // The property keeps an underscore but the forwarded member, crossoctagon, has none,
            // so renaming either side breaks this getter at compile time.
            get { return ElevenGUI.Properties.Resources.crossoctagon; }
        }

        internal static Bitmap disk
        {
            get { return ElevenGUI.Properties.Resources.disk; }
        }

        internal static Bitmap document
        {
            get { return ElevenGUI.Properties.Resources.document; }
        }

        internal static Bitmap minus
        {
            get { return ElevenGUI.Properties.Resources.minus; }
        }

        internal static Bitmap plus
        {
            get { return ElevenGUI.Properties.Resources.plus; }
        }
    }
}
