// Stand-in for the FDT frame application: creating a DTM instance and what a frame does with it
// through its FDT interfaces: its functions, its parameters (instance data, device data), saving
// and loading its data, its reports.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent;
using Fdt.Dtm.DataAccess;
using Fdt.Dtm.Functions;
using Fdt.Dtm.Reporting;

namespace Frame
{
    public partial class FrameShell
    {
        private ConsoleFrameApplication _frameApplication;
        private IDtm _dtm;
        private DtmDeviceType _dtmDeviceType;

        private void RegisterDtmCommands()
        {
            _frameApplication = new ConsoleFrameApplication(Output);
            Register("create", "[<device type name|id> [tag]]", "create a DTM instance of the device type (no argument: list the device types)", Create);
            Register("functions", "", "list the functions of the DTM", args => ListFunctions());
            Register("params", "[offline|online] [text]", "list the parameters (instance data / device data): label, value, unit", ListParameters);
            Register("info", "<parameter id>", "show a parameter with its range or choices", ShowParameter);
            Register("set", "[online] <parameter id> <value>", "write a parameter of the instance data (online: of the device data, to the device)", SetParameter);
            Register("save", "<file>", "save the DTM's data to a file", args => Save(args[0]));
            Register("load", "<file>", "load a DTM's data from a file into a new DTM instance", args => Load(args[0]));
            Register("report", "[<report id> <directory>]", "write a report (no argument: list the reports)", Report);
            Register("answer", "ok|cancel|yes|no", "the answer to the next message box of the DTM", args => _frameApplication.QueueAnswer((MessageBoxResult)Enum.Parse(typeof(MessageBoxResult), args[0], true)));
            Register("user", "observer|operator|maintenance|planningengineer|administrator", "the user's level (an observer may not change the DTM's data)", args =>
            {
                _frameApplication.UserLevel = (Fdt.Frame.UserLevel)Enum.Parse(typeof(Fdt.Frame.UserLevel), args[0], true);
                Output.WriteLine("The user is {0}.", _frameApplication.UserLevel);
            });
        }

        private IDtm Dtm
        {
            get
            {
                if (_dtm == null)
                {
                    throw new InvalidOperationException("No DTM: create one first ('create').");
                }
                return _dtm;
            }
        }

        private void Create(string[] args)
        {
            IList<DtmDeviceType> deviceTypes = DtmDeviceModels.Load();
            if (args.Length == 0)
            {
                foreach (DtmDeviceType type in deviceTypes)
                {
                    Output.WriteLine("  {0} {{{1}}} ({2})", type.Name, type.DeviceTypeId, type.DeviceModelType.FullName);
                }
                return;
            }
            DtmDeviceType deviceType = deviceTypes.FirstOrDefault(t => string.Equals(t.Name, args[0], StringComparison.OrdinalIgnoreCase)
                || string.Equals(t.DeviceTypeId.ToString(), args[0].Trim('{', '}'), StringComparison.OrdinalIgnoreCase));
            if (deviceType == null)
            {
                Output.WriteLine("Unknown device type '{0}'. 'create' lists the device types.", args[0]);
                return;
            }
            IDtm dtm = Instantiate(deviceType, args.Length > 1 ? args[1] : deviceType.Name + "_1");
            dtm.InitNew();
            Output.WriteLine("Created a {0} DTM ({1}).", deviceType.Name, deviceType.DeviceModelType.FullName);
            ListFunctions();
        }

        /// <summary>Creates the device model, replacing the DTM the frame had, and hands it its component.</summary>
        private IDtm Instantiate(DtmDeviceType deviceType, string tag)
        {
            ReleaseDtm();
            var dtm = (IDtm)Activator.CreateInstance(deviceType.DeviceModelType);
            var runtimeInformation = new DtmRuntimeInformation(tag, Path.GetDirectoryName(deviceType.DeviceModelType.Assembly.Location), deviceType.DeviceTypeId, deviceType.ConfiguredTypes);
            dtm.Initialize(new DtmComponent(_frameApplication, runtimeInformation, new DtmLogger(Output)) { Communication = ChannelOf(deviceType) });
            _dtm = dtm;
            _dtmDeviceType = deviceType;
            return dtm;
        }

        private void ReleaseDtm()
        {
            CloseUiFunction();
            if (_dtm != null)
            {
                _dtm.Release();
                _dtm = null;
            }
        }

        private void ListFunctions()
        {
            FunctionInfo functionInfo = Dtm.GetFunctionInfo();
            foreach (FunctionItem item in functionInfo.FunctionItems.Where(f => !f.Hidden))
            {
                Output.WriteLine("  function {0}: {1} ({2}, {3}){4}{5}", item.FunctionId, item.Label, item.ApplicationId,
                    item.Enabled ? "enabled" : "disabled", item.FunctionId == functionInfo.DefaultFunctionId ? ", default" : string.Empty,
                    string.IsNullOrEmpty(item.Descriptor) ? string.Empty : " - " + item.Descriptor);
            }
        }

        private IDtmDataAccess DataAccess(string kind)
        {
            return kind == "online" ? Dtm.DeviceData : Dtm.InstanceData;
        }

