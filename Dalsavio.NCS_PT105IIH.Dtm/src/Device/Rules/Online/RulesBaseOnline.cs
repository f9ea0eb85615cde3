/*
 * Base for the online rule classes. It keeps the OnlineDataset given at construction so subclasses
 * can register rules on it, and offers C and T as shorthands that forward to ResourceTokenUtil.
 */
using Dalsavio.NCS_PT105IIH.Dtm.Device.Others;
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Rules.Online
{
    class RulesBaseOnline
    {
        protected readonly OnlineDataset _onlineDataset;

        public RulesBaseOnline(OnlineDataset onlineDataset)
        {
            this._onlineDataset = onlineDataset;
        }

        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }
        /// <summary>
        /// 将原生多语言字符串转为DTM token
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        /// <summary>
        /// Does nothing here; subclasses override it to register their reference rules.
        /// </summary>
        public virtual void SetupReferenceRules() {

        }
    }
}
