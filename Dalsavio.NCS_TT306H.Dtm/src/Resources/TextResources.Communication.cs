namespace Dalsavio.NCS_TT306H.Dtm.Resources
{
    /// <summary>
    /// The texts the HART command executor gives parameters whose response failed. No part of the
    /// DTM holds their text, so each shows its key until the resources hold one.
    /// </summary>
    internal partial class TextResources
    {
        internal static string CommunicationError
        {
            get { return ResourceManager.GetString("CommunicationError", resourceCulture) ?? "CommunicationError"; }
        }

        internal static string CommandError
        {
            get { return ResourceManager.GetString("CommandError", resourceCulture) ?? "CommandError"; }
        }

        internal static string CommError_InvalidResponse
        {
            get { return ResourceManager.GetString("CommError_InvalidResponse", resourceCulture) ?? "CommError_InvalidResponse"; }
        }

        internal static string FailedToExtractParameterValueFromResponse
        {
            get { return ResourceManager.GetString("FailedToExtractParameterValueFromResponse", resourceCulture) ?? "FailedToExtractParameterValueFromResponse"; }
        }
    }
}
