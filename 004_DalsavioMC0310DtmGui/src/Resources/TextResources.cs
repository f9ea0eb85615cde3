using System.Globalization;
using System.Resources;

namespace Dalsavio.MC0310.Dtm.Gui.Resources
{
    /// <summary>
    /// The texts of the user interface (TextResources.resx): the names of the pages and the prompt
    /// shown when the online editor is closed while a method runs. The view models translate their
    /// GuiT keys through it (ResXResourceTranslator).
    /// </summary>
    internal class TextResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dalsavio.MC0310.Dtm.Gui.Resources.TextResources", typeof(TextResources).Assembly);
                }

                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }
    }
}
