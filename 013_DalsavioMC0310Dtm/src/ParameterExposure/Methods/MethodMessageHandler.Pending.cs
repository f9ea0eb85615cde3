// Stands in for MethodMessageHandler (Methods.cs) while that file waits for the method support it needs (the
// methods issue): no request is a method request, so the online handler answers method requests
// as requests it can't process. Delete this file when Methods.cs comes into the build.
using System;
using System.Globalization;
using Fdt.Dtm;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    internal class MethodMessageHandler : IDisposable
    {
        public MethodMessageHandler(DeviceModelBase deviceModel, CultureInfo currentUiCulture)
        {
        }

        public bool IsMethodRequestMessage(DtmRequestMessage request)
        {
            return false;
        }

        public DtmResponseMessage HandleMethodRequestMessage(DtmRequestMessage request)
        {
            throw new InvalidOperationException("No method request can be handled.");
        }

        public void Dispose()
        {
        }
    }
}
