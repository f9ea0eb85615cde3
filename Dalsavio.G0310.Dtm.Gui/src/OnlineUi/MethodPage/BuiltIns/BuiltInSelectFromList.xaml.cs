namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.MethodPage.BuiltIns {
    /// <summary>
    /// Interaction logic for BuiltInSelectFromList.xaml
    /// </summary>
    public partial class BuiltInSelectFromList {
        /// <summary>
        /// The UserControl base type is declared by the XAML's x:Class root element.
        /// </summary>
        public BuiltInSelectFromList() {
            InitializeComponent();
        }
    }
}
