/*
 * Describes this device's block layout to the PROFIBUS bus-mapping framework and supplies the job
 * that uses it. SetupBusMapping fills the inherited IndexMappings with four block mappings.
 * CreateBusMappingJob hands that same IndexMappings to the job, so the setup must run before a job
 * relies on the mappings.
 */
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.Communication.Profibus;
using Dalsavio.NCS_TT106P.Dtm.Communication.BlockMapping.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Communication.BlockMapping.PhysicalBlock;
using Dalsavio.NCS_TT106P.Dtm.Communication.BlockMapping.TransducerBlock;

namespace Dalsavio.NCS_TT106P.Dtm.Communication
{
    internal class BusMappingModel : ProfibusBusMappingModel
    {
        #region Implementation of BusMappingModelBase

        public override void SetupBusMapping()
        {
            var physBlock = new PhysBlockMapping(IndexMappings, 0,
                16);
            physBlock.SetBusMapping(1);

            // The two AI function-block mappings differ only in their first and last constructor
            // arguments, and both pass 2 to SetBusMapping.
            var firstAiFBBlockMapping = new AiFuncBlockMapping(IndexMappings, 1,
                16, 1);
            firstAiFBBlockMapping.SetBusMapping(2);

            var secondAiFBBlockMapping = new AiFuncBlockMapping(IndexMappings, 2,
                16, 2);
            secondAiFBBlockMapping.SetBusMapping(2);

            var tbBlock = new TransBlockMapping(IndexMappings,
                3,
                16);
            tbBlock.SetBusMapping(3);
        }

        public override BusMappingJobBase CreateBusMappingJob(BusMappingJobBasicInitData basicInitData)
        {
            return new ProfibusBusMappingJobEx(basicInitData, IndexMappings);
        }

        #endregion
    }
}
