namespace Dalsavio.G0310.Dtm.Shared
{
    /// <summary>
    /// Fixed texts that the GUI's XAML shows; no part holds their wording, so each shows its key.
    /// </summary>
    public static class UiContent
    {
        public static string Form_Variable { get { return "Form_Variable"; } }
    }
}
