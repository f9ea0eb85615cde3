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
            Register("send", "<message> ...", "send the open function a message: init [culture] | register <page> [transaction] | unregister <page> | read <page> <offline|cache|device> <parameter id>... | write <page> <parameter id> <value> | apply | undo | <request type the DTM knows> [constructor arguments after the invoke id] [Property=value]...", Send);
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
            TerminateRunningMethod();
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
            DtmRequestMessage request = CreateRequest(args, Dtm.UiMessaging.KnownMessageTypes);
            FdtList<DtmResponseMessage> responses = _uiChannel.SendRequests(new FdtList<DtmRequestMessage>(request));
            foreach (DtmResponseMessage response in responses)
            {
                Output.WriteLine(Describe(response));
            }
        }

        private static DtmRequestMessage CreateRequest(string[] args, IList<Type> knownMessageTypes)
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
                    return CreateKnownRequest(args, knownMessageTypes);
            }
        }

        /// <summary>
        /// A request of a type the DTM knows, by its name: the constructor that takes the invoke id
        /// and then as many arguments as given (text converted to each parameter's type), and
        /// Property=value arguments set after.
        /// </summary>
        private static DtmRequestMessage CreateKnownRequest(string[] args, IList<Type> knownMessageTypes)
        {
            Type type = knownMessageTypes.FirstOrDefault(t => typeof(DtmRequestMessage).IsAssignableFrom(t) && string.Equals(t.Name, args[0], StringComparison.OrdinalIgnoreCase));
            if (type == null)
            {
                throw new ArgumentException("Unknown message '" + args[0] + "'.");
            }
            string[] values = args.Skip(1).Where(a => !a.Contains('=')).ToArray();
            System.Reflection.ConstructorInfo constructor = type.GetConstructors().FirstOrDefault(c =>
            {
                var parameters = c.GetParameters();
                return parameters.Length == values.Length + 1 && parameters[0].ParameterType == typeof(Guid);
            });
            if (constructor == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "{0} has no constructor of an invoke id and {1} argument(s).", type.Name, values.Length));
            }
            var arguments = new List<object> { Guid.NewGuid() };
            arguments.AddRange(constructor.GetParameters().Skip(1).Select((p, i) => ConvertArgument(values[i], p.ParameterType)));
            var request = (DtmRequestMessage)constructor.Invoke(arguments.ToArray());
            foreach (string assignment in args.Skip(1).Where(a => a.Contains('=')))
            {
                string name = assignment.Substring(0, assignment.IndexOf('='));
                System.Reflection.PropertyInfo property = type.GetProperty(name);
                if (property == null || !property.CanWrite)
                {
                    throw new ArgumentException(type.Name + " has no property " + name + " to set.");
                }
                property.SetValue(request, ConvertArgument(assignment.Substring(name.Length + 1), property.PropertyType));
            }
            return request;
        }

        private static object ConvertArgument(string text, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
            {
                return Enum.Parse(target, text, true);
            }
            if (target == typeof(Guid))
            {
                return Guid.Parse(text);
            }
            return Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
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
                var lines = controlData.ParameterUiInfos.Values.Select(i => string.Format("  {0}: {1} = {2}{3}{4}{7}{5}{6}", i.ParameterId, i.Label,
                    i.ValueText, string.IsNullOrEmpty(i.Unit) ? string.Empty : " " + i.Unit, i.Enabled == false ? " (disabled)" : string.Empty,
                    i.IsValid ? string.Empty : " (invalid: " + i.ValidationMessage + ")",
                    i.EnumerationEntries == null ? string.Empty : " [" + string.Join(", ", i.EnumerationEntries.Select(e => e.Value + "=" + e.Text)) + "]",
                    i.Refreshing ? " (refreshing)" : string.Empty));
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
            return DescribeProperties(message);
        }

        /// <summary>A message of a DTM's own: its type and the values of its public properties.</summary>
        private static string DescribeProperties(object message)
        {
            var values = message.GetType().GetProperties()
                .Where(p => p.GetIndexParameters().Length == 0 && p.Name != "InvokeId")
                .Select(p => p.Name + "=" + FormatProperty(p.GetValue(message)))
                .ToList();
            return values.Count == 0 ? message.GetType().Name : message.GetType().Name + ": " + string.Join(", ", values);
        }

        private static string FormatProperty(object value)
        {
            if (value is string || value == null)
            {
                return "\"" + value + "\"";
            }
            var list = value as System.Collections.IEnumerable;
            return list != null ? "[" + string.Join(", ", list.Cast<object>()) + "]" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
