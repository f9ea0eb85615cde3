/*
 * Backs the transducer basic settings page with four combo boxes and two float text boxes keyed by
 * transducer-block temperature parameter ids. CreateControlData registers the controls and the
 * summary state is refreshed on initialization. After base loading, the controls refresh from
 * local data rather than from the transmitter. Each public property looks up its control by the
 * same id, typed to match how it was registered.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;


using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.Transducer
{
    class transBasicSettingsViewModel: PageViewModel
    {
        TransTemperatureParamIds transIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

        public transBasicSettingsViewModel() { }

        protected override void CreateControlData()
        {   
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1LinType));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1InputRange));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1SensorConnection));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1RjType));
            // The getters below request each id with the same control type it is added with here,
            // so changing one type means changing the other.
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1ExternalRjValue,TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1SensorModify, TextBoxType.Float));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            this.RefreshControlData(DataSource.Local);
        }

        #region 控件对象
        /// <summary>
        /// Each getter repeats the lookup on every access rather than caching the control.
        /// </summary>
        public ComboBoxControlViewModel trans1_lin_type => GetControlById<ComboBoxControlViewModel>(transIds.Tt1LinType);
        public ComboBoxControlViewModel trans1_TT_1_input_range => GetControlById<ComboBoxControlViewModel>(transIds.Tt1InputRange);
        public ComboBoxControlViewModel trans1_TT_1_sensor_connection => GetControlById<ComboBoxControlViewModel>(transIds.Tt1SensorConnection);
        public ComboBoxControlViewModel trans1_TT_1_rj_type => GetControlById<ComboBoxControlViewModel>(transIds.Tt1RjType);
        public TextBoxControlViewModel trans1_TT_1_external_rj_value => GetControlById<TextBoxControlViewModel>(transIds.Tt1ExternalRjValue);
        public TextBoxControlViewModel trans1_TT_1_Sensor_Modify => GetControlById<TextBoxControlViewModel>(transIds.Tt1SensorModify);
        #endregion
    }
}
