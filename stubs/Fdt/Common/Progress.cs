// Stand-in for the FDT common components: progress reporting of long-running DTM operations.
namespace Fdt
{
    public class ProgressInfo
    {
        public ProgressInfo(int percent, string message)
        {
            Percent = percent;
            Message = message;
        }

        public int Percent { get; private set; }

        public string Message { get; private set; }
    }

    public class ProgressInfo<T> : ProgressInfo
    {
        public ProgressInfo(int percent, string message, T intermediateResult) : base(percent, message)
        {
            IntermediateResult = intermediateResult;
        }

        public T IntermediateResult { get; private set; }
    }

    public delegate void ProgressCallback(ProgressInfo progressInfo);

    public delegate void ProgressCallback<T>(ProgressInfo<T> progressInfo);
}
