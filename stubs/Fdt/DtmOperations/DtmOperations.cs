// Stand-in for the FDT common components: DTM operations. A DTM operation is a piece of work of a
// DTM that a frame (or the DTM's own user interface) starts and that completes later: either when
// its work returns (DtmOperation) or when the work says so (ManualDtmOperation).
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Fdt.Dtm.CommonComponent.Contract.DtmOperations
{
    /// <summary>Where the work of an operation runs. Several spellings name one way of running.</summary>
    public enum DtmOperationExecutionType
    {
        /// <summary>On the calling thread, before Begin... returns.</summary>
        Synchronous = 0,
        Sync = Synchronous,
        Sequential = Synchronous,
        SingleExecution = Synchronous,
        /// <summary>The work completes the operation itself when it is done; it starts on the calling thread.</summary>
        Manual = Synchronous,
        AlwaysManual = Synchronous,

        /// <summary>On a worker thread; Begin... returns at once.</summary>
        Asynchronous = 1,
        Normal = Asynchronous,
        Automatic = Asynchronous,
        CommunicationOperation = Asynchronous
    }

    /// <summary>The thread that runs the work of a DtmOperation.</summary>
    public enum DtmOperationThreadType
    {
        WorkerThread,
        UiThread
    }
}

namespace Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations
{
    using Fdt.Dtm.CommonComponent.Contract.DtmOperations;

    /// <summary>Cancellation of a running DTM operation.</summary>
    public class DtmOperationCancellationToken
    {
        private volatile bool _cancellationRequested;

        public bool IsCancellationRequested
        {
            get { return _cancellationRequested; }
        }

        public void Cancel()
        {
            _cancellationRequested = true;
        }

        public void ThrowIfCancellationRequested()
        {
            if (_cancellationRequested)
            {
                throw new OperationCanceledException("The operation has been cancelled.");
            }
        }
    }

    /// <summary>
    /// An operation that its work completes explicitly: SetCompleted, SetException or (typed)
    /// SetResult. It is the IAsyncResult that the Begin... method returns; End waits for it.
    /// </summary>
    public class ManualDtmOperation : IAsyncResult
    {
        private readonly AsyncCallback _callback;
        private readonly ManualResetEvent _completedEvent = new ManualResetEvent(false);
        private Exception _exception;
        private int _completed;

        public ManualDtmOperation(AsyncCallback callback, object asyncState)
        {
            _callback = callback;
            AsyncState = asyncState;
            CancellationToken = new DtmOperationCancellationToken();
        }

        public object AsyncState { get; private set; }

        public DtmOperationCancellationToken CancellationToken { get; private set; }

        public WaitHandle AsyncWaitHandle
        {
            get { return _completedEvent; }
        }

        public bool CompletedSynchronously { get; internal set; }

        public bool IsCompleted
        {
            get { return _completed != 0; }
        }

        public void SetCompleted()
        {
            Complete(null);
        }

        public void SetException(Exception exception)
        {
            Complete(exception ?? new InvalidOperationException("The operation failed."));
        }

        /// <summary>Waits for the operation and rethrows the exception it ended with.</summary>
        public void End()
        {
            _completedEvent.WaitOne();
            if (_exception != null)
            {
                throw _exception is OperationCanceledException || _exception is FdtException
                    ? _exception
                    : new FdtOperationFailedException(_exception.Message, _exception);
            }
        }

        protected void Complete(Exception exception)
        {
            if (Interlocked.Exchange(ref _completed, 1) != 0)
            {
                return;
            }
            _exception = exception;
            _completedEvent.Set();
            if (_callback != null)
            {
                _callback(this);
            }
        }
    }

    public class ManualDtmOperation<T> : ManualDtmOperation
    {
        private T _result;

        public ManualDtmOperation(AsyncCallback callback, object asyncState) : base(callback, asyncState)
        {
        }

