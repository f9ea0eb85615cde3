// Stand-in for the FDT frame application: its user interface as a DTM sees it. A message box is
// printed; its answer is the next one the user gave with 'answer', else the box's first button.
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Fdt.Frame;

namespace Frame
{
    public class ConsoleFrameApplication : IFrameApplication, IFrameUi
    {
        private readonly TextWriter _output;
        private readonly Queue<MessageBoxResult> _answers = new Queue<MessageBoxResult>();

        public ConsoleFrameApplication(TextWriter output)
        {
            _output = output;
        }

        public IFrameUi FrameUi
        {
            get { return this; }
        }

        public UserLevel UserLevel { get; set; } = UserLevel.Maintenance;

        public void QueueAnswer(MessageBoxResult answer)
        {
            lock (_answers)
            {
                _answers.Enqueue(answer);
            }
        }

        public MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            MessageBoxResult answer;
            lock (_answers)
            {
                answer = _answers.Count > 0 ? _answers.Dequeue() : FirstButton(button);
            }
            _output.WriteLine("[message box{0}] {1} ({2}: {3})", string.IsNullOrEmpty(caption) ? string.Empty : " " + caption, message, button, answer);
            return answer;
        }

        private static MessageBoxResult FirstButton(MessageBoxButton button)
        {
            return button == MessageBoxButton.YesNo || button == MessageBoxButton.YesNoCancel ? MessageBoxResult.Yes : MessageBoxResult.OK;
        }
    }
}
