/*
 * Contract for a named, runnable and cancellable method that answers user input requests with a
 * DTM response message.
 */
using Fdt.Dtm;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    public interface IMethod
    {
        string Name { get; }

        void Execute();

        void Cancel();

        DtmResponseMessage ProcessUserInputRequest(MethodUserInputRequestBase methodUserInputRequest);
    }
}
