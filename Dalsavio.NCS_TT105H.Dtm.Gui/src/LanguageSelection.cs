/*
 * Wraps a CultureInfo together with a display label taken from its NativeName; both are set once
 * at construction.
 */
using System.Globalization;

namespace Dalsavio.NCS_TT105H.Dtm.Gui
{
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
