/*
 * Reports one fixed port with literal id, label, name and type strings, one physical layer and one
 * data-link layer, each with an empty GUID. The result is set synchronously on the operation that
 * was passed in.
 */
using System;
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm;
using Fdt.Dtm.Network;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.MC0310.Dtm.Ports
{
	public class PortsProvider : PortsBase
	{
		private readonly DeviceModelBase _deviceModel;

		public PortsProvider(DeviceModelBase deviceModel)
			: base(deviceModel.DtmComponent.DtmOperation, DtmOperationExecutionType.Synchronous)
		{
			_deviceModel = deviceModel;
		}

		public override void GetPortInfo(ManualDtmOperation<PortInfo> operation)
		{
			// A null operation throws before any port is built, because the result would have
			// nowhere to go.
			if (operation == null)
				throw new ArgumentNullException("operation");

			// No physical interfaces are supported.
			var singlePort = new Port("port_id", "port_label", "port_name", "port_type", false, 0, new FdtList<PhysicalLayer>(new PhysicalLayer(Guid.Empty, "physicalLayer_name")), new FdtList<DataLinkLayer>(new DataLinkLayer(Guid.Empty, "dataLinkLayer_name")));
			var portinfo = new PortInfo(new FdtList<Port>(singlePort));

			operation.SetResult(portinfo);
		}
	}
}
