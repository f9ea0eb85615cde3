/*
 * Base for offline parameter groups: subclasses pass the shared OfflineDataset to the constructor
 * and build resource tokens through C and T.
 */
using SydaRio.DtmManager.Globalization;

using Dalsavio.NCS_PT105IIH.Dtm.Device.Others;


namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Dataset.Offline
{
	/// <summary>
	/// 离线参数集合的基类
	/// </summary>
	internal class OfflineDatasetBase
	{
		#region 字段

		/// <summary>
		/// Set once in the constructor and read-only afterwards, so every subclass keeps the
		/// dataset it was created with.
		/// </summary>
		protected readonly OfflineDataset _offlineDataset;

		#endregion


		protected OfflineDatasetBase(OfflineDataset offlineDataset)
		{
			_offlineDataset = offlineDataset;
		}


		/// <summary>
		/// C and T are static and only pass their string on to the ResourceTokenUtil method of the
		/// same name.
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
