using SydaRio.DtmManager.Globalization;

using Dalsavio.NCS_PT105IIH.Dtm.Device.Others;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Dataset.Online
{
    /// <summary>
    /// Online dataset base.
    /// </summary>
    internal class OnlineDatasetBase
    {
        /// <summary>
        /// Gives derived online dataset helpers shared access to the dataset and short token
        /// factories.
        /// </summary>
        protected readonly OnlineDataset _onlineDataset;

        protected OnlineDatasetBase(OnlineDataset onlineDataset)
        {
            _onlineDataset = onlineDataset;
        }

        /// <summary>
        /// Create a <see cref="ResourceToken"/> with constant.
        /// </summary>
        /// <param name="constant">Constant.</param>
        /// <returns>Resource token.</returns>
        protected static ResourceToken C(string constant)
        {
            // Forwards to ResourceTokenUtil so derived classes can write C(...) and T(...)
            // directly.
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Create a <see cref="ResourceToken"/> with specified token.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Resource token.</returns>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

    }
}
