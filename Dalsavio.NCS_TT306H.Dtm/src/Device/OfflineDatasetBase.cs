/*
 * Holds one OfflineDataset handed in at construction for subclasses to share, and passes constant
 * and token strings straight to ResourceTokenUtil's C and T to get resource tokens.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.NCS_TT306H.Dtm.Device.Other;

namespace Dalsavio.NCS_TT306H.Dtm.Device
{
    internal class OfflineDatasetBase
    {
        protected readonly OfflineDataset _offlineDataset;

        /// <summary>
        /// Keeps the given reference as is; it can't be replaced later.
        /// </summary>
        protected OfflineDatasetBase(OfflineDataset offlineDataset)
        {
            _offlineDataset = offlineDataset;
        }

        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }
    }
}
