/*
 * Base class for the offline rule classes: it holds the OfflineDataset passed in at construction
 * for subclasses, and SetupReferenceRule does nothing unless a subclass overrides it.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MS0210.Dtm.Device.Rule.Offline
{
    class RuleBaseOffline
    {
        protected readonly OfflineDataset _offlineDataset;

        public RuleBaseOffline(OfflineDataset offlineDataset)
        {
            _offlineDataset = offlineDataset;
        }

        public virtual void SetupReferenceRule()
        {
        }
    }
}
