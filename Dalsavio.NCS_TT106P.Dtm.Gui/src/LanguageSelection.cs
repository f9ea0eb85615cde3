using System.Globalization;

namespace Dalsavio.NCS_TT106P.Dtm.Gui;

/// <summary>
///     Typisierte Sprachauswahl des DTMs zur Laufzeit.
/// </summary>
public class LanguageSelection
{
    /// <summary>
    ///     Erstellt eine neue LanguageSelection-Instanz.
    /// </summary>
    /// <param name="culture">Die gewählte Sprache.</param>
    public LanguageSelection( CultureInfo culture )
    {
        // Reading NativeName below throws on a null culture. Both values are set only here, so a
        // selection never changes later.
        Culture = culture;

        //  Für die Anzeige wird die Sprache in ihrer Landessprache für den Benutzer geschrieben.
        Label   = culture.NativeName;
    }

    /// <summary>
    ///     Holt die gewählte Sprache.
    /// </summary>
    public CultureInfo Culture { get; private set; }

    /// <summary>
    ///     Holt die Sprachdefinition.
    /// </summary>
    public string Label { get; private set; }
}
