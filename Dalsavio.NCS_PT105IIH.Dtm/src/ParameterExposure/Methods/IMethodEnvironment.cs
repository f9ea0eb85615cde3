namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// What a running procedure sees of the procedures around it: it looks one up by the name its
    /// IMethod.Name reports (an abort method).
    /// </summary>
    public interface IMethodEnvironment
    {
        IMethod GetMethod(string methodName);
    }
}
