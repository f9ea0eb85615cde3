/*
 * Adds to the partial bus mapping model a set of private identifier objects, one for each
 * variable-ID type. Field initializers create each of them once per model instance.
 */
using SydaRio.DtmManager.Communication.Hart;

using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    partial class BusMappingModel : HartBusMappingModel
    {
        // 响应ID
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        private TVID tvID = new TVID();
        private QVID qvID = new QVID();
        /// <summary>
        /// The eight device-variable fields are numbered 0 to 7, and each number has its own type
        /// rather than sharing one.
        /// </summary>
        private DeviceVariable0ID dv0ID = new DeviceVariable0ID();
        private DeviceVariable1ID dv1ID = new DeviceVariable1ID();
        private DeviceVariable2ID dv2ID = new DeviceVariable2ID();
        private DeviceVariable3ID dv3ID = new DeviceVariable3ID();
        private DeviceVariable4ID dv4ID = new DeviceVariable4ID();
        private DeviceVariable5ID dv5ID = new DeviceVariable5ID();
        private DeviceVariable6ID dv6ID = new DeviceVariable6ID();
        private DeviceVariable7ID dv7ID = new DeviceVariable7ID();
        /// <summary>
        /// A single instance covers the universal command variable IDs, taken from the namespace of
        /// the same name imported above.
        /// </summary>
        private UniversalCommandVariableID univID = new UniversalCommandVariableID();
    }
}
