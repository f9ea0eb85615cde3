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
    /// <summary>What the user working with the DTM may do, by the user's level in the frame: an observer may not change parameters.</summary>
    public class UserPermissionManager
    {
        private readonly DeviceModelBase _deviceModel;

        public UserPermissionManager(DeviceModelBase deviceModel)
        {
            _deviceModel = deviceModel;
        }

        public bool MayChangeParameters
        {
            get { return _deviceModel.DtmComponent.FrameApplication == null || _deviceModel.DtmComponent.FrameApplication.UserLevel != Fdt.Frame.UserLevel.Observer; }
        }
    }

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
        /// <summary>With a permission manager, a parameter the user may not change is not enabled.</summary>
        public UiMapper(UserPermissionManager userPermissionManager, IResourceProvider resourceProvider, CultureInfo uiCulture)
        {
            UserPermissionManager = userPermissionManager;
            ResourceProvider = resourceProvider;
            UiCulture = uiCulture;
            PropertyMapper = new DefaultParameterPropertyMapper(resourceProvider, uiCulture);
        }

        protected UserPermissionManager UserPermissionManager { get; private set; }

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
            parameterUiInfo.Refreshing = parameterBase.IsDynamic;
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
            return parameter.IsEditable && (UserPermissionManager == null || UserPermissionManager.MayChangeParameters);
        }
    }

    /// <summary>The UI mapper of the offline user interface.</summary>
    public class OfflineUiMapper : UiMapper
    {
        public OfflineUiMapper(UserPermissionManager userPermissionManager, IResourceProvider resourceProvider, CultureInfo uiCulture)
            : base(userPermissionManager, resourceProvider, uiCulture)
        {
        }
    }

    /// <summary>The UI mapper of the online user interface: a value the device does not take can't be changed either.</summary>
    public class OnlineUiMapper : UiMapper
    {
        public OnlineUiMapper(UserPermissionManager userPermissionManager, IResourceProvider resourceProvider, CultureInfo uiCulture)
            : base(userPermissionManager, resourceProvider, uiCulture)
        {
        }

        protected override bool IsEnabled(ParameterBase parameter)
        {
            return base.IsEnabled(parameter) && (!(parameter is IOnlineProperties) || parameter.IsWriteable);
        }
    }
}
