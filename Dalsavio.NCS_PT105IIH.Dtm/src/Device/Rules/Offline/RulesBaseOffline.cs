/*
 * Base for offline rule classes: it keeps the offline dataset given at construction for
 * subclasses, and its static C and T helpers pass their string to the ResourceTokenUtil method of
 * the same name.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Rules.Offline
{
    internal class RulesBaseOffline
    {
        protected readonly OfflineDataset _offlineDataset;

        public RulesBaseOffline(OfflineDataset offlineDataset)
        {
            _offlineDataset = offlineDataset;
        }

        protected static SydaRio.DtmManager.Globalization.ResourceToken C(string constant)
        {
            return Dalsavio.NCS_PT105IIH.Dtm.Device.Others.ResourceTokenUtil.C(constant);
        }

        protected static SydaRio.DtmManager.Globalization.ResourceToken T(string token)
        {
            return Dalsavio.NCS_PT105IIH.Dtm.Device.Others.ResourceTokenUtil.T(token);
        }

        /// <summary>
        /// Empty here, so it does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void SetupReferenceRules() { }
    }
}
