// Stands in for the HART bus mapping of the transmitter while the framework's HART bus mapping
// (the online issue) is missing: the DTM registers a HART bus mapping without commands. Replace it
// with BusMappingModel.cs when HartBusMappingModel comes into the framework.
using SydaRio.DtmManager.Communication.BusMapping;

namespace Dalsavio.MS0210.Dtm.Communication
{
    internal class BusMappingModel : BusMappingModelBase
    {
    }
}
