// Stand-in for the FDT frame application: opening a user interface function of the DTM and sending
// it, through the DTM's user-interface connector, the messages that the DTM's GUI view models send.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.Functions;
using Fdt.Dtm.Ui;
using DataSource = SydaRio.DtmManager.ParameterExposure.DataSource;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;

namespace Frame
{
    public partial class FrameShell
    {
        private DtmUiMessageChannel _uiChannel;

        private void RegisterUiCommands()
        {
            Register("open", "<function id>", "open a user interface function of the DTM", args => OpenUiFunction(int.Parse(args[0], CultureInfo.InvariantCulture)));
            Register("send", "<message> ...", "send the open function a message: init [culture] | register <page> [transaction] | unregister <page> | read <page> <offline|cache|device> <parameter id>... | write <page> <parameter id> <value> | apply | undo", Send);
            Register("close", "", "close the user interface function", args => CloseUiFunction());
        }

        private void OpenUiFunction(int functionId)
        {
            CloseUiFunction();
            FunctionItem item = Dtm.GetFunctionInfo().FunctionItems.FirstOrDefault(f => f.FunctionId == functionId);
            if (item == null || !item.Enabled)
            {
                Output.WriteLine("Function {0} is {1}.", functionId, item == null ? "not a function of the DTM" : "disabled");
                return;
            }
            _uiChannel = new DtmUiMessageChannel(Dtm.UiMessaging, functionId);
            _uiChannel.EventsReceived += (sender, e) =>
            {
                foreach (DtmEventMessage message in e.EventMessages)
                {
                    Output.WriteLine("  event: {0}", Describe(message));
                }
            };
            Output.WriteLine("Opened function {0}: {1}.", functionId, item.Label);
        }

        private void CloseUiFunction()
        {
            if (_uiChannel != null)
            {
                _uiChannel.Dispose();
                Output.WriteLine("Closed function {0}.", _uiChannel.FunctionId);
                _uiChannel = null;
            }
        }

        private void Send(string[] args)
        {
            if (_uiChannel == null)
            {
                throw new InvalidOperationException("No user interface function is open ('open').");
            }
            DtmRequestMessage request = CreateRequest(args);
            FdtList<DtmResponseMessage> responses = _uiChannel.SendRequests(new FdtList<DtmRequestMessage>(request));
            foreach (DtmResponseMessage response in responses)
            {
                Output.WriteLine(Describe(response));
            }
        }

        private static DtmRequestMessage CreateRequest(string[] args)
        {
            Guid invokeId = Guid.NewGuid();
            switch (args[0])
            {
                case "init":
                    return new InitializeDtmUiRequest(invokeId, args.Length > 1 ? args[1] : null);
                case "register":
                    return new RegisterPageRequest(invokeId, args[1], args.Length > 2 && args[2] == "transaction");
                case "unregister":
                    return new UnregisterPageRequest(invokeId, args[1]);
                case "read":
                    return new GetControlDataRequest(invokeId, args[1], (DataSource)Enum.Parse(typeof(DataSource), args[2], true),
                        args.Skip(3).Select(id => new ParameterLookingInfo(id)).ToList());
                case "write":
                    var value = new ParameterUiInfo();
                    value.SerializedValue.Serialize(args[3]);
                    return new SetControlDataRequest(invokeId, args[1], new ParameterLookingInfo(args[2]), value);
                case "apply":
                    return new ApplyChangesRequest(invokeId);
                case "undo":
                    return new UndoChangesRequest(invokeId);
                default:
                    throw new ArgumentException("Unknown message '" + args[0] + "'.");
            }
        }

        private static string Describe(object message)
        {
            var error = message as ErrorResponse;
            if (error != null)
            {
                return "Error: " + error.ErrorDescription;
            }
            var initialize = message as InitializeDtmUiResponse;
            if (initialize != null)
            {
                return string.Format("InitializeDtmUiResponse: line 1 \"{0}\", line 2 \"{1}\", {2}{3}", initialize.DtmSpecificLine1,
                    initialize.DtmSpecificLine2, initialize.OperationMode, initialize.IsDtmOnline ? ", online" : string.Empty);
            }
            var controlData = message as GetControlDataResponse;
            if (controlData != null)
            {
                var lines = controlData.ParameterUiInfos.Values.Select(i => string.Format("  {0}: {1} = {2}{3}{4}{5}{6}", i.ParameterId, i.Label,
                    i.ValueText, string.IsNullOrEmpty(i.Unit) ? string.Empty : " " + i.Unit, i.Enabled == false ? " (disabled)" : string.Empty,
                    i.IsValid ? string.Empty : " (invalid: " + i.ValidationMessage + ")",
                    i.EnumerationEntries == null ? string.Empty : " [" + string.Join(", ", i.EnumerationEntries.Select(e => e.Value + "=" + e.Text)) + "]"));
                var errors = (controlData.Errors ?? new Dictionary<string, string>()).Select(e => "  " + e.Key + ": " + e.Value);
                return "GetControlDataResponse" + Environment.NewLine + string.Join(Environment.NewLine, lines.Concat(errors));
            }
            var setControl = message as SetControlDataResponse;
            if (setControl != null)
            {
                return "SetControlDataResponse: " + setControl.ParameterLooking.ParameterId;
            }
            var apply = message as ApplyChangesResponse;
            if (apply != null)
            {
                return "ApplyChangesResponse: " + string.Join(", ", apply.AppliedParameterIds);
            }
            var refresh = message as RefreshControlDataEvent;
            if (refresh != null)
            {
                return "RefreshControlDataEvent: " + string.Join(", ", refresh.ParameterIds) + " on " + string.Join(", ", refresh.PageIds);
            }
            return message.GetType().Name;
        }
    }
}
