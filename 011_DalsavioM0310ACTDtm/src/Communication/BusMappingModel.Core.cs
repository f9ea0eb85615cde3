using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.Communication.Hart;

namespace Dalsavio.M0310_ACT.Dtm.Communication
{
    /// <summary>
    /// The main part of the bus mapping: the device variable ids that the command builders read,
    /// and the order in which the commands are registered.
    /// </summary>
    internal partial class BusMappingModel : HartBusMappingModel
    {
        private readonly DeviceVariableID[] DvID = new DeviceVariableID[6];

        public override void SetupBusMapping()
        {
            // Command136 and Command137 read DvID[0..5], so the ids exist before they run.
            for (int i = 0; i < 6; i++)
            {
                DvID[i] = new DeviceVariableID(i);
            }

            Command137();
            Command136();
        }
    }
}
