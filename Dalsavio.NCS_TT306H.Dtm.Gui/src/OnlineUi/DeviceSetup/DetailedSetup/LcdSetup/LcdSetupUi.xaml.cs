/*
 * Code-behind for the LCD setup control, which imports the namespaces holding the UI3Ui and UI4Ui
 * panels; constructing it only builds its XAML layout.
 */
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4;
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    /// <summary>
    /// LcdSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class LcdSetupUi : UserControl
    {
        public LcdSetupUi()
        {
            // The element tree and named fields from the markup exist only after this call
            // returns.
            InitializeComponent();
        }
    }
}
