/*
 * Reports the DTM's port layout as one fixed port whose physical and data-link layers each have an
 * empty GUID and a literal name. The device model's DtmOperation is handed to PortsBase with
 * single execution. GetPortInfo sets its result directly on the given operation.
 */
using System;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm;
using Fdt.Dtm.Network;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.MS0210.Dtm.Ports
{
    internal class PortsProvider : PortsBase
    {
        private readonly DeviceModelBase _deviceModel;

        public PortsProvider(DeviceModelBase deviceModel) : base(deviceModel.DtmComponent.DtmOperation,
            DtmOperationExecutionType.SingleExecution)
        {
            _deviceModel = deviceModel;
        }

        public override void GetPortInfo(ManualDtmOperation<PortInfo> operation)
        {
            if (operation == null) { throw new ArgumentNullException(nameof(operation)); }

            var physicalLayers = new PhysicalLayer(Guid.Empty, "physicalLayer_name");
            var dataLinkLayers = new DataLinkLayer(Guid.Empty, "dataLinkLayer_name");

            // The port uses literal id, label, name and type strings, false and 0u, and exactly
            // one entry in each layer list.
            var port = new Fdt.Dtm.Network.Port("port_id", "port_label", "port_name",
                "port_type", false, 0u,
                new Fdt.FdtList<PhysicalLayer>(physicalLayers), new Fdt.FdtList<DataLinkLayer>(dataLinkLayers));

            PortInfo info = new PortInfo(new Fdt.FdtList<Fdt.Dtm.Network.Port>(port));
            operation.SetResult(info);
        }
    }
}
