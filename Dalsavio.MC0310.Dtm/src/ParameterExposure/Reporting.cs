/*
 * Sets up two executable reports over working copies of the offline and online datasets and leaves
 * report generation to ReportingBase. InitializeReportInfo registers report 1 for offline data and
 * report 2 for online data. CreateExecuteReport chooses the name and description by whether the
 * linked function id is the online one. It then adds any page groups from CreateUiLayout and
 * defines three columns: name, value as string and unit. Parameter properties are mapped by the
 * default mapper.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Reporting;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.ParameterExposure.Reporting;

namespace Dalsavio.MC0310.Dtm.ParameterExposure
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    public class Reporting : ReportingBase
    {
        public Reporting(DeviceModelBase deviceModel)
            : base(deviceModel, DtmOperationExecutionType.Synchronous)
        {
        }

        protected override void InitializeReportInfo()
        {
            // Create an executable report info instance for each reportId,
            // which is an unique id for the report.
            int reportId = 1;
            int linkedFunctionId;

            linkedFunctionId = (int)DtmDataFunctionIDs.OfflineData;
            CreateExecuteReport(DeviceModel.OfflineDataset, linkedFunctionId, false, reportId);

            reportId = 2;
            linkedFunctionId = (int)DtmDataFunctionIDs.OnlineData;
            // Only this report is marked as holding online data. The name comes from the function
            // id, but the online flag is a separate argument, so the two should be kept in step.
            CreateExecuteReport(DeviceModel.OnlineDataset, linkedFunctionId, true, reportId);
        }

        /// <summary>
        /// Creates an executable report info instance.
        /// </summary>
        private void CreateExecuteReport(ParameterModelCore parameterModel, int linkedFunctionId, bool containsOnlineData, int reportId)
        {
            // Any id other than OnlineData, for example OfflineData, gets the offline name and
            // description.
            string name = linkedFunctionId == (int)DtmDataFunctionIDs.OnlineData ? "Online parameters" : "Offline parameters";
            string descriptionToken = linkedFunctionId == (int)DtmDataFunctionIDs.OnlineData ? "Online parameters report" : "Offline parameters report";

            // Each report gets its own working copy, taken here when reports are initialised
            // rather than when one is generated.
            ExecutableReportInfo info = new ExecutableReportInfo(reportId, C(name), containsOnlineData, parameterModel.CreateWorkingCopy());
            info.LinkedFunctionId = linkedFunctionId;
            info.DescriptionToken = C(descriptionToken);

            IEnumerable<PageParametersGroupInfo> pageParameterGroups = CreateUiLayout(reportId);
            // A null layout adds no groups; CreateUiLayout returns null for every report id, so
            // none are added.
            if (pageParameterGroups != null)
            {
                foreach (PageParametersGroupInfo current in pageParameterGroups)
                {
                    info.AddPageParametersGroupInfo(current);
                }
            }

            info.AddColumn(ColumnIdentifier.Name, T("Parameter"));
            info.AddColumn(ColumnIdentifier.ValueAsString, T("Value"));
            info.AddColumn(ColumnIdentifier.Unit, T("Unit"));

            AddExecutableReport(null, info);
        }

        /// <summary>
        /// Provides the parameter groups for the layout of the executable report.
        /// No groups are defined, so the default layout is used.
        /// </summary>
        private IEnumerable<PageParametersGroupInfo> CreateUiLayout(int reportId)
        {
            return null;
        }

        protected override SydaRio.DtmManager.IParameterPropertyMapper CreateParameterPropertyMapper()
        {
            // The mapper is built from the model's resource provider and its current culture.
            DefaultParameterPropertyMapper propertyMapper = new DefaultParameterPropertyMapper(DeviceModel.ResourceProvider, DeviceModel.CurrentCulture);

            return propertyMapper;
        }


        protected override void GenerateReport(ManualDtmOperation<string> operation, int reportId, System.Uri directoryPath, DtmOperationCancellationToken cancel, Fdt.ProgressCallback progress, object asyncState)
		{
			base.GenerateReport(operation, reportId, directoryPath, cancel, progress, asyncState);
		}

    }
}
