/*
 * Base for online rule sets, holding the dataset that derived classes register their rules with.
 */
namespace Dalsavio.MS0210.Dtm.Device.Rule.Online
{
    internal class RuleBaseOnline
    {
        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        protected readonly OnlineDataset _onlineDataset;

        public RuleBaseOnline(OnlineDataset onlineDataset)
        {
            _onlineDataset = onlineDataset;
        }

        /// <summary>
        /// 设置此对象的所有规则
        /// </summary>
        public virtual void SetupReferenceRule()
        {

        }
    }
}
