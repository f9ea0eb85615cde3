// Stands in for BusMappingModel.cs while that file waits for the HART bus mapping and the method
// support it needs (the online and methods issues): the DTM registers a HART bus mapping without
// commands. Delete this file when BusMappingModel.cs comes into the build.
using SydaRio.DtmManager.Communication.BusMapping;

namespace Dalsavio.NCS_TT306H.Dtm.Communication
{
    class BusMappingModel : BusMappingModelBase
    {
    }
}
