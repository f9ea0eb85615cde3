using SydaRio.DtmManager.Parameter.Rules;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Rule.Online
{
    /// <summary>
    /// online级别的规则类的基类
    /// </summary>
    internal class RuleBaseOnline
    {
        /// <summary>
        /// 构造函数，传递Onlinedataset给规则类以添加规则
        /// </summary>
        /// <param name="onlineDataset">在线模式下对应规则的参数</param>
        public RuleBaseOnline(OnlineDataset onlineDataset)
        {
            // Subclasses register their rules on this dataset in SetupReferenceRule, so it must be
            // set before that call.
            _onlineDataset = onlineDataset;
        }

        /// <summary>
        /// onlinedataset对象
        /// </summary>
        protected readonly OnlineDataset _onlineDataset;

        /// <summary>
        /// 依赖模式下添加对应的规则
        /// </summary>
        public virtual void SetupReferenceRule()
        {
        }
    }
}
