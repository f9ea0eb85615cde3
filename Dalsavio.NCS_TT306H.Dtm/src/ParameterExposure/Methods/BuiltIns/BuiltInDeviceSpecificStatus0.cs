using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of Device Specific Status 0 UI implementation.
    /// </summary>
    internal class BuiltInDeviceSpecificStatus0 : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInDeviceSpecificStatus0" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="DeviceSpecificStatus"> The device specific status byte to be passed to the UI. </param>
        public BuiltInDeviceSpecificStatus0(IDtmComponent dtmComponent, byte DeviceSpecificStatus)
            : base(dtmComponent)
        {
            // Because a byte is a value type, the status is copied here, and later changes to the
            // caller's value cannot affect the event.
            _DeviceSpecificStatus = DeviceSpecificStatus;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            // The executor calls UpdateUi directly, so the status is shown without waiting for
            // user input or cancellation.
            DeviceSpecificStatus0Event dtmEvent = new DeviceSpecificStatus0Event();
            dtmEvent.device_specific_status_0 = _DeviceSpecificStatus;
            SendDtmEvent(dtmEvent);
        }
        private readonly byte _DeviceSpecificStatus;
    }
}
