// Stand-in for the FDT frame application: running a device method from the DTM's open online user
// interface function, as the method page of a DTM's GUI does: it sends ExecuteMethodRequest, shows
// the prompts the method sends (acknowledge, display, delay, select from list, get parameter value)
// and answers each with the DTM's SendUserInputResultRequest (the user input XML: the button clicked
// and, for a list, the choice), a value with SetMethodParameterRequest, GetMethodParametersRequest
// and ApplyMethodParametersChangesRequest first; TerminateMethodExecutionRequest ends the method.
// The message types are the DTM's own, found by name among its known message types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager.DtmUiMessages;

namespace Frame
{
    public partial class FrameShell
    {
        /// <summary>How long a command waits for the method's next prompt or its end.</summary>
        private static readonly TimeSpan MethodWaitTimeout = TimeSpan.FromSeconds(30);

        /// <summary>A method that sends no start event in this time runs without start and end events.</summary>
        private static readonly TimeSpan MethodStartTimeout = TimeSpan.FromSeconds(2);

        private readonly object _methodLock = new object();
        private DtmUiMessageChannel _methodEventsChannel;
        private Guid _methodInvokeId;
        private bool _methodStarted;
        private bool _methodEnded;
        private DtmEventMessage _methodPrompt;

        private void RegisterMethodCommands()
        {
            Register("method", "<name>", "run a method of the DTM in the open online user interface function; waits for its first prompt or its end", args => RunMethod(args[0]));
            Register("input", "ok|cancel|yes|no|<choice>|<value>", "answer the method's prompt: ok/cancel (a list: the choice's index, ok = its default; a parameter: the value, then ok); waits for the next prompt or the end", AnswerMethodPrompt);
            Register("terminate", "", "terminate the running method (TerminateMethodExecutionRequest); waits for its end", args => TerminateMethod());
        }

        private void RunMethod(string methodName)
        {
            DtmUiMessageChannel channel = RequireMethodChannel();
            lock (_methodLock)
            {
                _methodInvokeId = Guid.NewGuid();
                _methodStarted = false;
                _methodEnded = false;
                _methodPrompt = null;
            }
            SendMethodRequest(channel, CreateMethodRequest("ExecuteMethodRequest", methodName));
            WaitForMethod(true);
        }

        private void AnswerMethodPrompt(string[] args)
        {
            DtmUiMessageChannel channel = RequireMethodChannel();
            DtmEventMessage prompt;
            lock (_methodLock)
            {
                prompt = _methodPrompt;
            }
            if (prompt == null)
            {
                throw new InvalidOperationException("No method prompt waits for an answer.");
            }
            string answer = args.Length == 0 ? "ok" : string.Join(" ", args);
            string promptType = prompt.GetType().Name;
            string clicked = IsButton(answer) ? answer.ToLowerInvariant() : "ok";
            string selection = null;
            if (promptType.Contains("GetParameterValue"))
            {
                string parameterId = (string)prompt.GetType().GetProperty("ParameterId").GetValue(prompt);
                if (!IsButton(answer) && !SetMethodParameter(channel, parameterId, answer))
                {
                    return;
                }
                SendMethodRequest(channel, CreateMethodRequest("ApplyMethodParametersChangesRequest", null, "ApplyChanges", clicked != "cancel"));
            }
            else if (promptType.Contains("SelectFromList"))
            {
                int choice;
                if (!IsButton(answer) && !int.TryParse(answer, NumberStyles.Integer, CultureInfo.InvariantCulture, out choice))
                {
                    throw new ArgumentException("Answer a list with the index of a choice, ok (its default) or cancel.");
                }
                selection = IsButton(answer) ? Convert.ToString(prompt.GetType().GetProperty("DefaultChoice").GetValue(prompt), CultureInfo.InvariantCulture) : answer;
            }
            else if (!IsButton(answer))
            {
                throw new ArgumentException("Answer this prompt with ok or cancel.");
            }
            lock (_methodLock)
            {
                _methodPrompt = null;
            }
            SendMethodRequest(channel, CreateMethodRequest("SendUserInputResultRequest", UserInputXml(clicked, selection)));
            WaitForMethod(false);
        }

        private void TerminateMethod()
        {
            DtmUiMessageChannel channel = RequireMethodChannel();
            lock (_methodLock)
            {
                _methodPrompt = null;
            }
            SendMethodRequest(channel, CreateMethodRequest("TerminateMethodExecutionRequest", null));
            WaitForMethod(false);
        }

        /// <summary>Before the user interface function closes: a method of it that runs is terminated, as the GUIs do.</summary>
        private void TerminateRunningMethod()
        {
            bool running;
            lock (_methodLock)
            {
                running = _uiChannel != null && _methodEventsChannel == _uiChannel && _methodStarted && !_methodEnded;
            }
            if (running)
            {
                TerminateMethod();
            }
        }

