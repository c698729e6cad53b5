namespace ElevenGUI.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Imágenes de los botones y del menú, leídas de Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("ElevenGUI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap applicationsidebarlist
        {
            get { return (Bitmap)ResourceManager.GetObject("applicationsidebarlist"); }
        }

        internal static Bitmap binocular
        {
            get { return (Bitmap)ResourceManager.GetObject("binocular"); }
        }

        internal static Bitmap block
        {
            get { return (Bitmap)ResourceManager.GetObject("block"); }
        }

        internal static Bitmap calendarmonth
        {
            get { return (Bitmap)ResourceManager.GetObject("calendarmonth"); }
        }

        internal static Bitmap chart
        {
            get { return (Bitmap)ResourceManager.GetObject("chart"); }
        }

        internal static Bitmap cross
        {
            get { return (Bitmap)ResourceManager.GetObject("cross"); }
        }

        internal static Bitmap crossbutton
        {
            get { return (Bitmap)ResourceManager.GetObject("crossbutton"); }
        }

        internal static Bitmap crossoctagon
        {
            get { return (Bitmap)ResourceManager.GetObject("crossoctagon"); }
        }

        internal static Bitmap disk
        {
            get { return (Bitmap)ResourceManager.GetObject("disk"); }
        }

        internal static Bitmap document
        {
            get { return (Bitmap)ResourceManager.GetObject("document"); }
        }

        internal static Bitmap gear
        {
            get { return (Bitmap)ResourceManager.GetObject("gear"); }
        }

        internal static Bitmap jar
        {
            get { return (Bitmap)ResourceManager.GetObject("jar"); }
        }

        internal static Bitmap map
        {
            get { return (Bitmap)ResourceManager.GetObject("map"); }
        }

        internal static Bitmap minus
        {
            get { return (Bitmap)ResourceManager.GetObject("minus"); }
        }

        internal static Bitmap moneycoin
        {
            get { return (Bitmap)ResourceManager.GetObject("moneycoin"); }
        }

        internal static Bitmap plus
        {
            get { return (Bitmap)ResourceManager.GetObject("plus"); }
        }

        internal static Bitmap PuntosGray
        {
            get { return (Bitmap)ResourceManager.GetObject("PuntosGray"); }
        }

        internal static Bitmap question
        {
            get { return (Bitmap)ResourceManager.GetObject("question"); }
        }

        internal static Bitmap slash
        {
            get { return (Bitmap)ResourceManager.GetObject("slash"); }
        }

        internal static Bitmap table
        {
            get { return (Bitmap)ResourceManager.GetObject("table"); }
        }

        internal static Bitmap tagslabel
        {
            get { return (Bitmap)ResourceManager.GetObject("tagslabel"); }
        }

        internal static Bitmap user
        {
            get { return (Bitmap)ResourceManager.GetObject("user"); }
        }

        internal static Bitmap userbusinessboss
        {
            get { return (Bitmap)ResourceManager.GetObject("userbusinessboss"); }
        }
    }
}
