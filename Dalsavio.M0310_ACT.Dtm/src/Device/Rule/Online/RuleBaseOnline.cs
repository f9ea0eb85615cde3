namespace Dalsavio.M0310_ACT.Dtm.Device.Rule.Online
{
    /// <summary>
    /// Base for online rules; each subclass binds its rules to the shared dataset.
    /// </summary>
    internal class RuleBaseOnline
    {
        protected readonly OnlineDataset _onlineDataset;

        public RuleBaseOnline(OnlineDataset onlineDataset)
        {
            _onlineDataset = onlineDataset;
        }

        /// <summary>
        /// Empty by default; subclasses override to register their reference rules.
        /// </summary>
        public virtual void SetupReferenceRule()
        {
        }
    }
}