        /// <summary>Sets the parameter's value in the method's copy and reads it back: false when it is refused (the prompt stays).</summary>
        private bool SetMethodParameter(DtmUiMessageChannel channel, string parameterId, string text)
        {
            var value = new ParameterUiInfo();
            value.SerializedValue.Serialize(text);
            DtmRequestMessage set = CreateMethodRequest("SetMethodParameterRequest", null, "ParameterId", parameterId);
            set.GetType().GetProperty("Value").SetValue(set, value);
            DtmRequestMessage get = CreateMethodRequest("GetMethodParametersRequest", null, "ParameterIds", new List<string> { parameterId });
            System.Reflection.PropertyInfo dataSource = get.GetType().GetProperty("DataSource");
            if (dataSource != null && dataSource.PropertyType.IsEnum)
            {
                dataSource.SetValue(get, Enum.Parse(dataSource.PropertyType, "Cache"));
            }
            FdtList<DtmResponseMessage> responses = channel.SendRequests(new FdtList<DtmRequestMessage>(set, get));
            var error = responses.OfType<ErrorResponse>().FirstOrDefault();
            if (error != null)
            {
                Output.WriteLine("Refused: {0}", error.ErrorDescription);
                return false;
            }
            var infos = (IDictionary)responses[1].GetType().GetProperty("ParameterInfos").GetValue(responses[1]);
            var info = infos == null ? null : infos[parameterId] as ParameterUiInfo;
            if (info == null)
            {
                Output.WriteLine("Refused: the method has no parameter {0}.", parameterId);
                return false;
            }
            Output.WriteLine("  {0}: {1} = {2}{3}", info.ParameterId, info.Label, info.ValueText, string.IsNullOrEmpty(info.Unit) ? string.Empty : " " + info.Unit);
            if (!info.IsValid)
            {
                Output.WriteLine("Refused: {0}", info.ValidationMessage);
                return false;
            }
            return true;
        }

        /// <summary>The answer to a prompt as the DTMs' user input XML: the button clicked, and the choice of a list.</summary>
        private static string UserInputXml(string clicked, string selection)
        {
            var data = new XElement("UserInputData");
            if (selection != null)
            {
                data.Add(new XElement("UserSelection", new XAttribute("value", selection)));
            }
            return new XDocument(new XDeclaration("1.0", "UTF-8", null),
                new XElement("UserInput", data, new XElement("UserInputAction", new XAttribute("clicked", clicked)))).ToString();
        }

        private static bool IsButton(string answer)
        {
            return new[] { "ok", "cancel", "yes", "no" }.Contains(answer.ToLowerInvariant());
        }

        /// <summary>The open user interface function, its method events followed.</summary>
        private DtmUiMessageChannel RequireMethodChannel()
        {
            if (_uiChannel == null)
            {
                throw new InvalidOperationException("No user interface function is open ('open').");
            }
            if (_methodEventsChannel != _uiChannel)
            {
                _methodEventsChannel = _uiChannel;
                _methodEventsChannel.EventsReceived += OnMethodEvents;
            }
            return _uiChannel;
        }

        private void OnMethodEvents(object sender, DtmUiEventArgs e)
        {
            lock (_methodLock)
            {
                foreach (DtmEventMessage message in e.EventMessages)
                {
                    string name = message.GetType().Name;
                    if (name == "StartExecuteMethodEvent")
                    {
                        _methodStarted = true;
                    }
                    else if (name == "EndExecuteMethodEvent")
                    {
                        _methodEnded = true;
                        _methodPrompt = null;
                    }
                    else if (new[] { "Acknowledge", "Display", "Delay", "SelectFromList", "GetParameterValue" }.Any(name.Contains))
                    {
                        _methodPrompt = message;
                    }
                }
                Monitor.PulseAll(_methodLock);
            }
        }

        /// <summary>Waits until the method shows a prompt or ends.</summary>
        private void WaitForMethod(bool starting)
        {
            DateTime start = DateTime.UtcNow;
            lock (_methodLock)
            {
                while (_methodPrompt == null && !_methodEnded)
                {
                    TimeSpan waited = DateTime.UtcNow - start;
                    if (starting && !_methodStarted && waited >= MethodStartTimeout)
                    {
                        return;
                    }
                    if (waited >= MethodWaitTimeout)
                    {
                        Output.WriteLine("The method has not shown a prompt or ended in {0} s.", MethodWaitTimeout.TotalSeconds);
                        return;
                    }
                    Monitor.Wait(_methodLock, TimeSpan.FromMilliseconds(100));
                }
            }
        }

        private void SendMethodRequest(DtmUiMessageChannel channel, DtmRequestMessage request)
        {
            foreach (DtmResponseMessage response in channel.SendRequests(new FdtList<DtmRequestMessage>(request)))
            {
                Output.WriteLine(Describe(response));
            }
        }

        /// <summary>A method request of the DTM's own type: made with the invoke id of the run (and the argument), the property set.</summary>
        private DtmRequestMessage CreateMethodRequest(string typeName, string argument, string propertyName = null, object propertyValue = null)
        {
            Type type = Dtm.UiMessaging.KnownMessageTypes.FirstOrDefault(t => typeof(DtmRequestMessage).IsAssignableFrom(t) && t.Name == typeName);
            if (type == null)
            {
                throw new InvalidOperationException("The DTM knows no " + typeName + ".");
            }
            var request = (DtmRequestMessage)(argument == null
                ? Activator.CreateInstance(type, _methodInvokeId)
                : Activator.CreateInstance(type, _methodInvokeId, argument));
            if (propertyName != null)
            {
                type.GetProperty(propertyName).SetValue(request, propertyValue);
            }
            return request;
        }
    }
}
