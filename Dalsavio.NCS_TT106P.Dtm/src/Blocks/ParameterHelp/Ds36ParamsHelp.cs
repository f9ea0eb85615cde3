using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp
{
    /// <summary>
    /// Class of the DS36 parameters help
    /// </summary>
    internal class Ds36ParamsHelp : ParametersHelp
    {
        #region AttributeLabel
        /// <summary>
        /// Get the out scale upper value label
        /// </summary>
        public virtual ResourceToken ScaleUpperValueLabel => T("func_out_scale_upper_value");

        /// <summary>
        /// Get the out scale upper value description
        /// </summary>
        public virtual ResourceToken ScaleUpperValueDescription => T("func_out_scale_upper_value_help");

        /// <summary>
        /// Get the out scale lower value label
        /// </summary>
        public virtual ResourceToken ScaleLowerValueLabel => T("func_out_scale_lower_value");

        /// <summary>
        /// Get the out scale lower value description
        /// </summary>
        public virtual ResourceToken ScaleLowerValueDescription => T("func_out_scale_lower_value_help");

        /// <summary>
        /// Get the units label
        /// </summary>
        public virtual ResourceToken UnitsLabel => T("digital_units");

        /// <summary>
        /// Get the units description
        /// </summary>
        public virtual ResourceToken UnitsDescription => T("digital_units_help");

        /// <summary>
        /// Get the units entries
        /// </summary>
        public virtual List<EnumerationEntry> UnitsEntries => DefaultUnitsEntries;

        /// <summary>
        /// Get the index of Units default value
        /// </summary>
        public virtual int UnitsDefaultValueIndex => 1;

        /// <summary>
        /// Get the decimal point label
        /// </summary>
        public virtual ResourceToken DecimalPointLabel => T("decimal_point");

        /// <summary>
        /// Get the decimal point description
        /// </summary>
        public virtual ResourceToken DecimalPointDescription => T("decimal_point_help");

        /// <summary>
        /// Get the decimal point entries
        /// </summary>
        public virtual List<EnumerationEntry> DecimalPointEntries => new List<EnumerationEntry>
        {
            new EnumerationEntry(0, C("0")),
            new EnumerationEntry(1, C("1")),
            new EnumerationEntry(2, C("2")),
            new EnumerationEntry(3, C("3")),
            new EnumerationEntry(4, C("4")),
            new EnumerationEntry(5, C("5"))
        };

        /// <summary>
        /// Get the index of DecimalPoint default value
        /// </summary>
        public virtual int DecimalPointDefaultValueIndex => 2;
        #endregion AttributeLabel
    }
}
