/*
 * Lets callers obtain an IMethod from its name alone.
 */
namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    public interface IMethodEnvironment
    {
        IMethod GetMethod(string methodName);
    }
}
