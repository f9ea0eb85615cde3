using System.Windows;

// The default styles of the framework's controls (FilteredTextBox, ParameterComboBoxControl) are in
// Themes/Generic.xaml of this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
