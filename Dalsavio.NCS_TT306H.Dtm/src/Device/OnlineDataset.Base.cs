/*
 * Gives derived classes one shared OnlineDataset, set by the protected constructor, plus static
 * helpers that pass a string unchanged to ResourceTokenUtil and return the ResourceToken it
 * produces.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.NCS_TT306H.Dtm.Device.Other;

// ReSharper disable InconsistentNaming

namespace Dalsavio.NCS_TT306H.Dtm.Device
{
    #region OnlineDatasetBase

    /// <summary>
    /// OnlineDatasetBase
    /// </summary>
    internal class OnlineDatasetBase
    {
        /// <summary>
        /// Readonly, so derived classes cannot replace it after construction; the constructor
        /// stores whatever it receives, without a null check.
        /// </summary>
        protected readonly OnlineDataset _onlineDataset;

        protected OnlineDatasetBase(OnlineDataset onlineDataset)
        {
            _onlineDataset = onlineDataset;
        }

        /// <summary>
        /// Static, so it needs no instance and does not use _onlineDataset.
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
    #endregion
}
