using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using Fdt;
using Fdt.Communication;
using Fdt.Frame.AuditTrail;
using SydaRio.DtmManager.Communication.BusMapping.Exceptions;
using SydaRio.DtmManager.Communication.BusMapping.Logging;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;

namespace SydaRio.DtmManager.Communication
{
    using Fdt.Frame.AuditTrail;

    /// <summary>A parameter to read from or write to the device.</summary>
    public abstract class ParameterRequest
    {
        public string ParameterId { get; set; }
    }

    public class ParameterReadRequest : ParameterRequest
    {
    }

    public class ParameterWriteRequest : ParameterRequest
    {
        /// <summary>The parameter as it was before the write, for the audit trail.</summary>
        public ParameterDescription ParameterOriginalValue { get; set; }
    }
}

namespace SydaRio.DtmManager.Communication.BusMapping
{
    /// <summary>How a DTM maps its parameters to the messages of one bus protocol.</summary>
    public abstract class BusMappingModelBase
    {
        /// <summary>Builds the mapping; the DTM's device model calls it once before registering the model.</summary>
        public virtual void SetupBusMapping()
        {
        }

        /// <summary>A job that turns the init data's parameter read and write requests into transactions of this protocol.</summary>
        public abstract BusMappingJobBase CreateBusMappingJob(BusMappingJobBasicInitData basicInitData);

        /// <summary>Whether a message of the mapping reads the parameter from the device.</summary>
        public virtual bool CanRead(string parameterId)
        {
            return true;
        }

        /// <summary>Whether a message of the mapping writes the parameter to the device.</summary>
        public virtual bool CanWrite(string parameterId)
        {
            return true;
        }

        /// <summary>The log that the jobs of the DTM write their errors to.</summary>
        public virtual IBusMappingLogger CreateBusMappingLogger(string dtmRootPath, string dtmSystemTag)
        {
            return new BusMappingLogger(dtmRootPath, dtmSystemTag);
        }
    }

    /// <summary>What a bus mapping job works with: the requests, the working copy it reads values from and maps responses into, its log, the texts.</summary>
    public class BusMappingJobBasicInitData
    {
        public BusMappingJobBasicInitData(ReadOnlyCollection<ParameterReadRequest> readRequests, ReadOnlyCollection<ParameterWriteRequest> writeRequests,
            IWorkingCopy workingCopy, IBusMappingLogger busMappingLogger, IResourceProvider resourceProvider, CultureInfo culture)
        {
            ReadRequests = readRequests;
            WriteRequests = writeRequests;
            WorkingCopy = workingCopy;
            BusMappingLogger = busMappingLogger;
            ResourceProvider = resourceProvider;
            Culture = culture;
        }

        public ReadOnlyCollection<ParameterReadRequest> ReadRequests { get; private set; }

        public ReadOnlyCollection<ParameterWriteRequest> WriteRequests { get; private set; }

        public IWorkingCopy WorkingCopy { get; private set; }

        public IBusMappingLogger BusMappingLogger { get; private set; }

        public IResourceProvider ResourceProvider { get; private set; }

        public CultureInfo Culture { get; private set; }
    }

    /// <summary>
    /// Turns parameter read and write requests into transaction requests of a protocol, in rounds
    /// while NeedMoreTransactions, and maps each round's responses back into the working copy:
    /// values read, or the error that leaves a parameter insecure.
    /// </summary>
    public abstract class BusMappingJobBase
    {
        private FdtList<TransactionRequest> _pendingRequests = new FdtList<TransactionRequest>();

        protected BusMappingJobBase(BusMappingJobBasicInitData basicInitData)
        {
            ReadRequests = basicInitData.ReadRequests ?? new List<ParameterReadRequest>().AsReadOnly();
            WriteRequests = basicInitData.WriteRequests ?? new List<ParameterWriteRequest>().AsReadOnly();
            WorkingCopy = basicInitData.WorkingCopy;
            BusMappingLogger = basicInitData.BusMappingLogger;
            ResourceProvider = basicInitData.ResourceProvider;
            Culture = basicInitData.Culture;
        }

        public ReadOnlyCollection<ParameterReadRequest> ReadRequests { get; private set; }

        public ReadOnlyCollection<ParameterWriteRequest> WriteRequests { get; private set; }

        public IWorkingCopy WorkingCopy { get; private set; }

        protected IBusMappingLogger BusMappingLogger { get; private set; }

        protected IResourceProvider ResourceProvider { get; private set; }

        protected CultureInfo Culture { get; private set; }

