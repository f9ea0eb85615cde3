// Stands in for BusMappingModel.cs and its parts while they wait for the HART bus mapping (the
// online issue): the DTM registers a HART bus mapping without commands. Delete this file when
// BusMappingModel.cs comes into the build.
using SydaRio.DtmManager.Communication.BusMapping;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    class BusMappingModel : BusMappingModelBase
    {
    }
}
