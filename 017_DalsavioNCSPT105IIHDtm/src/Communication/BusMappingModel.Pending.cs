// Stands in for BusMappingModel.cs while that file waits for the HartCommandExecutor of the method
// support (the methods issue): the same registration order, without the executor factory. Delete
// this file when BusMappingModel.cs comes into the build.
namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    partial class BusMappingModel
    {
        public override void SetupBusMapping()
        {
            UniversalCommand();

            CommonPriatceCommand();

            SpecialCommand();
        }
    }
}
