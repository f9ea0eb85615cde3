namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    /// <summary>
    /// Interaction logic for OutputConditionUi.xaml
    /// </summary>
    public partial class OutputConditionUi
    {
        public OutputConditionUi()
        {
            // Links to OutputConditionUi.xaml through x:Class, so both namespaces must stay
            // identical.
            InitializeComponent();
        }
    }
}
