/*
 * Builds the advanced settings page for the temperature transducer block: primary value unit,
 * bias, sensor wire check, and lower and upper sensor limits. Unlike the analog input pages it
 * takes no id, so its ids come from one factory call with no arguments. Each control is added
 * under its parameter id and returned by the matching property.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using TransducerBlock = Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.Transducer
{
    class transAdvancedSettingsViewModel : PageViewModel
    {
        /// <summary>
        /// Set by a field initializer, which in C# runs before any constructor body, including the
        /// base class's.
        /// </summary>
        TransducerBlock.TransTemperatureParamIds transIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

        protected override void CreateControlData()
        {
            // Unit and wire check are picked from lists; bias and the two limits are float boxes.
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1PrimaryValueUnit));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1Bias1, TextBoxType.FloatNumber));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1SensorWireCheck1));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1LowerSensorLimit, TextBoxType.FloatNumber));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1UpperSensorLimit, TextBoxType.FloatNumber));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            RefreshControlData();
        }

        #region property
        public ComboBoxControlViewModel trans1_TT_1_primary_value_unit
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(transIds.Tt1PrimaryValueUnit);
            }
        }

        public TextBoxControlViewModel trans1_TT_1_bias_1
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(transIds.Tt1Bias1);
            }
        }

        public ComboBoxControlViewModel trans1_TT_1_sensor_wire_check_1
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(transIds.Tt1SensorWireCheck1);
            }
        }

        public TextBoxControlViewModel trans1_TT_1_lower_sensor_limit
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(transIds.Tt1LowerSensorLimit);
            }
        }

        public TextBoxControlViewModel trans1_TT_1_upper_sensor_limit
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(transIds.Tt1UpperSensorLimit);
            }
        }
        #endregion
    }
}
