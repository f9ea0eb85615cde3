using System.Windows;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi
{
    /// <summary>
    /// The burst configuration window that the online parameter screen holds (OnlineParameterUi).
    /// </summary>
    public partial class BurstConfigWindow : Window
    {
        public BurstConfigWindow()
        {
            InitializeComponent();
        }
    }
}
