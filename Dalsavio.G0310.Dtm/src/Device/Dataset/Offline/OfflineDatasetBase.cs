/*
 * Gives derived offline dataset classes a shared OfflineDataset reference, fixed at construction,
 * plus static shortcuts that forward strings to ResourceTokenUtil's same-named methods.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.G0310.Dtm.Device.Others;

namespace Dalsavio.G0310.Dtm.Device.Dataset.Offline
{
    internal class OfflineDatasetBase
    {
        protected readonly OfflineDataset _offlineDataset;

        /// <summary>
        /// Only subclasses can call this, and it stores the reference exactly as given, including
        /// null.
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
