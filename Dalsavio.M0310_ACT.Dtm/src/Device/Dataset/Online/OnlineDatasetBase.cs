/*
 * Base class that stores the OnlineDataset a subclass passes in, and gives subclasses static
 * shorthands that forward strings to ResourceTokenUtil for ResourceToken values.
 */
using Dalsavio.M0310_ACT.Dtm.Device.Others;
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.M0310_ACT.Dtm.Device.Dataset.Online {
    internal class OnlineDatasetBase {
        protected readonly OnlineDataset _onlineDataset;
        /// <summary>
        /// Only derived classes can call this; the reference is stored as given, with no null
        /// check.
        /// </summary>
        protected OnlineDatasetBase(OnlineDataset onlineDataset) {
            _onlineDataset = onlineDataset;
        }

        protected static ResourceToken C(string constant) {
            return ResourceTokenUtil.C(constant);
        }

        protected static ResourceToken T(string token) {
            return ResourceTokenUtil.T(token);
        }
    }
}
