/*
 * Gives derived offline dataset classes one OfflineDataset reference, set by the protected
 * constructor, plus static shorthands that forward to ResourceTokenUtil to build resource tokens.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.MC0310.Dtm.Device.Others;

namespace Dalsavio.MC0310.Dtm.Device.Dataset.Offline;

/// <summary>
/// 离线数据集基类，提供通用方法
/// 字段保存在 Dataset 类中
/// </summary>
internal class OfflineDatasetBase
{
    /// <summary>
    /// Readonly, so derived classes can use the dataset but cannot point this field at another one
    /// after construction.
    /// </summary>
    protected readonly OfflineDataset _offlineDataset;

    protected OfflineDatasetBase(OfflineDataset offlineDataset)
    {
        _offlineDataset = offlineDataset;
    }
    
    #region ResourceToken 辅助方法

    /// <summary>
    /// 创建常量型ResourceToken
    /// </summary>
    protected static ResourceToken C(string constant) => ResourceTokenUtil.C(constant);

    /// <summary>
    /// 根据Token键创建ResourceToken
    /// </summary>
    protected static ResourceToken T(string token) => ResourceTokenUtil.T(token);

    #endregion
}
