/*
 * Binds one parameter, named by the id given at construction, as a nullable byte: Update reads the
 * serialized value into the control, and GetParameterValue writes the current Value back into a
 * new ParameterUiInfo.
 */
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.CustomControls
{
    public class CustomCheckBoxViewModel : TypedParameterControlViewModel<byte?>
    {
        public CustomCheckBoxViewModel(string id)
            : base(SynchronizationStrategy.Strategy1)
        {
            Id = id;
        }

        public override void Update(ParameterUiInfo parameterUiInfo)
        {
            // A null info is ignored, so neither the base state nor Value changes.
            if (parameterUiInfo == null)
                return;

            base.Update(parameterUiInfo);

            UpdateValue(parameterUiInfo.SerializedValue.Deserialize<byte?>());
        }

        public override ParameterUiInfo GetParameterValue()
        {
            ParameterUiInfo parameterUiInfo = new ParameterUiInfo();
            // Only the serialized value is filled in here.
            parameterUiInfo.SerializedValue.Serialize(Value);
            return parameterUiInfo;
        }
    }
}
