using System;
using System.Globalization;
using System.Linq;
using Fdt;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Properties;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.ParameterExposure.Reporting;

namespace SydaRio.DtmManager.ParameterExposure
{
    /// <summary>A UI mapper that needs the device model gets it through this.</summary>
    public interface IDeviceModelSetter
    {
        void SetDeviceModel(DeviceModelBase deviceModel);
    }

    /// <summary>
    /// Maps a parameter to what a user interface control shows (ParameterUiInfo), with its texts in
    /// the user interface's culture, and a value the control sends back to the parameter.
    /// </summary>
    public class UiMapper
    {
        public UiMapper(IResourceProvider resourceProvider, CultureInfo uiCulture)
        {
            ResourceProvider = resourceProvider;
            UiCulture = uiCulture;
            PropertyMapper = new DefaultParameterPropertyMapper(resourceProvider, uiCulture);
        }

        protected IResourceProvider ResourceProvider { get; private set; }

        protected CultureInfo UiCulture { get; private set; }

        protected DefaultParameterPropertyMapper PropertyMapper { get; private set; }

        public virtual void CreateControlData(IParameter parameter, ParameterUiInfo parameterUiInfo)
        {
            var parameterBase = (ParameterBase)parameter;
            parameterUiInfo.ParameterId = parameter.Id;
            parameterUiInfo.Label = PropertyMapper.GetPropertyValue(parameter, ColumnIdentifier.Name);
            parameterUiInfo.Unit = PropertyMapper.GetPropertyValue(parameter, ColumnIdentifier.Unit);
            parameterUiInfo.Help = PropertyMapper.GetPropertyValue(parameter, ColumnIdentifier.Description);
            parameterUiInfo.SerializedValue = new SerializedValue();
            parameterUiInfo.SerializedValue.Serialize(parameterBase.GetValue());
            parameterUiInfo.ValueText = PropertyMapper.GetPropertyValue(parameter, ColumnIdentifier.ValueAsString);
            parameterUiInfo.DisplayFormat = parameterBase.DisplayFormat;
            parameterUiInfo.Enabled = IsEnabled(parameterBase);
            parameterUiInfo.Visible = true;
            parameterUiInfo.Refreshing = parameter.HasProperty((ushort)ParameterPropertyId.UpdateOnlineValue) && parameter.GetProperty<bool>((ushort)ParameterPropertyId.UpdateOnlineValue);
            parameterUiInfo.IsValid = parameterBase.IsValid;
            parameterUiInfo.ValidationMessage = parameterBase.ErrorInfoText;
            parameterUiInfo.Minimum = PropertyMapper.GetLimit(parameter, false);
            parameterUiInfo.Maximum = PropertyMapper.GetLimit(parameter, true);
            var enumeration = parameter as IEnumerationProperties;
            if (enumeration != null)
            {
                parameterUiInfo.EnumerationEntries = enumeration.Entries.Select(e =>
                {
                    var value = new SerializedValue();
                    value.Serialize(e.Value);
                    return new EnumerationEntryInfo { Value = value, Text = ResourceProvider.TranslateToken(e.Caption, UiCulture) };
                }).ToList();
            }
        }

        /// <summary>Sets the value the control holds; a parameter the user may not change refuses it.</summary>
        public virtual void ApplyParameterUiValue(IParameter parameter, ParameterUiInfo parameterUiInfo)
        {
            var parameterBase = (ParameterBase)parameter;
            if (!IsEnabled(parameterBase))
            {
                throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture, "{0} can't be changed.",
                    PropertyMapper.GetPropertyValue(parameter, ColumnIdentifier.Name)));
            }
            if (parameterUiInfo == null || parameterUiInfo.SerializedValue == null || parameterUiInfo.SerializedValue.IsNull)
            {
                throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture, "No value for {0}.", parameter.Id));
            }
            parameterBase.SetValue(parameterUiInfo.SerializedValue.Text);
        }

        protected virtual bool IsEnabled(ParameterBase parameter)
        {
            return parameter.IsEditable;
        }
    }

    /// <summary>The UI mapper of the offline user interface.</summary>
    public class OfflineUiMapper : UiMapper
    {
        public OfflineUiMapper(IResourceProvider resourceProvider, CultureInfo uiCulture) : base(resourceProvider, uiCulture)
        {
        }
    }

    /// <summary>The UI mapper of the online user interface: a value the device does not take can't be changed either.</summary>
    public class OnlineUiMapper : UiMapper
    {
        public OnlineUiMapper(IResourceProvider resourceProvider, CultureInfo uiCulture) : base(resourceProvider, uiCulture)
        {
        }

        protected override bool IsEnabled(ParameterBase parameter)
        {
            return parameter.IsEditable && (!(parameter is IOnlineProperties) || parameter.IsWriteable);
        }
    }
}
