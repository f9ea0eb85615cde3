using SydaRio.DtmManager.Globalization;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Others
{
    /// <summary>
    /// Resource token helper for code convenient.
    /// </summary>
    public static class ResourceTokenUtil
    {
        /// <summary>
        /// Create a <see cref="ResourceToken"/> with constant.
        /// </summary>
        /// <param name="constant">Constant.</param>
        /// <returns>Resource token.</returns>
        public static ResourceToken C(string constant)
        {
            // Single-argument constructor for a fixed constant text.
            return new ResourceToken(constant);
        }

        /// <summary>
        /// Create a <see cref="ResourceToken"/> with specified token.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Resource token.</returns>
        public static ResourceToken T(string token)
        {
            // Token with an empty first argument, the same form the methods build by hand with "".
            return new ResourceToken(string.Empty, token);
        }
    }
}
