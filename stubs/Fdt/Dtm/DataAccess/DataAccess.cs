// Stand-in for the FDT common components: a DTM's data access, through which a frame reads and
// writes the DTM's parameters by id: the instance data (the DTM's stored dataset) and the device
// data (the device's values). Values cross as invariant text.
using System;

namespace Fdt.Dtm.DataAccess
{
    /// <summary>One data item a DTM exposes.</summary>
    public class DataItemInfo
    {
        public string Id { get; set; }

        public string Label { get; set; }

        public string Unit { get; set; }

        /// <summary>The .NET type name of the value.</summary>
        public string DataType { get; set; }

        public bool IsReadOnly { get; set; }

        /// <summary>The allowed values as the DTM describes them ("0..32", "1=Pt100, 2=...").</summary>
        public string Range { get; set; }
    }

    public class DataInfo
    {
        public DataInfo(FdtList<DataItemInfo> items)
        {
            Items = items;
        }

        public FdtList<DataItemInfo> Items { get; private set; }
    }

    public class ReadRequest
    {
        public ReadRequest(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }
    }

    public class WriteRequest
    {
        public WriteRequest(string id, string value)
        {
            Id = id;
            Value = value;
        }

        public string Id { get; private set; }

        /// <summary>The value as invariant text (an enumeration's code for enumerations).</summary>
        public string Value { get; private set; }
    }

    /// <summary>The answer for one data item: its value, or why it could not be read or written.</summary>
    public class ResponseInfo
    {
        public string Id { get; set; }

        /// <summary>The value as invariant text.</summary>
        public string Value { get; set; }

        /// <summary>The value as the DTM shows it (enumeration caption, display format).</summary>
        public string DisplayValue { get; set; }

        public string Unit { get; set; }

        public bool Success { get; set; }

        public string ErrorMessage { get; set; }
    }

    /// <summary>Instance data or device data of a DTM.</summary>
    public interface IDtmDataAccess
    {
        IAsyncResult BeginGetDataInfo(AsyncCallback callback, ProgressCallback progressCallback, object asyncState);

        DataInfo EndGetDataInfo(IAsyncResult asyncResult);

        IAsyncResult BeginRead(FdtList<ReadRequest> requests, AsyncCallback callback, ProgressCallback<FdtList<ResponseInfo>> progressCallback, object asyncState);

        FdtList<ResponseInfo> EndRead(IAsyncResult asyncResult);

        IAsyncResult BeginWrite(FdtList<WriteRequest> requests, AsyncCallback callback, ProgressCallback<FdtList<ResponseInfo>> progressCallback, object asyncState);

        FdtList<ResponseInfo> EndWrite(IAsyncResult asyncResult);
    }
}
