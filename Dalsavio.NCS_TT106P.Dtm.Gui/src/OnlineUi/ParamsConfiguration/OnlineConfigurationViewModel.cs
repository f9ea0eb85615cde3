/*
 * Defines an online configuration page with no controls. Initialisation refreshes the summary
 * state, and each load runs the base handling and then requests data from DataSource.DEVICE.
 */
using System.Windows;
using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Datatypes;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT106P.Dtm.Shared;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration
{
    class OnlineConfigurationViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.DEVICE);
        }
    }
}
