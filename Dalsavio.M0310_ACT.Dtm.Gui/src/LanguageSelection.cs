/*
 * Pairs a CultureInfo with its NativeName, which serves as the label and is fixed at construction.
 */
using System.Globalization;

namespace Dalsavio.M0310_ACT.Dtm.Gui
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
