/*
 * Abstract base holding the PROFIBUS slot/index layout for a device; derived models fill
 * IndexMappings, and every created job receives this same list.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.Communication.Profibus.ParameterMapping;

namespace SydaRio.DtmManager.Communication.Profibus
{
    public abstract class ProfibusBusMappingModel : BusMappingModelBase
    {
        private readonly List<ProfibusIndexMapping> _indexMappings;

        protected ProfibusBusMappingModel()
        {
            _indexMappings = new List<ProfibusIndexMapping>();
        }

        /// <summary>
        /// Passes the live list, not a copy, so later changes through IndexMappings are seen by
        /// jobs already created.
        /// </summary>
        public override BusMappingJobBase CreateBusMappingJob(BusMappingJobBasicInitData basicInitData)
        {
            return new ProfibusBusMappingJob(basicInitData, _indexMappings);
        }

        protected IList<ProfibusIndexMapping> IndexMappings
        {
            get { return _indexMappings; }
        }
    }
}
