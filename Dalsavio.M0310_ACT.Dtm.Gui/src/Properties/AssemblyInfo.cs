using System.Runtime.CompilerServices;

// The MC0310 GUI builds its page trees on this GUI's page view models, method page and texts.
[assembly: InternalsVisibleTo("Dalsavio.MC0310.Dtm.Gui")]
