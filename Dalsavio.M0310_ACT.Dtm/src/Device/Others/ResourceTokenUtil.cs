/*
 * Two shorthand factories each build a new ResourceToken from one string: C uses the one-argument
 * constructor, while T uses the two-argument constructor.
 */
using System.Runtime.CompilerServices;
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.M0310_ACT.Dtm.Device.Others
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
