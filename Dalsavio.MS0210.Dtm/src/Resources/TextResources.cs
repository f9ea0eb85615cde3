namespace Dalsavio.MS0210.Dtm.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The DTM's texts: the TextResources.resx embedded in this assembly, looked up by the keys of
    /// the T tokens. resourceCulture overrides the current UI culture when set.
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
                    resourceMan = new ResourceManager("Dalsavio.MS0210.Dtm.Resources.TextResources", typeof(TextResources).Assembly);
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
