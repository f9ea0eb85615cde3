/*
 * Base for offline rule sets: it holds the dataset that subclasses register reference rules on
 * when SetupReferenceRule is called.
 */
namespace Dalsavio.MC0310.Dtm.Device.Rule.Offline
{
    internal class RuleBaseOffline
    {
        #region Fields

        protected readonly OfflineDataset _offlineDataset;

        #endregion

        #region Constructors
        public RuleBaseOffline(OfflineDataset offlineDataset)
        {
            _offlineDataset = offlineDataset;
        }

        #endregion

        #region Methods

        /// <summary>
        /// It registers nothing by default.
        /// </summary>
        public virtual void SetupReferenceRule()
        {
        }

        #endregion
    }
}
