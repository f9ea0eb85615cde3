using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fdt.Dtm;
using UiOperationMode = Fdt.Dtm.Ui.UiOperationMode;
using SydaRio.DtmManager.ParameterExposure;

namespace SydaRio.DtmManager.DtmUiMessages
{
    /// <summary>First request of a user interface: it gets the header lines and the mode it works in.</summary>
    [DataContract]
    public class InitializeDtmUiRequest : RequestBase
    {
        public InitializeDtmUiRequest(Guid invokeId, string uiCultureName) : base(invokeId)
        {
            UiCultureName = uiCultureName;
        }

        /// <summary>The culture the user interface shows its texts in ("en", "zh-CN"...); null keeps the DTM's.</summary>
        [DataMember]
        public string UiCultureName { get; set; }
    }

    [DataContract]
    public class InitializeDtmUiResponse : DtmResponseMessage
    {
        /// <summary>First header line; the base handler puts the DTM's tag here.</summary>
        [DataMember]
        public string DtmSpecificLine1 { get; set; }

        [DataMember]
        public string DtmSpecificLine2 { get; set; }

        [DataMember]
        public UiOperationMode OperationMode { get; set; }

        [DataMember]
        public bool IsDtmOnline { get; set; }
    }

    /// <summary>
    /// A page of the user interface registers before it reads or writes: the handler gives it a
    /// working copy of the dataset. With OpenTransaction its changes stay in that copy until an
    /// ApplyChangesRequest; without, each change is applied to the dataset at once.
    /// </summary>
    [DataContract]
    public class RegisterPageRequest : RequestBase
    {
        public RegisterPageRequest(Guid invokeId, string pageId, bool openTransaction) : base(invokeId)
        {
            PageId = pageId;
            OpenTransaction = openTransaction;
        }

        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public bool OpenTransaction { get; set; }
    }

    [DataContract]
    public class RegisterPageResponse : DtmResponseMessage
    {
        [DataMember]
        public string PageId { get; set; }
    }

    [DataContract]
    public class UnregisterPageRequest : RequestBase
    {
        public UnregisterPageRequest(Guid invokeId, string pageId) : base(invokeId)
        {
            PageId = pageId;
        }

        [DataMember]
        public string PageId { get; set; }
    }

    [DataContract]
    public class UnregisterPageResponse : DtmResponseMessage
    {
        [DataMember]
        public string PageId { get; set; }
    }

    /// <summary>Reads the parameters that a page's controls show, from the given data source.</summary>
    [DataContract]
    public class GetControlDataRequest : RequestBase
    {
        public GetControlDataRequest(Guid invokeId, string pageId, DataSource dataSource, List<ParameterLookingInfo> parameterLookings) : base(invokeId)
        {
            PageId = pageId;
            DataSource = dataSource;
            ParameterLookings = parameterLookings;
        }

        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public DataSource DataSource { get; set; }

        [DataMember]
        public List<ParameterLookingInfo> ParameterLookings { get; set; }

        [DataMember]
        public CancellableUiRequest Cancellable { get; set; }
    }

    [DataContract]
    public class GetControlDataResponse : DtmResponseMessage
    {
        public GetControlDataResponse()
        {
            ParameterUiInfos = new Dictionary<ParameterLookingInfo, ParameterUiInfo>();
        }

        [DataMember]
        public Dictionary<ParameterLookingInfo, ParameterUiInfo> ParameterUiInfos { get; set; }

        /// <summary>Parameter ids that could not be read, with the reason.</summary>
        [DataMember]
        public Dictionary<string, string> Errors { get; set; }
    }

    /// <summary>Writes the value a control holds into the page's working copy (and, online, to the device).</summary>
    [DataContract]
    public class SetControlDataRequest : RequestBase
    {
        public SetControlDataRequest(Guid invokeId, string pageId, ParameterLookingInfo parameterLooking, ParameterUiInfo value) : base(invokeId)
        {
            PageId = pageId;
            ParameterLooking = parameterLooking;
            Value = value;
        }

        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public ParameterLookingInfo ParameterLooking { get; set; }

        [DataMember]
        public ParameterUiInfo Value { get; set; }
    }

    /// <summary>A refused value is answered with an ErrorResponse carrying the DTM's message instead.</summary>
    [DataContract]
    public class SetControlDataResponse : DtmResponseMessage
    {
        [DataMember]
        public ParameterLookingInfo ParameterLooking { get; set; }
    }

    /// <summary>The user interface's Apply: the working copies of all its pages go into the dataset, which is stored.</summary>
    [DataContract]
    public class ApplyChangesRequest : RequestBase
    {
        public ApplyChangesRequest(Guid invokeId) : base(invokeId)
        {
        }
    }

    [DataContract]
    public class ApplyChangesResponse : DtmResponseMessage
    {
        /// <summary>Ids of the parameters whose values went into the dataset.</summary>
        [DataMember]
        public List<string> AppliedParameterIds { get; set; }
    }

    /// <summary>Drops the changes in the working copies of all pages of the user interface.</summary>
    [DataContract]
    public class UndoChangesRequest : RequestBase
    {
        public UndoChangesRequest(Guid invokeId) : base(invokeId)
        {
        }
    }

    [DataContract]
    public class UndoChangesResponse : DtmResponseMessage
    {
    }
}
