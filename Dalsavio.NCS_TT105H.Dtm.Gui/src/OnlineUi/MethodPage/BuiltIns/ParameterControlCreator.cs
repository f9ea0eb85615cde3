/*
 * Maps a parameter's value type, given as an assembly-qualified type name, to the view model of
 * the UI control that edits it. Arguments are validated first, and then the name is compared in
 * turn against bool, Enum, string, the numeric types, TimeSpan and DateTime. Booleans get a check
 * box and enums get a combo box that transmits after a change. Every other supported type gets a
 * text box of the matching TextBoxType that transmits before message dispatching. Each control
 * gets the caller's culture, and any other type name throws FdtOperationFailedException.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt;
using System;
using System.Globalization;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public class ParameterControlCreator
    {
        /// <summary>
        /// Create <see cref="ParameterControlViewModel"/> according to value type.
        /// </summary>
        /// <param name="parameterId">Parameter Identifier</param>
        /// <param name="valueType">Value type of the parameter.</param>
        /// <returns><see cref="ParameterControlViewModel"/></returns>
        /// <exception cref="FdtOperationFailedException"></exception>
        public static ParameterControlViewModel CreateParameterControl(string parameterId, string valueType, IResourceProvider resourceProvider, CultureInfo currentCulture)
        {
            // Throws ArgumentException for a null, empty or whitespace id or type name and
            // ArgumentNullException for a null provider or culture, before any control is built.
            ValidateArguments(parameterId, valueType, resourceProvider, currentCulture);

            // The comparison is an exact ordinal match on the full assembly-qualified name, so a
            // short name such as System.Boolean, or a name carrying another assembly version,
            // falls through to the exception.
            if (valueType == typeof(bool).AssemblyQualifiedName)
            {
                // The check box takes no synchronization strategy argument, unlike the combo box
                // and the text boxes.
                var boolControlModel = new CheckBoxControlViewModel(parameterId, resourceProvider);
                boolControlModel.CurrentCulture = currentCulture;
                return boolControlModel;
            }
            else if (valueType == typeof(Enum).AssemblyQualifiedName)
            {
                var enumControlModel = new ComboBoxControlViewModel(parameterId, SynchronizationStrategy.TxAfterChange, resourceProvider);
                enumControlModel.CurrentCulture = currentCulture;
                return enumControlModel;
            }
            else if (valueType == typeof(string).AssemblyQualifiedName)
            {
                // string maps to TextBoxType.Text, and each numeric type below maps to the
                // TextBoxType of the same name.
                return CreateTextBoxControl(parameterId, TextBoxType.Text, resourceProvider, currentCulture);
            }
            else if (valueType == typeof(short).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Int16, resourceProvider, currentCulture);
            }
            else if (valueType == typeof(int).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Int32, resourceProvider, currentCulture);
            }
            else if (valueType == typeof(double).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Double, resourceProvider, currentCulture);
            }
            else if (valueType == typeof(float).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Float, resourceProvider, currentCulture);
            }
            else if (valueType == typeof(long).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Int64, resourceProvider, currentCulture);
            }
            else if (valueType == typeof(byte).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.Byte, resourceProvider, currentCulture);
            }
            else if (valueType == typeof(ushort).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.UInt16, resourceProvider, currentCulture);
            }
            else if (valueType == typeof(uint).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.UInt32, resourceProvider, currentCulture);
            }
            else if (valueType == typeof(ulong).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.UInt64, resourceProvider, currentCulture);
            }
            else if (valueType == typeof(TimeSpan).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.TimeSpan, resourceProvider, currentCulture);
            }
            else if (valueType == typeof(DateTime).AssemblyQualifiedName)
            {
                return CreateTextBoxControl(parameterId, TextBoxType.DateTime, resourceProvider, currentCulture);
            }
            else
            {
                // Also reached for nullable types and arrays, whose assembly-qualified names
                // differ from every name above.
                throw new FdtOperationFailedException(string.Format("The value type '{0}' doesn't support.", valueType));
            }
        }

        static void ValidateArguments(string parameterId, string valueType, IResourceProvider resourceProvider, CultureInfo currentCulture)
        {
            if (string.IsNullOrWhiteSpace(parameterId))
            {
                throw new ArgumentException("The argument can't be null, empty and white space.", "parameterId");
            }

            if (string.IsNullOrWhiteSpace(valueType))
            {
                throw new ArgumentException("The argument can't be null, empty and white space.", "valueType");
            }

            // The provider and culture are only null-checked; their contents are not inspected.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProvider");
            }

            if (currentCulture == null)
            {
                throw new ArgumentNullException("currentCulture");
            }
        }

        static TextBoxControlViewModel CreateTextBoxControl(string parameterId, TextBoxType textBoxType, IResourceProvider resourceProvider, CultureInfo currentCulture)
        {
            // Every text box is built the same way and differs only in textBoxType; the culture is
            // set after construction.
            var textBoxControlModel = new TextBoxControlViewModel(parameterId, string.Empty, textBoxType, SynchronizationStrategy.TxBeforeMessageDispatching, resourceProvider);
            textBoxControlModel.CurrentCulture = currentCulture;
            return textBoxControlModel;
        }
    }
}
