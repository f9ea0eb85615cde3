/*
 * Gives derived dataset classes a shared OnlineDataset reference and two static helpers that hand
 * constants or string resources to ResourceTokenUtil to get ResourceToken values.
 */
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.MS0210.Dtm.Device
{
    internal class OnlineDatasetBase
    {
        /// <summary>
        /// Assigned only in the constructor, so each instance keeps the same dataset.
        /// </summary>
        protected readonly OnlineDataset _onlineDataset;

        /// <summary>
        /// Protected, so instances come only through derived classes.
        /// </summary>
        protected OnlineDatasetBase(OnlineDataset onlineDataset)
        {
            _onlineDataset = onlineDataset;
        }

        // 常量转资源变量
        protected static ResourceToken C(string constant) 
            => Others.ResourceTokenUtil.C(constant);
        
        // 字符串资源转资源变量
        protected static ResourceToken T(string token) 
            => Others.ResourceTokenUtil.T(token);
    }
}
