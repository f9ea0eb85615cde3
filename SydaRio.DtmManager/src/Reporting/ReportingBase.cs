/*
 * Describes a DTM's reports and writes them as HTML files. A derived class fills
 * InitializeReportInfo with AddExecutableReport calls, building each report as an
 * ExecutableReportInfo with its columns and optional parameter groups; the list is created and
 * filled the first time Reports is read. The frame lists the reports through GetReportInfos and
 * starts one through BeginGenerateReport. That call runs GenerateReport as a manual DTM operation,
 * and EndGenerateReport returns the file path it produces. GenerateReport reads the device first
 * for online reports, then renders one table per group with each cell taken from the parameter
 * property mapper, and writes the page into the given directory.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Reporting;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;

namespace SydaRio.DtmManager.ParameterExposure.Reporting
{
    /// <summary>A group of parameters shown together in a report, under a label.</summary>
    public class PageParametersGroupInfo
    {
        public PageParametersGroupInfo(ResourceToken label, IEnumerable<string> parameterIds)
        {
            Label = label;
            // The ids are copied into a list here, so later changes to the passed sequence do not
            // reach the report; a null Label means the group is written without a heading.
            ParameterIds = parameterIds.ToList();
        }

        public ResourceToken Label { get; private set; }

        public IList<string> ParameterIds { get; private set; }
    }

    /// <summary>A report the DTM can write: the parameters of a working copy of a dataset, in the columns added.</summary>
    public class ExecutableReportInfo
    {
        /// <summary>
        /// Both lists keep insertion order: groups become the report's tables in this order, and
        /// columns become its table columns from left to right.
        /// </summary>
        private readonly List<PageParametersGroupInfo> _groups = new List<PageParametersGroupInfo>();
        private readonly List<KeyValuePair<ColumnIdentifier, ResourceToken>> _columns = new List<KeyValuePair<ColumnIdentifier, ResourceToken>>();

        public ExecutableReportInfo(int reportId, ResourceToken name, bool containsOnlineData, IWorkingCopy workingCopy)
        {
            ReportId = reportId;
            Name = name;
            ContainsOnlineData = containsOnlineData;
            WorkingCopy = workingCopy;
        }

        public int ReportId { get; private set; }

        public ResourceToken Name { get; private set; }

        public bool ContainsOnlineData { get; private set; }

        public IWorkingCopy WorkingCopy { get; private set; }

        public int LinkedFunctionId { get; set; }

        public ResourceToken DescriptionToken { get; set; }

        /// <summary>
        /// Read-only views over the lists; groups and columns are added only through the Add
        /// methods.
        /// </summary>
        public IList<PageParametersGroupInfo> Groups
        {
            get { return _groups.AsReadOnly(); }
        }

        public IList<KeyValuePair<ColumnIdentifier, ResourceToken>> Columns
        {
            get { return _columns.AsReadOnly(); }
        }

        public void AddPageParametersGroupInfo(PageParametersGroupInfo group)
        {
            _groups.Add(group);
        }

        public void AddColumn(ColumnIdentifier column, ResourceToken header)
        {
            _columns.Add(new KeyValuePair<ColumnIdentifier, ResourceToken>(column, header));
        }

        /// <summary>
        /// Maps the other naming onto report columns: Identifier to Name, Result to ValueAsString,
        /// and any other value to Unit.
        /// </summary>
        public void AddColumn(DataGridColumnTypes column, ResourceToken header)
        {
            AddColumn(column == DataGridColumnTypes.Identifier ? ColumnIdentifier.Name : column == DataGridColumnTypes.Result ? ColumnIdentifier.ValueAsString : ColumnIdentifier.Unit, header);
        }

        /// <summary>A column by the property it shows: the label (name), the unit or the value.</summary>
        public void AddColumn(ushort propertyId, ResourceToken header)
        {
            // Only these four property ids have a column; any other, for example ValueMin, throws
            // ArgumentOutOfRangeException.
            switch ((ParameterPropertyId)propertyId)
            {
                case ParameterPropertyId.Label:
                    AddColumn(ColumnIdentifier.Name, header);
                    break;
                case ParameterPropertyId.Unit:
                    AddColumn(ColumnIdentifier.Unit, header);
                    break;
                case ParameterPropertyId.Value:
                    AddColumn(ColumnIdentifier.ValueAsString, header);
                    break;
                case ParameterPropertyId.Description:
                    AddColumn(ColumnIdentifier.Description, header);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("propertyId", propertyId, "A report has no column of this property.");
            }
        }
    }

    /// <summary>A group of reports, the parent a report is added under.</summary>
    public class ReportGroup
    {
        public ReportGroup(ResourceToken name)
        {
            Name = name;
        }

        public ResourceToken Name { get; private set; }
    }
}

namespace SydaRio.DtmManager.ParameterExposure.Reporting
{

    /// <summary>
    /// The reports of a DTM. InitializeReportInfo adds them (AddExecutableReport) the first time the
    /// frame asks; GenerateReport writes one as an HTML table into a directory, with the current
    /// values of its dataset, each column's text from the parameter property mapper.
    /// </summary>
    public abstract class ReportingBase : IDtmReporting
    {
        /// <summary>
        /// Passed to BeginManual for every report generation, so it decides how GenerateReport is
        /// run.
        /// </summary>
        private readonly DtmOperationExecutionType _executionType;
        /// <summary>
        /// Null until Reports is first read; the getter then creates it and InitializeReportInfo
        /// fills it.
        /// </summary>
        private List<ExecutableReportInfo> _reports;

        protected ReportingBase(DeviceModelBase deviceModel, DtmOperationExecutionType executionType)
        {
            DeviceModel = deviceModel;
            _executionType = executionType;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        /// <summary>
        /// Called once, from the Reports getter, with _reports already set to an empty list;
        /// implementations add their reports here through AddExecutableReport.
        /// </summary>
        protected abstract void InitializeReportInfo();

        /// <summary>Adds a report (parent: the report group it belongs to; null for none).</summary>
        protected void AddExecutableReport(ReportGroup parent, ExecutableReportInfo reportInfo)
        {
            // Works on _reports directly, so it must run while or after Reports has created the
            // list, as it does from InitializeReportInfo. Adding a report whose id is already
            // present, for example two reports with id 3, throws ArgumentException.
            if (_reports.Any(r => r.ReportId == reportInfo.ReportId))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Report {0} is added twice.", reportInfo.ReportId));
            }
            _reports.Add(reportInfo);
        }

        /// <summary>
        /// Overridable to give report cells other texts; the default translates with the device
        /// model's resource provider and current culture.
        /// </summary>
        protected virtual IParameterPropertyMapper CreateParameterPropertyMapper()
        {
            return new DefaultParameterPropertyMapper(DeviceModel.ResourceProvider, DeviceModel.CurrentCulture);
        }

        /// <summary>Writes report reportId into the directory; the operation's result is the file's path.</summary>
        protected virtual void GenerateReport(ManualDtmOperation<string> operation, int reportId, Uri directoryPath, DtmOperationCancellationToken cancel, ProgressCallback progress, object asyncState)
        {
            // An unknown id ends the operation with FdtOperationFailedException before anything is
            // read or written.
            ExecutableReportInfo report = Reports.FirstOrDefault(r => r.ReportId == reportId);
            if (report == null)
            {
                throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture, "There is no report {0}.", reportId));
            }
            // Online reports read the device's values first; ReadFromDevice throws when the DTM is
            // not online, so no file is written then.
            if (report.ContainsOnlineData)
            {
                ReadFromDevice(report);
            }
            // Runs after the device read and before any cell is rendered, so the values taken from
            // the working copy are the ones it holds after UndoChanges.
            report.WorkingCopy.UndoChanges();
            IParameterPropertyMapper mapper = CreateParameterPropertyMapper();
            string name = DeviceModel.TranslateToken(report.Name);

            // Every text from translations, the system tag or parameter values goes through
            // Encode, so characters such as < or & appear as text and not as markup.
            var html = new StringBuilder();
            html.AppendLine("<!DOCTYPE html>");
            html.AppendFormat("<html><head><meta charset=\"utf-8\"><title>{0}</title></head><body>", Encode(name)).AppendLine();
            html.AppendFormat("<h1>{0}</h1>", Encode(name)).AppendLine();
            // The subtitle line holds the system tag, then the translated description or an empty
            // text when there is none, then the local time of generation in the culture's short g
            // pattern.
            html.AppendFormat("<p>{0}: {1}, {2}</p>", Encode(DeviceModel.DtmSystemTag),
                Encode(report.DescriptionToken == null ? string.Empty : DeviceModel.TranslateToken(report.DescriptionToken)),
                DateTime.Now.ToString("g", DeviceModel.CurrentCulture)).AppendLine();

            // Without groups, the report shows every parameter of its working copy as one table
            // with no heading, since that group's label is null.
            IEnumerable<PageParametersGroupInfo> groups = report.Groups.Count > 0
                ? report.Groups
                : new[] { new PageParametersGroupInfo(null, report.WorkingCopy.ParameterAccess.AllParameters.Select(p => p.Id)) };
            foreach (PageParametersGroupInfo group in groups)
            {
                // Cancellation is checked once per group, so a request takes effect between
                // tables, not inside one.
                cancel.ThrowIfCancellationRequested();
                if (group.Label != null)
                {
                    html.AppendFormat("<h2>{0}</h2>", Encode(DeviceModel.TranslateToken(group.Label))).AppendLine();
                }
                // The header row is repeated for each group's table, with one cell per column in
                // the order the columns were added.
                html.Append("<table border=\"1\"><tr>");
                foreach (var column in report.Columns)
                {
                    html.AppendFormat("<th>{0}</th>", Encode(DeviceModel.TranslateToken(column.Value)));
                }
                html.AppendLine("</tr>");
                foreach (string parameterId in group.ParameterIds)
                {
                    // Ids for which the working copy returns null are skipped without writing a
                    // row.
                    IParameter parameter = report.WorkingCopy.ParameterAccess.GetParameter(parameterId);
                    if (parameter == null)
                    {
                        continue;
                    }
                    html.Append("<tr>");
                    foreach (var column in report.Columns)
                    {
                        // Each cell's text comes from the mapper by column kind; a null text
                        // becomes an empty cell through Encode.
                        html.AppendFormat("<td>{0}</td>", Encode(mapper.GetPropertyValue(parameter, column.Key)));
                    }
                    html.AppendLine("</tr>");
                }
                html.AppendLine("</table>");
            }
            html.AppendLine("</body></html>");

            string directory = directoryPath.IsAbsoluteUri ? directoryPath.LocalPath : directoryPath.OriginalString;
            Directory.CreateDirectory(directory);
            // The name is the system tag, or dtm when it is null, with each invalid file-name
            // character replaced by '_', followed by _report and the id. Where ':' is invalid, tag
            // TT:101 and report 3 give TT_101_report3.html. An existing file of that name is
            // overwritten.
            string fileName = string.Format(CultureInfo.InvariantCulture, "{0}_report{1}.html",
                string.Concat((DeviceModel.DtmSystemTag ?? "dtm").Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c)), reportId);
            string path = Path.Combine(directory, fileName);
            File.WriteAllText(path, html.ToString(), Encoding.UTF8);
            // The full path becomes the operation's result, which EndGenerateReport returns.
            operation.SetResult(path);
        }

        /// <summary>
        /// Shorthands for derived classes that build report names, headers and labels: C calls the
        /// one-argument ResourceToken constructor, and T calls the two-argument one with an empty
        /// first argument.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return new ResourceToken(constant);
        }

        protected static ResourceToken T(string token)
        {
            return new ResourceToken(string.Empty, token);
        }

        /// <summary>A report of the device's values reads them from the device first; it needs the DTM online.</summary>
        private void ReadFromDevice(ExecutableReportInfo report)
        {
            // A missing communication provider counts as offline.
            if (DeviceModel.CommunicationProvider == null || !DeviceModel.CommunicationProvider.IsDtmOnline())
            {
                throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture, "Report {0} shows the device's values: the DTM must be connected to the device.", report.ReportId));
            }
            // The read runs synchronously through a new working copy of the online dataset, and
            // the job is named after the report.
            var job = new CommunicationJob(DeviceModel, DeviceModel.OnlineDataset.CreateWorkingCopy(), DtmOperationExecutionType.Synchronous, report.Name);
            // Takes the ids of all groups, or of all parameters in the report's working copy when
            // it has none. Only ids in the online dataset are kept, each once: groups [A, B] and
            // [B, C] with A and B online give one read of A and one of B.
            IEnumerable<string> parameterIds = report.Groups.Count > 0 ? report.Groups.SelectMany(g => g.ParameterIds) : report.WorkingCopy.ParameterAccess.AllParameters.Select(p => p.Id);
            foreach (string parameterId in parameterIds.Where(id => DeviceModel.OnlineDataset.ContainsParameter(id)).Distinct())
            {
                job.AddReadRequest(new ParameterReadRequest { ParameterId = parameterId });
            }
            // BeginExecute with no callback, followed at once by EndExecute, blocks until the job
            // is done, so rendering starts only after the read completes.
            job.EndExecute(job.BeginExecute(null, null, null));
        }

        /// <summary>
        /// Names and descriptions are translated on each call; a report without a DescriptionToken
        /// gets a null description.
        /// </summary>
        public FdtList<ReportInfo> GetReportInfos()
        {
            return new FdtList<ReportInfo>(Reports.Select(r => new ReportInfo
            {
                ReportId = r.ReportId,
                Name = DeviceModel.TranslateToken(r.Name),
                Description = r.DescriptionToken == null ? null : DeviceModel.TranslateToken(r.DescriptionToken),
                LinkedFunctionId = r.LinkedFunctionId,
                ContainsOnlineData = r.ContainsOnlineData
            }));
        }

        public IAsyncResult BeginGenerateReport(int reportId, Uri directoryPath, AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            // GenerateReport runs inside the manual operation and receives that operation's own
            // cancellation token; the callback and asyncState are handed to BeginManual.
            return DeviceModel.DtmComponent.DtmOperation.BeginManual<string>(
                operation => GenerateReport(operation, reportId, directoryPath, operation.CancellationToken, progressCallback, asyncState), _executionType, callback, asyncState);
        }

        public string EndGenerateReport(IAsyncResult asyncResult)
        {
            // The cast expects the IAsyncResult that BeginGenerateReport returned; End gives back
            // the path that GenerateReport set with SetResult.
            return ((ManualDtmOperation<string>)asyncResult).End();
        }

        private IList<ExecutableReportInfo> Reports
        {
            get
            {
                // The list is assigned before InitializeReportInfo runs, because the
                // AddExecutableReport calls inside it add to _reports.
                if (_reports == null)
                {
                    _reports = new List<ExecutableReportInfo>();
                    InitializeReportInfo();
                }
                return _reports;
            }
        }

        private static string Encode(string text)
        {
            // Null becomes an empty string, so a missing text gives an empty element.
            return WebUtility.HtmlEncode(text ?? string.Empty);
        }
    }
}
