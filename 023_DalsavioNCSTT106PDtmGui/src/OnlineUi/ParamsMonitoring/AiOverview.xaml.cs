using System.Windows.Controls;
using Fdt.Dtm.CommonComponent.Contract.DeviceDtm;
using SydaRio.dtmMANAGER3Library.Globalization;
using SydaRio.dtmMANAGER3Library.Gui.Services.Notifications;
using SydaRio.dtmMANAGER3Library.GuiFramework.IHostGuiFramework;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    public partial class AiOverview : UserControl
    {
        /// <summary>
        /// Only the declared layout is loaded; this constructor sets no data context or event
        /// handlers.
        /// </summary>
        public AiOverview()
        {
            InitializeComponent();
        }
    }
}
