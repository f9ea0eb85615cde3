// Stands in for the method message handler while the method support it needs is missing (the
// methods issue): no request is a method request, so the online handler answers method requests as
// requests it can't process. Replace it with MethodMessageHandler.cs when the methods come.
using System;
using System.Globalization;
using Fdt.Dtm;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods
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
