// Stands in for the method message handler while the method support it needs waits (the methods
// issue): no request is a method request, so the online handler answers method requests as
// requests it can't process. Delete this file when the method message handler comes into the build.
using System;
using System.Globalization;
using Fdt.Dtm;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods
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
