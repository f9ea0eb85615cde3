namespace Dalsavio.NCS_PT105IIH.Dtm.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The DTM's UI texts: the TextResources.resx embedded in this assembly, read by the resource
    /// translator that DeviceModel registers. resourceCulture overrides the current UI culture when
    /// set.
    /// </summary>
    internal class TextResources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dalsavio.NCS_PT105IIH.Dtm.Resources.TextResources", typeof(TextResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}