        public void SetResult(T result)
        {
            _result = result;
            Complete(null);
        }

        public new T End()
        {
            base.End();
            return _result;
        }
    }

    /// <summary>What the work of a DtmOperation gets: the operation's name and its cancellation.</summary>
    public class DtmOperationContext
    {
        public DtmOperationContext(string name, DtmOperationCancellationToken cancellationToken)
        {
            Name = name;
            CancellationToken = cancellationToken;
        }

        public string Name { get; private set; }

        public DtmOperationCancellationToken CancellationToken { get; private set; }
    }

    /// <summary>A named piece of work that completes when its action returns.</summary>
    public class DtmOperation
    {
        public DtmOperation(string name, Action<DtmOperationContext> action)
        {
            Name = name;
            Action = action;
        }

        public string Name { get; private set; }

        public Action<DtmOperationContext> Action { get; private set; }
    }

    /// <summary>
    /// Starts DTM operations by execution type and thread type. The UI thread is the
    /// synchronization context that was current when the service was made; UI-thread work called
    /// on that thread, or without such a context, runs on the calling thread.
    /// </summary>
    public class DtmOperationService
    {
        private readonly SynchronizationContext _uiContext;

        public DtmOperationService()
        {
            _uiContext = SynchronizationContext.Current;
        }

        /// <summary>Runs a DtmOperation; with a synchronous execution type, returns when it is done.</summary>
        public IAsyncResult Start(DtmOperation operation, DtmOperationExecutionType executionType, DtmOperationThreadType threadType)
        {
            var manual = new ManualDtmOperation(null, null);
            var context = new DtmOperationContext(operation.Name, manual.CancellationToken);
            Action run = () =>
            {
                try
                {
                    operation.Action(context);
                    manual.SetCompleted();
                }
                catch (Exception e)
                {
                    manual.SetException(e);
                }
            };
            if (threadType == DtmOperationThreadType.UiThread && _uiContext != null && SynchronizationContext.Current != _uiContext)
            {
                _uiContext.Post(state => run(), null);
            }
            else if (threadType == DtmOperationThreadType.WorkerThread)
            {
                Task.Run(run);
            }
            else
            {
                run();
            }
            if (executionType == DtmOperationExecutionType.Synchronous)
            {
                manual.End();
            }
            return manual;
        }

        public IAsyncResult Start(DtmOperation operation, DtmOperationExecutionType executionType)
        {
            return Start(operation, executionType, executionType == DtmOperationExecutionType.Synchronous ? DtmOperationThreadType.UiThread : DtmOperationThreadType.WorkerThread);
        }

        /// <summary>
        /// Begins work that completes a ManualDtmOperation itself: synchronous types start it on
        /// the calling thread, asynchronous ones on a worker thread. An exception that the work
        /// throws ends the operation.
        /// </summary>
        public ManualDtmOperation<T> BeginManual<T>(Action<ManualDtmOperation<T>> work, DtmOperationExecutionType executionType, AsyncCallback callback, object asyncState)
        {
            var operation = new ManualDtmOperation<T>(callback, asyncState);
            Run(operation, () => work(operation), executionType);
            return operation;
        }

        public ManualDtmOperation BeginManual(Action<ManualDtmOperation> work, DtmOperationExecutionType executionType, AsyncCallback callback, object asyncState)
        {
            var operation = new ManualDtmOperation(callback, asyncState);
            Run(operation, () => work(operation), executionType);
            return operation;
        }

        private static void Run(ManualDtmOperation operation, Action work, DtmOperationExecutionType executionType)
        {
            Action guarded = () =>
            {
                try
                {
                    work();
                }
                catch (Exception e)
                {
                    operation.SetException(e);
                }
            };
            if (executionType == DtmOperationExecutionType.Asynchronous)
            {
                Task.Run(guarded);
            }
            else
            {
                operation.CompletedSynchronously = true;
                guarded();
            }
        }
    }
}
