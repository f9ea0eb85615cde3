using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp
{
    /// <summary>
    /// Abstract class of the DS32 parameters help
    /// </summary>
    internal abstract class Ds32ParamsHelp : ParametersHelp
    {
        #region AttributeLabel

        /// <summary>
        /// Get the reserve label
        /// </summary>
        public abstract ResourceToken ReserveLabel { get; }

        /// <summary>
        /// Get the reserve description
        /// </summary>
        public abstract ResourceToken ReserveDescription { get; }

        /// <summary>
        /// Get the object label
        /// </summary>
        public abstract ResourceToken ObjectLabel { get; }

        /// <summary>
        /// Get the Object description
        /// </summary>
        public abstract ResourceToken ObjectDescription { get; }

        /// <summary>
        /// Get the Object entries
        /// </summary>
        public abstract List<EnumerationEntry> ObjectEntries { get; }

        /// <summary>
        /// Get the parent class label
        /// </summary>
        public abstract ResourceToken ParentClassLabel { get; }

        /// <summary>
        /// Get the parent class description
        /// </summary>
        public abstract ResourceToken ParentClassDescription { get; }

        /// <summary>
        /// Get the parent class entries
        /// </summary>
        public abstract List<EnumerationEntry> ParentClassEntries { get; }

        /// <summary>
        /// Get the class label
        /// </summary>
        public abstract ResourceToken ClassLabel { get; }

        /// <summary>
        /// Get the class description
        /// </summary>
        public abstract ResourceToken ClassDescription { get; }

        /// <summary>
        /// Get the class entries
        /// </summary>
        public abstract List<EnumerationEntry> ClassEntries { get; }

        /// <summary>
        /// Get the device revision label
        /// </summary>
        public abstract ResourceToken DevRevLabel { get; }

        /// <summary>
        /// Get the device revision description
        /// </summary>
        public abstract ResourceToken DevRevDescription { get; }

        /// <summary>
        /// Get the device revision compatibility label
        /// </summary>
        public abstract ResourceToken DevRevCompLabel { get; }

        /// <summary>
        /// Get the device revision compatibility description
        /// </summary>
        public abstract ResourceToken DevRevCompDescription { get; }

        /// <summary>
        /// Get the device description revision label
        /// </summary>
        public abstract ResourceToken DdRevLabel { get; }

        /// <summary>
        /// Get the device description revision description
        /// </summary>
        public abstract ResourceToken DdRevDescription { get; }

        /// <summary>
        /// Get the profile label
        /// </summary>
        public abstract ResourceToken ProfileLabel { get; }

        /// <summary>
        /// Get the profile description
        /// </summary>
        public abstract ResourceToken ProfileDescription { get; }

        /// <summary>
        /// Get the profile entries
        /// </summary>
        public abstract List<EnumerationEntry> ProfileEntries { get; }

        /// <summary>
        /// Get the index of profile default value
        /// </summary>
        public abstract int ProfileDefaultValueIndex { get; }

        /// <summary>
        /// Get the profile revision label
        /// </summary>
        public abstract ResourceToken ProfileRevLabel { get; }

        /// <summary>
        /// Get the profile revision description
        /// </summary>
        public abstract ResourceToken ProfileRevDescription { get; }

        /// <summary>
        /// Get the profile revision entries
        /// </summary>
        public abstract List<EnumerationEntry> ProfileRevEntries { get; }

        /// <summary>
        /// Get the index of profile revision default value
        /// </summary>
        public abstract int ProfileRevDefaultValueIndex { get; }

        /// <summary>
        /// Get the execution time label
        /// </summary>
        public abstract ResourceToken ExecutionTimeLabel { get; }

        /// <summary>
        /// Get the execution time description
        /// </summary>
        public abstract ResourceToken ExecutionTimeDescription { get; }

        /// <summary>
        /// Get the number of parameters label
        /// </summary>
        public abstract ResourceToken NumParametersLabel { get; }

        /// <summary>
        /// Get the number of parameters description
        /// </summary>
        public abstract ResourceToken NumParametersDescription { get; }

        /// <summary>
        /// Get the index of view 1 label
        /// </summary>
        public abstract ResourceToken IndexView1Label { get; }

        /// <summary>
        /// Get the index of view 1 description
        /// </summary>
        public abstract ResourceToken IndexView1Description { get; }

        /// <summary>
        /// Get the number of view lists label
        /// </summary>
        public abstract ResourceToken NumViewListsLabel { get; }

        /// <summary>
        /// Get the number of view lists description
        /// </summary>
        public abstract ResourceToken NumViewListsDescription { get; }
        #endregion AttributeLabel
    }
}
