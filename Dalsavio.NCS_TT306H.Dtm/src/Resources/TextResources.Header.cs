namespace Dalsavio.NCS_TT306H.Dtm.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The resource manager behind the TextResources parts: the TextResources.resx embedded in this
    /// assembly. resourceCulture overrides the current UI culture when set.
    /// </summary>
    internal partial class TextResources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dalsavio.NCS_TT306H.Dtm.Resources.TextResources", typeof(TextResources).Assembly);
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
