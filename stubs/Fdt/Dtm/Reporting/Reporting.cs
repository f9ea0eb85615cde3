// Stand-in for the FDT common components: the reports a DTM offers and how a frame has one written.
using System;

namespace Fdt.Dtm.Reporting
{
    public class ReportInfo
    {
        public int ReportId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>The user interface function whose data the report shows.</summary>
        public int LinkedFunctionId { get; set; }

        public bool ContainsOnlineData { get; set; }
    }

    public interface IDtmReporting
    {
        FdtList<ReportInfo> GetReportInfos();

        /// <summary>Writes report reportId into the directory; EndGenerateReport gives the file's path.</summary>
        IAsyncResult BeginGenerateReport(int reportId, Uri directoryPath, AsyncCallback callback, ProgressCallback progressCallback, object asyncState);

        string EndGenerateReport(IAsyncResult asyncResult);
    }
}
