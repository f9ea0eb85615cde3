/*
 * Base for dataset classes: stores the OnlineDataset passed in and gives subclasses short C and T
 * helpers that forward to ResourceTokenUtil.
 */
using SydaRio.DtmManager.Globalization;
using static Dalsavio.NCS_TT105H.Dtm.Device.Others.ResourceTokenUtil;

namespace Dalsavio.NCS_TT105H.Dtm.Device
{
    class OnlineDatasetBase
    {
        protected readonly OnlineDataset _onlineDataset;

        protected OnlineDatasetBase(OnlineDataset onlineDataset)
        {
            _onlineDataset = onlineDataset;
        }

        protected static ResourceToken C(string constant)
        {
            // Fully qualified because an unqualified call here would bind to this method itself
            // and recurse.
            return Dalsavio.NCS_TT105H.Dtm.Device.Others.ResourceTokenUtil.C(constant);
        }

        protected static ResourceToken T(string token)
        {
            return Dalsavio.NCS_TT105H.Dtm.Device.Others.ResourceTokenUtil.T(token);
        }
    }
}
