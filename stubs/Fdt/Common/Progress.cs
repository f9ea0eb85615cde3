// Stand-in for the FDT common components: progress reporting of long-running DTM operations.
namespace Fdt
{
    public class ProgressInfo
    {
        public ProgressInfo(int percentComplete)
        {
            PercentComplete = percentComplete;
        }

        public ProgressInfo(int percentComplete, string message) : this(percentComplete)
        {
            Message = message;
        }

        public int PercentComplete { get; private set; }

        public string Message { get; set; }
    }

    public class ProgressInfo<T> : ProgressInfo
    {
        public ProgressInfo(int percentComplete, T intermediateResult) : base(percentComplete)
        {
            IntermediateResult = intermediateResult;
        }

        public T IntermediateResult { get; private set; }
    }

    public delegate void ProgressCallback(ProgressInfo progressInfo, object asyncState);

    public delegate void ProgressCallback<T>(ProgressInfo<T> progressInfo, object asyncState);
}
