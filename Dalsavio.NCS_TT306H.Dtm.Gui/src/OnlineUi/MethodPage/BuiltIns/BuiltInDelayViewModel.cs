using System;
using System.Threading;
using System.Windows.Input;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method.Utilities;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// A timed wait: the message is shown for the delay, then the method goes on (OK). Cancel ends
    /// the method before the delay is over.
    /// </summary>
    public class BuiltInDelayViewModel : BuiltInBaseViewModel, IDisposable
    {
        private readonly object _lock = new object();
        private Timer _delayTimer;
        private string _displayMessage;

        public BuiltInDelayViewModel(string displayMessage, int delaySeconds, IMethodBuiltInHost methodUserInputContentHost)
            : base(methodUserInputContentHost)
        {
            DisplayMessage = displayMessage;
            CancelCommand = new RelayCommand(param => Answer(UserActionResultCode.Cancel));
            // One shot after the delay; it answers on a thread-pool thread.
            _delayTimer = new Timer(state => Answer(UserActionResultCode.Ok));
            _delayTimer.Change(Math.Max(delaySeconds, 0) * 1000, Timeout.Infinite);
        }

        public string DisplayMessage
        {
            get { return _displayMessage; }
            set { SetProperty(ref _displayMessage, value); }
        }

        public ICommand CancelCommand { get; private set; }

        /// <summary>Stops the timer: a prompt taken away before the delay is over sends no answer.</summary>
        public void Dispose()
        {
            lock (_lock)
            {
                if (_delayTimer != null)
                {
                    _delayTimer.Dispose();
                    _delayTimer = null;
                }
            }
        }

        /// <summary>Answers once: the first of the timer and Cancel wins.</summary>
        private void Answer(UserActionResultCode actionResult)
        {
            lock (_lock)
            {
                if (_delayTimer == null)
                {
                    return;
                }

                _delayTimer.Dispose();
                _delayTimer = null;
            }

            var inputResultXmlDoc = UserInputResultXmlHelper.GetUserInputResultTemplate();
            UserInputResultXmlHelper.SetStandardInputAction(ref inputResultXmlDoc, actionResult);
            SendUserInputResult(inputResultXmlDoc.OuterXml);
            MethodUserInputContentHost.ClearUserInputContent();
        }
    }
}
