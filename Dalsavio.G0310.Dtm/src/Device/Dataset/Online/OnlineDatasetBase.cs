/*
 * Base for online dataset classes that holds the OnlineDataset handed to its constructor,
 * read-only, for derived classes to use.
 */
using Dalsavio.G0310.Dtm.Device.Others;
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.G0310.Dtm.Device.Dataset.Online
{
    internal class OnlineDatasetBase
    {
        protected readonly OnlineDataset _onlineDataset;

        protected OnlineDatasetBase(OnlineDataset onlineDataset)
        {
            _onlineDataset = onlineDataset;
        }

        /// <summary>
        /// C and T pass their string unchanged to the ResourceTokenUtil method of the same name.
        /// </summary>
        protected static ResourceToken C(string constant) =>
            ResourceTokenUtil.C(constant);

        protected static ResourceToken T(string token) =>
            ResourceTokenUtil.T(token);
    }
}
