using System;
using System.Globalization;
using Fdt;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Maps the value type that the method gives for a parameter (GetParameterValueEvent) to the
    /// view model of the control that edits it.
    /// </summary>
    internal static class ParameterControlCreator
    {
        public static ParameterControlViewModel CreateParameterControl(string parameterId, string valueType, IResourceProvider resourceProvider, CultureInfo currentCulture)
        {
            if (string.IsNullOrWhiteSpace(parameterId))
            {
                throw new ArgumentException("The argument can't be null, empty or white space.", nameof(parameterId));
            }

            if (string.IsNullOrWhiteSpace(valueType))
            {
                throw new ArgumentException("The argument can't be null, empty or white space.", nameof(valueType));
            }

            if (valueType == typeof(bool).AssemblyQualifiedName)
            {
                return new CheckBoxControlViewModel(parameterId, resourceProvider) { CurrentCulture = currentCulture };
            }

            if (valueType == typeof(Enum).AssemblyQualifiedName)
            {
                // A selection is handed to the method as soon as it is made.
                return new ComboBoxControlViewModel(parameterId, SynchronizationStrategy.WithApply, resourceProvider) { CurrentCulture = currentCulture };
            }

            TextBoxType textBoxType;
            if (valueType == typeof(string).AssemblyQualifiedName) textBoxType = TextBoxType.String;
            else if (valueType == typeof(short).AssemblyQualifiedName) textBoxType = TextBoxType.Int16;
            else if (valueType == typeof(int).AssemblyQualifiedName) textBoxType = TextBoxType.Int32;
            else if (valueType == typeof(long).AssemblyQualifiedName) textBoxType = TextBoxType.Int64;
            else if (valueType == typeof(byte).AssemblyQualifiedName) textBoxType = TextBoxType.Byte;
            else if (valueType == typeof(ushort).AssemblyQualifiedName) textBoxType = TextBoxType.UInt16;
            else if (valueType == typeof(uint).AssemblyQualifiedName) textBoxType = TextBoxType.UInt32;
            else if (valueType == typeof(ulong).AssemblyQualifiedName) textBoxType = TextBoxType.UInt64;
            else if (valueType == typeof(float).AssemblyQualifiedName) textBoxType = TextBoxType.Single;
            else if (valueType == typeof(double).AssemblyQualifiedName) textBoxType = TextBoxType.Double;
            else if (valueType == typeof(TimeSpan).AssemblyQualifiedName) textBoxType = TextBoxType.TimeSpan;
            else if (valueType == typeof(DateTime).AssemblyQualifiedName) textBoxType = TextBoxType.DateOnly;
            else throw new FdtOperationFailedException(string.Format("The value type '{0}' isn't supported.", valueType));

            // Text boxes start empty and hand their value on when the edit is finished.
            return new TextBoxControlViewModel(parameterId, string.Empty, textBoxType, SynchronizationStrategy.OnTextCompleted, resourceProvider) { CurrentCulture = currentCulture };
        }
    }
}
