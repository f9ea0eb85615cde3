/*
 * Two shortcuts create ResourceToken objects: C passes its string to the one-argument constructor,
 * while T passes an empty string first and its token second.
 */
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Other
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
