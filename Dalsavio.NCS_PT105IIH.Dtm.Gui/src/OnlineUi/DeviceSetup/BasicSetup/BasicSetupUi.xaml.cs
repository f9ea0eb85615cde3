/*
 * Code-behind for a WPF view; its constructor just loads the view's XAML markup.
 */
using System.Windows;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup
{
    /// <summary>
    /// BasicSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class BasicSetupUi
    {
        public BasicSetupUi()
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}
