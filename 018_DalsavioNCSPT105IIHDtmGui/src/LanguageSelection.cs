using System.Globalization;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui
{
    /// <summary>
    /// One entry of the language list of the parameter windows: a culture and the name it is shown
    /// with (the language's own name, so a user finds it whatever language is shown).
    /// </summary>
    public class LanguageSelection
    {
        public LanguageSelection(CultureInfo culture)
        {
            this.Culture = culture;
            this.Label = culture.NativeName;
        }

        public CultureInfo Culture { get; private set; }

        public string Label { get; private set; }
    }
}
