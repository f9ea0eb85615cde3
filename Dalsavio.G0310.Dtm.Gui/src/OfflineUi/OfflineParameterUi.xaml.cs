/*
 * WPF user control with no logic beyond a constructor that builds its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Exceptions;
using SydaRio.dtmMANAGER3Library;
using SydaRio.dtmMANAGER3Library.Globalization;
using SydaRio.dtmMANAGER3Library.Gui;
using Fdt.Interfaces;

namespace Dalsavio.G0310.Dtm.Gui.OfflineUi
{
    /// <summary>
    ///     OfflineParameterUi.xaml 的交互逻辑
    /// </summary>
    public partial class OfflineParameterUi : UserControl
    {
        public OfflineParameterUi()
        {
            // Loads the XAML markup and connects its named elements, so any code using those
            // elements must run after this call.
            InitializeComponent();
        }
    }
}
