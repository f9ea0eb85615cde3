/*
 * Backs a page that registers no controls of its own. It still refreshes its page summary state on
 * initialization and issues a device refresh when the page control loads, with an empty
 * ControlData to read.
 */
using System.Windows;
using Fdt;
using Fdt.Dtm;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;


namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    internal class OutputConditionViewModel : PageViewModel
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
            RefreshControlData(DataSource.Device);
        }
    }
} 
