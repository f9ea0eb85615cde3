/*
 * Base for offline rules: it keeps the offline dataset for subclasses, and its SetupReferenceRule
 * does nothing unless overridden.
 */
namespace Dalsavio.M0310_ACT.Dtm.Device.Rule.Offline
{
    internal class RuleBaseOffline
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
