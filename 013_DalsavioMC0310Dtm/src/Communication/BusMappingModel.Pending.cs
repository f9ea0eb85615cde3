// Stands in for BusMappingModel*.cs while BusMappingModel.cs's command executor (HartCommandExecutor.cs)
// waits for a framework member (framework-needs.md, MC0310 request 2): the DTM registers a HART
// bus mapping without commands. Delete this file when BusMappingModel*.cs come into the build.
using SydaRio.DtmManager.Communication.Hart;

namespace Dalsavio.MC0310.Dtm.Communication
{
    internal partial class BusMappingModel : HartBusMappingModel
    {
    }
}
