/*
 * Registers two executable reports with the base reporting class, report 1 over a working copy of
 * the offline dataset and report 2 over the online dataset. Each is linked to the UI function id
 * of the matching parameter page and lists parameter name, value and unit columns.
 */
using Fdt;
using Fdt.Dtm.Reporting;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using SydaRio.DtmManager;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.ParameterExposure.Reporting;
using System;
using System.Collections.Generic;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure
{
    public class Reporting : ReportingBase
    {
        /// <summary>
        /// These function ids are the same values that UserInterfaceConnector uses to pick the
        /// offline and online message handlers.
        /// </summary>
        private const int OfflineParametersId = 5;
        private const int OnlineParametersId = 6;

        public Reporting(DeviceModelBase deviceModel)
          : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
        }

        protected override void InitializeReportInfo()
        {
            // The offline report gets id 1 and the online report id 2.
            const int reportId = 1;

            {
                const int linkedFunctionId = OfflineParametersId;
                CreateExecuteReport(DeviceModel.OfflineDataset, linkedFunctionId, false, reportId);
            }

            {
                const int linkedFunctionId = OnlineParametersId;
                CreateExecuteReport(DeviceModel.OnlineDataset, linkedFunctionId, true, reportId + 1);
            }
        }
        private void CreateExecuteReport(ParameterModelCore parameterModel, int linkedFunctionId, bool containsOnlineData, int reportId)
        {
            // Title and description follow from the function id alone: only OnlineParametersId
            // gets the online texts, any other id the offline ones.
            var title = linkedFunctionId == OnlineParametersId ? "Online parameters" : "Offline parameters";
            var reportDescription = linkedFunctionId == OnlineParametersId ? "Online parameters report" : "Offline parameters report";
            // The report's working copy is created once, when the report is registered.
            var reportInfo = new ExecutableReportInfo(reportId, C(title), containsOnlineData, parameterModel.CreateWorkingCopy());
            reportInfo.LinkedFunctionId = linkedFunctionId;
            reportInfo.DescriptionToken = C(reportDescription);

            // CreateUiLayout returns null, so the null check skips the loop and no page groups are
            // added.
            IEnumerable<PageParametersGroupInfo> paramsGroupInfos = CreateUiLayout(reportId);
            if (paramsGroupInfos != null)
            {
                foreach (PageParametersGroupInfo paramsGroupInfo in paramsGroupInfos)
                {
                    reportInfo.AddPageParametersGroupInfo(paramsGroupInfo);
                }
            }

            // add columns
            reportInfo.AddColumn(PaColumnIdentifiers.Name, T("Parameter"));
            reportInfo.AddColumn(PaColumnIdentifiers.Value, T("Value"));
            reportInfo.AddColumn(PaColumnIdentifiers.Unit, T("Unit"));

            AddExecutableReport(null, reportInfo);
        }

        private IEnumerable<PageParametersGroupInfo> CreateUiLayout(int reportId)
        {
            return null;
        }

        /// <summary>
        /// Property values in reports are mapped with the device model's resource provider and its
        /// current culture.
        /// </summary>
        protected override IParameterPropertyMapper CreateParameterPropertyMapper()
        {
            DefaultParameterPropertyMapper defaultParameterPropertyMapper =
              new DefaultParameterPropertyMapper(DeviceModel.ResourceProvider, DeviceModel.CurrentCulture);
            return defaultParameterPropertyMapper;
        }

        protected override void GenerateReport(ManualDtmOperation<string> operation, int reportId, Uri directoryPath, DtmOperationCancellationToken cancel, ProgressCallback progress, object asyncState)
        {
            base.GenerateReport(operation, reportId, directoryPath, cancel, progress, asyncState);
        }
    }
}
