using System.Collections.Generic;
using SydaRio.DtmManager.ParameterExposure.Reporting;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure
{
    public partial class Reporting
    {
        /// <summary>
        /// Provides the parameter groups for the layout of the executable report.
        /// No groups are defined, so the default layout (every parameter) is used.
        /// </summary>
        private IEnumerable<PageParametersGroupInfo> CreateUiLayout(int reportId)
        {
            return null;
        }
    }
}
