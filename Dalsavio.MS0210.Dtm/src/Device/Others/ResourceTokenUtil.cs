/*
 * Builds ResourceToken objects: C passes one string to the constructor, and T passes an empty
 * first string followed by the token.
 */
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.MS0210.Dtm.Device.Others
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
