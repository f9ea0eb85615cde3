/*
 * A WPF user control with no code of its own; the constructor just loads the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput
{
    /// <summary>
    /// Interaction logic for HartOutputUi.xaml
    /// </summary>
    public partial class HartOutputUi : UserControl
    {
        public HartOutputUi()
        {            
            // Creates the elements declared in the XAML and assigns any named fields.
            InitializeComponent();
        }
    }
}
