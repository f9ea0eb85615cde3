/*
 * Backs the basic setup page with four parameter controls: a unit combo box and float text boxes
 * for the damping value and the upper and lower range values. Each control is registered under an
 * identifier from PVID, and the properties fetch it back by that same identifier. When the page
 * control loads, the values are read from DataExchange.
 */
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup
{
    internal class BasicSetupViewModel : PageViewModel
    {
        /// <summary>
        /// The one source of control identifiers, used both to register controls and to look them
        /// up, so each registration and its property always share a key.
        /// </summary>
        PVID pvID = new PVID();

        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(pvID._Unit));
            // Damping and both range bounds take Float input; the unit is chosen from a list.
            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.Float));

            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.Float));
        }

        /// <summary>
        /// 页面初始化调用的方法
        /// 此方法中添加其他初始化操作
        /// </summary>
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The base load step runs first, then every registered control is filled with a fresh
            // read from DataExchange.
            this.RefreshControlData(DataSource.DataExchange);
        }
        /// <summary>
        /// Each property looks its control up by the key it was registered under rather than
        /// holding it in a field.
        /// </summary>
        public ComboBoxControlViewModel Pv_unit => GetControlById<ComboBoxControlViewModel>(pvID._Unit);
        public TextBoxControlViewModel Pv_DampingValue => GetControlById<TextBoxControlViewModel>(pvID._DampingValue);

        public TextBoxControlViewModel Pv_upperRange_value => GetControlById<TextBoxControlViewModel>(pvID._upperRange_value);

        public TextBoxControlViewModel Pv_lowerRange_value => GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value);

    }
}
