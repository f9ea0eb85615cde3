/*
 * Gives offline dataset subclasses the OfflineDataset passed in at construction, plus static
 * shorthands that forward strings to ResourceTokenUtil to produce ResourceToken values.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.M0310_ACT.Dtm.Device.Others;

namespace Dalsavio.M0310_ACT.Dtm.Device.Dataset.Offline
{
    internal class OfflineDatasetBase
    {
        /// <summary>
        /// Readonly, so it is assigned only in the constructor; a subclass cannot swap in another
        /// dataset later.
        /// </summary>
        protected readonly OfflineDataset _offlineDataset;

        protected OfflineDatasetBase(OfflineDataset offlineDataset)
        {
            _offlineDataset = offlineDataset;
        }

        protected static ResourceToken C(string constant) => ResourceTokenUtil.C(constant);

        protected static ResourceToken T(string token) => ResourceTokenUtil.T(token);
    }
}
