using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;

namespace SydaRio.DtmManager.Parameter.ParameterAccess
{
    /// <summary>The parameters of a dataset or working copy, by id.</summary>
    public interface IParameterAccess
    {
        IEnumerable<IParameter> AllParameters { get; }

        /// <summary>The parameter with the id; null when there is none.</summary>
        IParameter GetParameter(string parameterId);

        bool ContainsParameter(string parameterId);
    }

    /// <summary>The parameters of a dataset or working copy by id, as the methods look them up.</summary>
    public interface IParameterBrowser
    {
        IParameter GetParameter(string parameterId);
    }

    /// <summary>A dataset or working copy, as the methods reach its parameters.</summary>
    public interface IParameterModel
    {
        IParameterAccess ParameterAccess { get; }
    }
}
