/*
 * Pairs a culture with its native-language name, so a language choice can be shown by its label
 * yet still carry its culture.
 */
using System.Globalization;
using System.Resources;

namespace Dalsavio.NCS_TT306H.Dtm.Gui
{
    public class LanguageSelection
    {
        public LanguageSelection(CultureInfo culture)
        {
            Culture = culture;
            Label = culture.NativeName;
        }
        public CultureInfo Culture { get; private set; }
        public string Label { get; private set; }
    }
}
