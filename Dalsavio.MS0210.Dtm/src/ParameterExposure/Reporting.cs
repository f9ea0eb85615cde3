/*
 * Registers two executable parameter reports with the SydaRio reporting base: report 1 over the
 * offline dataset and report 2 over the online dataset. CreateExecuteReport gives each report a
 * working copy of its parameter model, a title and description, three columns and any page groups
 * from CreateUiLayout. It then adds the report with no report group. The base class generates the
 * report itself, and parameter values are mapped with the library's default property mapper.
 */
using Fdt;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using System;
using SydaRio.DtmManager.ParameterExposure.Reporting;
using SydaRio.DtmManager.Parameter;
using System.Collections.Generic;
using Fdt.Dtm.Reporting;
using SydaRio.DtmManager;

namespace Dalsavio.MS0210.Dtm.ParameterExposure
{
    public class Reporting : SydaRio.DtmManager.ParameterExposure.Reporting.ReportingBase
    {
        public Reporting(DeviceModelBase deviceModel)
            : base(deviceModel, DtmOperationExecutionType.SingleExecution)
        {
        }

        protected override void InitializeReportInfo()
        {
            // Ids are assigned in call order, so the offline report gets 1 and the online report
            // 2; inserting another report between them would shift the later id.
            int reportId = 1;

            // Parameters of offline function
            int linkedFunction = (int)DtmDataFunctionIDs.OfflineData;
            CreateExecuteReport(DeviceModel.OfflineDataset, linkedFunction, false, reportId);
            ++reportId;

            // Parameters of online function
            linkedFunction = (int)DtmDataFunctionIDs.OnlineData;
            CreateExecuteReport(DeviceModel.OnlineDataset, linkedFunction, true, reportId);
        }

        private void CreateExecuteReport(ParameterModelCore parameterModel, int linkedFunctionId,
            bool containsOnlineData, int reportId)
        {
            // Any function id other than OnlineData gets the offline texts; both texts go through
            // C, while the column headers below go through T.
            string postfix = linkedFunctionId == (int)DtmDataFunctionIDs.OnlineData
                ? "Online parameters" : "Offline parameters";

            string description = linkedFunctionId == (int)DtmDataFunctionIDs.OnlineData
                ? "Online parameters report" : "Offline parameters report";

            var reportInfo =
                new ExecutableReportInfo(reportId, C(postfix),
                containsOnlineData,
                parameterModel.CreateWorkingCopy());
            reportInfo.LinkedFunctionId = linkedFunctionId;
            reportInfo.DescriptionToken = C(description);

            IEnumerable<PageParametersGroupInfo> parameterGroups = CreateUiLayout(reportId);

            // CreateUiLayout returns null, so this check skips adding page groups and the report
            // carries only its columns.
            if (null != parameterGroups)
            {
                foreach (PageParametersGroupInfo parameterGroup in parameterGroups)
                {
                    reportInfo.AddPageParametersGroupInfo(parameterGroup);
                }
            }

            reportInfo.AddColumn(DataGridColumnTypes.Identifier, T("Parameter"));
            reportInfo.AddColumn(DataGridColumnTypes.Result, T("Value"));
            reportInfo.AddColumn(DataGridColumnTypes.Unit, T("Unit"));

            // The cast selects the ReportGroup overload of AddExecutableReport for the null group
            // argument, so the report is added outside any group.
            AddExecutableReport((ReportGroup)null, reportInfo);
        }

        private IEnumerable<PageParametersGroupInfo> CreateUiLayout(int reportId)
        {
            return null;
        }

        protected override IParameterPropertyMapper CreateParameterPropertyMapper()
        {
            // Built from the device model's resource provider and current culture.
            SydaRio.DtmManager.Parameter.DefaultParameterPropertyMapper parameterPropertyMapper =
                new SydaRio.DtmManager.Parameter.DefaultParameterPropertyMapper(DeviceModel.ResourceProvider, DeviceModel.CurrentCulture);

            return parameterPropertyMapper;
        }

        protected override void GenerateReport(ManualDtmOperation<string> operation, int reportId, Uri directoryPath, DtmOperationCancellationToken cancel, ProgressCallback progress, object asyncState)
        {
            base.GenerateReport(operation, reportId, directoryPath, cancel, progress, asyncState);
        }
    }
}
