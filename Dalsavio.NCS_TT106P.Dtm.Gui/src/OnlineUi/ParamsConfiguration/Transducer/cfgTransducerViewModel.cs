/*
 * Provides the transducer configuration page with no controls: CreateControlData adds nothing,
 * initialisation refreshes the summary state, and each load runs the base handling before a
 * DataSource.DEVICE refresh.
 */
using System.Windows;
using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Datatypes;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT106P.Dtm.Shared;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration.Transducer
{
    class cfgTransducerViewModel : PageViewModel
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
