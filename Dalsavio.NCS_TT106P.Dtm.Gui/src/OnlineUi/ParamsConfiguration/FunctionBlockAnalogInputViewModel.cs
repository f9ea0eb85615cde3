/*
 * Acts as the container page for one analog input block. It registers no controls and only
 * supplies a caption built from the block number, refreshing from the device on each load.
 */
using System.Windows;
using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Datatypes;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using SydaRio.DtmManager.Gui;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration
{
    class FunctionBlockAnalogInputViewModel : PageViewModel
    {
        private string _strId;
        public FunctionBlockAnalogInputViewModel(string strId)
            : base()
        {
            _strId = strId;
        }

        /// <summary>
        /// For strId "3" this gives "Function Block - Analog Input 3".
        /// </summary>
        public string showcaption { get { return "Function Block - Analog Input " + _strId; } }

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
