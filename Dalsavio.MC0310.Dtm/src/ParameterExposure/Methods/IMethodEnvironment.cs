namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// What a running procedure sees of the procedures around it: it can look one up by the name
    /// its IMethod.Name reports and make it the one that takes the user's input (an abort method).
    /// </summary>
    public interface IMethodEnvironment
    {
        IMethod GetMethod(string methodName);

        void SetCurrentMethod(IMethod method);
    }
}
