using SydaRio.DtmManager.Globalization;

namespace Dalsavio.MS0210.Dtm.Device
{
    /// <summary>
    /// Base for the builders of the stored (offline) parameters; each shares one OfflineDataset
    /// passed in through the constructor.
    /// </summary>
    internal class OfflineDatasetBase
    {
        protected readonly OfflineDataset _offlineDataset;

        protected OfflineDatasetBase(OfflineDataset offlineDataset)
        {
            _offlineDataset = offlineDataset;
        }

        protected static ResourceToken C(string constant)
            => Others.ResourceTokenUtil.C(constant);

        protected static ResourceToken T(string token)
            => Others.ResourceTokenUtil.T(token);
    }
}