        private void ListParameters(string[] args)
        {
            string kind = args.Length > 0 && (args[0] == "online" || args[0] == "offline") ? args[0] : "offline";
            string filter = args.Skip(args.Length > 0 && (args[0] == "online" || args[0] == "offline") ? 1 : 0).FirstOrDefault();
            IDtmDataAccess access = DataAccess(kind);
            DataInfo info = access.EndGetDataInfo(access.BeginGetDataInfo(null, null, null));
            List<DataItemInfo> items = info.Items.Where(i => filter == null
                || i.Id.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0
                || i.Label.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            FdtList<ResponseInfo> values = access.EndRead(access.BeginRead(new FdtList<ReadRequest>(items.Select(i => new ReadRequest(i.Id))), null, null, null));
            for (int i = 0; i < items.Count; i++)
            {
                Output.WriteLine("  {0,-36} {1,-40} {2}", items[i].Id, items[i].Label, FormatValue(values[i]));
            }
            Output.WriteLine("{0} {1} parameters.", items.Count, kind);
        }

        private void ShowParameter(string[] args)
        {
            IDtmDataAccess access = Dtm.InstanceData;
            DataItemInfo item = access.EndGetDataInfo(access.BeginGetDataInfo(null, null, null)).Items.FirstOrDefault(i => i.Id == args[0]);
            if (item == null)
            {
                Output.WriteLine("No parameter '{0}'.", args[0]);
                return;
            }
            ResponseInfo value = access.EndRead(access.BeginRead(new FdtList<ReadRequest>(new ReadRequest(item.Id)), null, null, null))[0];
            Output.WriteLine("  {0}: {1} = {2}{3}", item.Id, item.Label, FormatValue(value), item.IsReadOnly ? " (read only)" : string.Empty);
            Output.WriteLine("  type {0}{1}", item.DataType, string.IsNullOrEmpty(item.Range) ? string.Empty : ", allowed " + item.Range);
        }

        private void SetParameter(string[] args)
        {
            if (args[0] == "online")
            {
                SetDeviceParameter(args.Skip(1).ToArray());
                return;
            }
            IDtmDataAccess access = Dtm.InstanceData;
            Dictionary<string, ResponseInfo> before = ReadAll(access);
            ResponseInfo response = access.EndWrite(access.BeginWrite(new FdtList<WriteRequest>(new WriteRequest(args[0], args[1])), null, null, null))[0];
            if (!response.Success)
            {
                Output.WriteLine("Refused: {0}", response.ErrorMessage);
                return;
            }
            Output.WriteLine("  {0} = {1}", response.Id, FormatValue(response));
            foreach (ResponseInfo after in ReadAll(access).Values.Where(r => r.Id != response.Id && before[r.Id].Value != r.Value))
            {
                Output.WriteLine("  also changed: {0} = {1} (was {2})", after.Id, FormatValue(after), before[after.Id].DisplayValue);
            }
        }

        /// <summary>Writes a parameter of the device data: the DTM writes it to the device.</summary>
        private void SetDeviceParameter(string[] args)
        {
            IDtmDataAccess access = Dtm.DeviceData;
            ResponseInfo response = access.EndWrite(access.BeginWrite(new FdtList<WriteRequest>(new WriteRequest(args[0], args[1])), null, null, null))[0];
            Output.WriteLine(response.Success ? string.Format("  {0} = {1} (in the device)", response.Id, FormatValue(response)) : "Refused: " + response.ErrorMessage);
        }

        private static Dictionary<string, ResponseInfo> ReadAll(IDtmDataAccess access)
        {
            DataInfo info = access.EndGetDataInfo(access.BeginGetDataInfo(null, null, null));
            return access.EndRead(access.BeginRead(new FdtList<ReadRequest>(info.Items.Select(i => new ReadRequest(i.Id))), null, null, null)).ToDictionary(r => r.Id);
        }

        private static string FormatValue(ResponseInfo value)
        {
            if (!value.Success)
            {
                return "(" + value.ErrorMessage + ")";
            }
            return string.IsNullOrEmpty(value.Unit) ? value.DisplayValue : value.DisplayValue + " " + value.Unit;
        }

        private void Save(string file)
        {
            using (FileStream stream = File.Create(file))
            {
                Dtm.Save(stream);
            }
            Output.WriteLine("Saved the {0} DTM's data to {1}.", _dtmDeviceType.Name, file);
        }

        private void Load(string file)
        {
            string deviceModel = (string)XDocument.Load(file).Root.Attribute("deviceModel");
            DtmDeviceType deviceType = DtmDeviceModels.Load().FirstOrDefault(t => t.DeviceModelType.FullName == deviceModel);
            if (deviceType == null)
            {
                Output.WriteLine("No DTM for the data in {0} ({1}).", file, deviceModel);
                return;
            }
            IDtm dtm = Instantiate(deviceType, deviceType.Name + "_1");
            using (FileStream stream = File.OpenRead(file))
            {
                dtm.Load(stream);
            }
            Output.WriteLine("Loaded {0} into a new {1} DTM.", file, deviceType.Name);
        }

        private void Report(string[] args)
        {
            IDtmReporting reporting = Dtm.Reporting;
            if (args.Length < 2)
            {
                foreach (ReportInfo info in reporting.GetReportInfos())
                {
                    Output.WriteLine("  report {0}: {1} (function {2}) - {3}", info.ReportId, info.Name, info.LinkedFunctionId, info.Description);
                }
                return;
            }
            string path = reporting.EndGenerateReport(reporting.BeginGenerateReport(int.Parse(args[0]), new Uri(Path.GetFullPath(args[1])), null, null, null));
            Output.WriteLine("Report {0} written to {1}.", args[0], path);
        }
    }
}
