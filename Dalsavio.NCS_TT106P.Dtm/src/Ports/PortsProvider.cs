/*
 * Supplies port information for the device in manual execution mode, answering each port query
 * with a newly built list of exactly one port.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Ports
{
	using System;

    using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
	using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
	using Fdt.Dtm;
	using Fdt.Dtm.Network;
    using Fdt;

    using SydaRio.DtmManager.FdtIntegration;

    class PortsProvider : PortsBase
	{
		
		private readonly DeviceModelBase _deviceModel;

		/// <summary>
		/// deviceModel is dereferenced in the base-constructor argument, so a null model throws
		/// before the constructor body runs.
		/// </summary>
		public PortsProvider(DeviceModelBase deviceModel)
			: base(deviceModel.DtmComponent.DtmOperation, DtmOperationExecutionType.Manual)
		{
			_deviceModel = deviceModel;
		}

		public override void GetPortInfo(ManualDtmOperation<PortInfo> operation)
		{
			if (operation == null)
			{
				throw new ArgumentNullException("operation");
			}

			// The port carries one physical layer and one data link layer, each wrapped in its own
			// single-element FdtList.
			Port port1 = new Port("port_id", "port_label", "port_name", "port_type", false, 0, new FdtList<PhysicalLayer>(new PhysicalLayer(Guid.Empty, "physicalLayer_name")), new FdtList<DataLinkLayer>(new DataLinkLayer(Guid.Empty, "dataLinkLayer_name")));
			
			PortInfo info = new PortInfo(new FdtList<Port>(port1));
			operation.SetResult(info);
		}
	}
}
