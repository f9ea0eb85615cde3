/*
 * Picks the kind of parameter control from the assembly-qualified name of a value type. Boolean
 * gets a check box, Enum gets a combo box synchronized on apply, and string, the integer and
 * floating types, TimeSpan and DateTime get a text box synchronized when text entry completes.
 * Arguments are validated first, and any other type name ends in an FdtOperationFailedException.
 * Each control receives the given culture before it is returned.
 */
using System;
using System.Globalization;

using Fdt;

using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui.ViewModel;



namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Having no access modifier, the class is internal to its assembly, and all its members are
    /// static.
    /// </summary>
    class ParameterControlCreator
    {
        /// <summary>
        /// 根据给定的参数创建用于参数交互的控件
        /// </summary>
        /// <param name="parameterId">参数 ID</param>
        /// <param name="valueType">参数类型</param>
        /// <param name="resourceProvider">控件使用的资源提供者</param>
        /// <param name="currentCulture">控件使用的当前区域性</param>
        public static ParameterControlViewModel CreateParameterControl(
            String parameterId, String valueType,
            IResourceProvider resourceProvider, CultureInfo currentCulture)
        {
            // Validation runs before any comparison, so a null or blank type name fails with
            // ArgumentException rather than reaching the final throw.
            ValidateArguments(parameterId, valueType, resourceProvider, currentCulture);

            // 布尔类型参数
            if (valueType == typeof(Boolean).AssemblyQualifiedName)
            {
                var control = new CheckBoxControlViewModel(parameterId, resourceProvider);
                control.CurrentCulture = currentCulture;
                return control;
            }

            // 枚举类型参数
            if (valueType == typeof(Enum).AssemblyQualifiedName)
            {
                var control = new ComboBoxControlViewModel(parameterId, SynchronizationStrategy.WithApply,
                    resourceProvider);
                control.CurrentCulture = currentCulture;
                return control;
            }
            
            // 文本类型的参数
            if (valueType == typeof(String).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.String, resourceProvider, currentCulture);
            }
            if (valueType == typeof(Int16).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Int16, resourceProvider, currentCulture);
            }
            if (valueType == typeof(Int32).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Int32, resourceProvider, currentCulture);
            }
            if (valueType == typeof(Double).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Double, resourceProvider, currentCulture);
            }
            if (valueType == typeof(Single).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Single, resourceProvider, currentCulture);
            }
            if (valueType == typeof(Int64).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Int64, resourceProvider, currentCulture);
            }
            if (valueType == typeof(Byte).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Byte, resourceProvider, currentCulture);
            }
            if (valueType == typeof(UInt16).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.UInt16, resourceProvider, currentCulture);
            }
            if (valueType == typeof(UInt32).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.UInt32, resourceProvider, currentCulture);
            }
            if (valueType == typeof(UInt64).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.UInt64, resourceProvider, currentCulture);
            }
            if (valueType == typeof(TimeSpan).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.TimeSpan, resourceProvider, currentCulture);
            }
            if (valueType == typeof(DateTime).AssemblyQualifiedName)
            {
                // DateTime values get a text box of type DateOnly.
                return CreateTextBoxControl(parameterId, TextBoxType.DateOnly, resourceProvider, currentCulture);
            }

            // The unsupported type name is quoted unchanged in the exception message.
            throw new FdtOperationFailedException(String.Format("The value type '{0}' doesn't support.", valueType));
        }

        #region Private Methods

        private static void ValidateArguments(
            String parameterId, String valueType,
            IResourceProvider resourceProvider, CultureInfo currentCulture)
        {
            // Whitespace-only ids and type names are rejected along with null and empty ones; for
            // example, " " throws here.
            if (String.IsNullOrWhiteSpace(parameterId))
            {
                throw new ArgumentException("The argument can't be null, empty or white space.", "parameterId");
            }
            if (String.IsNullOrWhiteSpace(valueType))
            {
                throw new ArgumentException("The argument can't be null, empty or white space.", "valueType");
            }
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProvider");
            }
            if (currentCulture == null)
            {
                throw new ArgumentNullException("currentCulture");
            }
        }

        private static TextBoxControlViewModel CreateTextBoxControl(
            String parameterId, TextBoxType textBoxType,
            IResourceProvider resourceProvider, CultureInfo currentCulture)
        {
            // Every text box starts with empty text and the OnTextCompleted strategy; only the
            // TextBoxType differs per value type.
            var control = new TextBoxControlViewModel(parameterId, String.Empty, textBoxType,
                SynchronizationStrategy.OnTextCompleted, resourceProvider);
            control.CurrentCulture = currentCulture;

            return control;
        }

        #endregion
    }
}
