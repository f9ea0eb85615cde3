/*
 * Defines a device status page model that takes no constructor arguments and registers no
 * controls, so it ties nothing to parameter ids.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class DeviceStatusDeviceStatusViewModel : PageViewModel
    {
        public DeviceStatusDeviceStatusViewModel()
        {
           
        }

        protected override void CreateControlData()
        {
        }
       
    }
  
}
