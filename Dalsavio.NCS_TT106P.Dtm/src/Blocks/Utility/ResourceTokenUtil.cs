/*
 * Builds ResourceToken values: C wraps a constant string, and T passes an empty first argument
 * plus the given token.
 */
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Utility
{
    public static class ResourceTokenUtil
    {
        public static ResourceToken C(this string constant)
        {
            return new ResourceToken(constant);
        }
        
        public static ResourceToken T(string token)
        {
            return new ResourceToken("", token);
        }
    }
}
