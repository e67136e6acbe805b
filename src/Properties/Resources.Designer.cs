namespace SelroTro.ProfiBiznes.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Zasoby programu (Resources.resx).
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SelroTro.ProfiBiznes.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap Winietka2
        {
            get { return (Bitmap)ResourceManager.GetObject("Winietka2"); }
        }
    }
}
