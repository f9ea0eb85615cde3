/*
 * Gives derived dataset classes a shared online parameter model and static helpers that forward
 * strings to ResourceTokenUtil to obtain resource tokens.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using Dalsavio.MC0310.Dtm.Device.Others;

namespace Dalsavio.MC0310.Dtm.Device.Dataset.Online
{
    /// <summary>
    /// 在线数据集基类。
    /// 包含操作时所需的在线数据集的引用，
    /// 还提供一些公共的方法。
    /// </summary>
    public class OnlineDatasetBase
    {
        protected readonly OnlineParameterModel _onlineDataset;

        /// <summary>
        /// The constructor is protected, so only subclasses can create one, and it stores the model
        /// without a null check.
        /// </summary>
        protected OnlineDatasetBase(OnlineParameterModel onlineDataset)
        {
            _onlineDataset = onlineDataset;
        }

        /// <summary>
        /// C and T return ResourceTokenUtil's results unchanged.
        /// </summary>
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
