/*
 * Holds the offline dataset shared by rule classes and gives them an overridable hook, empty by
 * default, for registering reference rules.
 */
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Offline.Rules
{
    internal class ReferenceRulesBase
    {
        protected readonly OfflineDataset _offlineDataset;
        
        public ReferenceRulesBase(OfflineDataset offlineDataset)
        {
            _offlineDataset = offlineDataset;
        }

        public virtual void SetupReferenceRules()
        {
        }
    }
}
