/*
 * Wraps strings as ResourceToken values: C passes the constant alone, while T passes an empty
 * first argument followed by the token.
 */
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.MC0310.Dtm.Device.Others
{
    public static class ResourceTokenUtil

    {
        public static ResourceToken C(string constant)
        {
            return new ResourceToken(constant);
        }
        public static ResourceToken T(string token)
        {
            return new ResourceToken("", token);
        }
    }
}