        /// <summary>Whether another round of transactions is to be created.</summary>
        public abstract bool NeedMoreTransactions { get; }

        /// <summary>How far the creation of the transactions has come, 0 to 100.</summary>
        public abstract int PercentTransactionsCreation { get; }

        /// <summary>The transaction requests of the next round.</summary>
        public FdtList<TransactionRequest> CreateCommunicationRequests()
        {
            _pendingRequests = CreateTransactionRequests();
            return _pendingRequests;
        }

        /// <summary>Maps the responses to the requests of the last round.</summary>
        public void MapCommunicationResponses(FdtList<TransactionResponse> responses)
        {
            MapTransactionResponses(responses, _pendingRequests);
        }

        /// <summary>Maps the responses to the requests they answer.</summary>
        public void MapCommunicationResponses(FdtList<TransactionResponse> responses, FdtList<TransactionRequest> requests)
        {
            MapTransactionResponses(responses, requests);
        }

        protected abstract FdtList<TransactionRequest> CreateTransactionRequests();

        protected abstract void MapTransactionResponses(FdtList<TransactionResponse> results, FdtList<TransactionRequest> requests);

        /// <summary>The request the response with the id answers.</summary>
        protected static T FindCorrespondingRequest<T>(string id, IEnumerable<TransactionRequest> requests) where T : TransactionRequest
        {
            T request = requests.OfType<T>().FirstOrDefault(r => r.Id == id);
            if (request == null)
            {
                throw new BusMappingException(string.Format(CultureInfo.InvariantCulture, "No {0} with id '{1}' was sent.", typeof(T).Name, id));
            }
            return request;
        }

        /// <summary>The error a parameter gets when the response that holds it could not be used.</summary>
        protected string GetAnalyzeResponseFailedMessage()
        {
            return "The device's response could not be analyzed.";
        }
    }

    /// <summary>The text of an error that a communication channel reports.</summary>
    public static class CommunicationErrorMessageCreator
    {
        public static string GetErrorMessage(CommunicationError error)
        {
            if (error == null)
            {
                return string.Empty;
            }
            string text;
            switch (error.Error)
            {
                case CommunicationErrors.NOTCONNECTED:
                    text = "The device is not connected.";
                    break;
                case CommunicationErrors.TIMEOUT:
                    text = "The device does not answer.";
                    break;
                default:
                    text = "Communication error.";
                    break;
            }
            if (!string.IsNullOrEmpty(error.ErrorDescriptor))
            {
                text += " " + error.ErrorDescriptor;
            }
            if (!string.IsNullOrEmpty(error.ErrorCode))
            {
                text += " (" + error.ErrorCode + ")";
            }
            return text;
        }
    }
}

namespace SydaRio.DtmManager.Communication.BusMapping.Exceptions
{
    /// <summary>A bus mapping could not map a parameter to or from the protocol's data.</summary>
    public class BusMappingException : FdtOperationFailedException
    {
        public BusMappingException(string message) : base(message)
        {
        }

        public BusMappingException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

namespace SydaRio.DtmManager.Communication.BusMapping.Logging
{
    /// <summary>The log of a DTM's bus mapping jobs.</summary>
    public interface IBusMappingLogger
    {
        void LogError(string message);

        void LogError(Exception exception);

        void LogInfo(string message);
    }

    /// <summary>Appends the entries to the DTM's bus mapping log file, "&lt;tag&gt;.BusMapping.log" in the Log directory under the DTM's root path.</summary>
    public class BusMappingLogger : IBusMappingLogger
    {
        private static readonly object FileLock = new object();

        public BusMappingLogger(string dtmRootPath, string dtmSystemTag)
        {
            string tag = string.Concat((dtmSystemTag ?? "dtm").Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            LogFilePath = Path.Combine(dtmRootPath ?? string.Empty, "Log", tag + "." + LogName + ".log");
        }

        public string LogFilePath { get; private set; }

        protected virtual string LogName
        {
            get { return "BusMapping"; }
        }

        public void LogError(string message)
        {
            Write("error", message);
        }

        public void LogError(Exception exception)
        {
            Write("error", exception == null ? string.Empty : exception.GetType().Name + ": " + exception.Message);
        }

        public void LogInfo(string message)
        {
            Write("info", message);
        }

        private void Write(string level, string message)
        {
            lock (FileLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(LogFilePath)));
                File.AppendAllText(LogFilePath, string.Format(CultureInfo.InvariantCulture, "{0:o} {1}: {2}{3}", DateTime.Now, level, message, Environment.NewLine));
            }
        }
    }
}
