/*
 * Defines two manual parameter reports: report 1 for the offline dataset, linked to function 5,
 * and report 2 for the online dataset, linked to function 6. Each report gets a working copy of
 * its dataset, the UI layout groups for its id, and caption, value and unit columns. Function ids
 * 5 and 6 are the same ids the user-interface connector maps to its offline and online message
 * handlers.
 */
using System;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Reporting;
using SydaRio.DtmManager;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.ParameterExposure.Reporting;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure
{
    public partial class Reporting : ReportingBase
    {
        public Reporting(DeviceModelBase deviceModel)
            : base(deviceModel, DtmOperationExecutionType.Manual)
        {
        }
        protected override void InitializeReportInfo()
        {
            int reportId = 1;

            // Report 1 covers the offline dataset without online data; the id then increments so
            // the online report becomes report 2.
            int linkedFunctionId = 5;
            CreateExecuteReport(DeviceModel.OfflineDataset, linkedFunctionId, false, reportId);
            reportId++;

            linkedFunctionId = 6;
            CreateExecuteReport(DeviceModel.OnlineDataset, linkedFunctionId, true, reportId);
        }
        private void CreateExecuteReport(ParameterModelCore parameterModel, int linkedFunctionId, bool containsOnlineData, int reportId)
        {
            // Only linked function 6 is named as online; any other id, not just 5, gets the
            // offline name and description.
            string name = linkedFunctionId == 6 ? "Online parameters" : "Offline parameters";
            string description = linkedFunctionId == 6 ? "Online parameters report" : "Offline parameters report";

            // Each report takes its own working copy of the dataset passed in, so reports are
            // built from copies of the parameter models.
            var reportInfo = new ExecutableReportInfo(reportId, C(name), containsOnlineData, parameterModel.CreateWorkingCopy());
            reportInfo.LinkedFunctionId = linkedFunctionId;
            reportInfo.DescriptionToken = C(description);

            var groups = CreateUiLayout(reportId);
            // A null layout yields a report with no page groups, but it is still registered with
            // its columns.
            if (groups != null)
            {
                foreach (PageParametersGroupInfo parametersGroup in groups)
                {
                    reportInfo.AddPageParametersGroupInfo(parametersGroup);
                }
            }

            // Columns show each parameter's caption, value and unit, in that order.
            reportInfo.AddColumn((ushort)ParameterPropertyID.Caption, T("Parameter"));
            reportInfo.AddColumn((ushort)ParameterPropertyID.Value, T("Value"));
            reportInfo.AddColumn((ushort)ParameterPropertyID.Unit, T("Unit"));

            AddExecutableReport(null, reportInfo);
        }
        protected override IParameterPropertyMapper CreateParameterPropertyMapper()
        {
            var mapper = new DefaultParameterPropertyMapper(DeviceModel.ResourceProvider, DeviceModel.CurrentCulture);

            return mapper;
        }
        /// <summary>
        /// Delegates entirely to the base implementation.
        /// </summary>
        protected override void GenerateReport(ManualDtmOperation<string> operation, int reportId, Uri directoryPath, DtmOperationCancellationToken cancel, ProgressCallback progress, object asyncState)
        {
            base.GenerateReport(operation, reportId, directoryPath, cancel, progress, asyncState);
        }
    }
}
