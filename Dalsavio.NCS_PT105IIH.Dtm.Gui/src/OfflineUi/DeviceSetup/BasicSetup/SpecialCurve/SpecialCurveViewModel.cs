/*
 * Backs an offline page for a special curve of up to sixteen X/Y points, plus a combo box for the
 * total number of points. CreateControlData registers 33 controls under string ids, and the
 * properties in the getter region return them by the same ids through GetControlById. Loading the
 * page control and any offline-data update event both refresh all control values from
 * DataSource.CacheOrDevice, while CustomInitialize only refreshes the summary state. Nothing in
 * this class reads the point count, and all sixteen pairs are registered whatever its value.
 */
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;


namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.SpecialCurve
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly, unlike the public
    /// DeviceInformationViewModel.
    /// </summary>
    class SpecialCurveViewModel : PageViewModel
    {
        #region  方法
        /// <summary>
        /// Controls are added in pairs, X then Y, for each point index from 1 to 16. Each id must
        /// match the string its getter below uses, or GetControlById will not find the control.
        /// </summary>
        protected override void CreateControlData()
        {
            // The point-count combo box is registered under "SpecialCurveTotalPoints", with no
            // underscore, while its property is named SpecialCurve_TotalPoints.
            ControlData.Add(new ComboBoxControlViewModel("SpecialCurveTotalPoints"));
            // Every coordinate uses TextBoxType.GeneralFloat, so X and Y are entered as
            // floating-point values rather than the unsigned integer kinds used on the
            // device-information page.
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X1", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y1", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X2", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y2", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X3", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y3", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X4", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y4", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X5", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y5", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X6", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y6", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X7", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y7", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X8", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y8", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X9", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y9", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X10", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y10", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X11", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y11", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X12", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y12", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X13", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y13", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X14", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y14", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X15", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y15", TextBoxType.GeneralFloat));
            // Index 16 is the last pair, which caps the points this page can edit. A seventeenth
            // point would need a new X/Y pair here and matching getters below.
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X16", TextBoxType.GeneralFloat));
            ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y16", TextBoxType.GeneralFloat));
        }

        /// <summary>
        /// Refreshes only the page summary state; control values are filled later by
        /// PageControlLoaded.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // All registered controls, including all sixteen pairs, are refreshed together, with
            // the cache or the device as the source.
            RefreshControlData(DataSource.CacheOrDevice);
        }
        #endregion

        #region  获取控件
        /// <summary>
        /// Getter ids must be spelled exactly as in CreateControlData; here the property name has
        /// an underscore that the id "SpecialCurveTotalPoints" lacks.
        /// </summary>
        public ComboBoxControlViewModel SpecialCurve_TotalPoints { get { return GetControlById<ComboBoxControlViewModel>("SpecialCurveTotalPoints"); } }
        /// <summary>
        /// Each coordinate getter calls GetControlById on every access, and this class stores no
        /// reference to the control.
        /// </summary>
        public TextBoxControlViewModel SpecialCurve_X1 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X1"); } }
        public TextBoxControlViewModel SpecialCurve_Y1 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y1"); } }
        public TextBoxControlViewModel SpecialCurve_X2 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X2"); } }
        public TextBoxControlViewModel SpecialCurve_Y2 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y2"); } }
        public TextBoxControlViewModel SpecialCurve_X3 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X3"); } }
        public TextBoxControlViewModel SpecialCurve_Y3 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y3"); } }
        public TextBoxControlViewModel SpecialCurve_X4 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X4"); } }
        public TextBoxControlViewModel SpecialCurve_Y4 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y4"); } }
        public TextBoxControlViewModel SpecialCurve_X5 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X5"); } }
        public TextBoxControlViewModel SpecialCurve_Y5 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y5"); } }
        public TextBoxControlViewModel SpecialCurve_X6 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X6"); } }
        public TextBoxControlViewModel SpecialCurve_Y6 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y6"); } }
        public TextBoxControlViewModel SpecialCurve_X7 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X7"); } }
        public TextBoxControlViewModel SpecialCurve_Y7 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y7"); } }
        public TextBoxControlViewModel SpecialCurve_X8 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X8"); } }
        public TextBoxControlViewModel SpecialCurve_Y8 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y8"); } }
        public TextBoxControlViewModel SpecialCurve_X9 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X9"); } }
        public TextBoxControlViewModel SpecialCurve_Y9 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y9"); } }
        public TextBoxControlViewModel SpecialCurve_X10 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X10"); } }
        public TextBoxControlViewModel SpecialCurve_Y10 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y10"); } }
        public TextBoxControlViewModel SpecialCurve_X11 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X11"); } }
        public TextBoxControlViewModel SpecialCurve_Y11 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y11"); } }
        public TextBoxControlViewModel SpecialCurve_X12 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X12"); } }
        public TextBoxControlViewModel SpecialCurve_Y12 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y12"); } }
        public TextBoxControlViewModel SpecialCurve_X13 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X13"); } }
        public TextBoxControlViewModel SpecialCurve_Y13 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y13"); } }
        public TextBoxControlViewModel SpecialCurve_X14 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X14"); } }
        public TextBoxControlViewModel SpecialCurve_Y14 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y14"); } }
        public TextBoxControlViewModel SpecialCurve_X15 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X15"); } }
        public TextBoxControlViewModel SpecialCurve_Y15 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y15"); } }
        public TextBoxControlViewModel SpecialCurve_X16 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_X16"); } }
        public TextBoxControlViewModel SpecialCurve_Y16 { get { return GetControlById<TextBoxControlViewModel>("SpecialCurve_Y16"); } }



        #endregion
        #region 事件刷新

        /// <summary>
        /// The base handling runs first. Then each OfflineDataUpdateMessage in the batch triggers a
        /// full refresh, so two such messages in one batch cause two refreshes, and a batch without
        /// one leaves the controls untouched by this override.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var v in eventMessages)
            {
                //Offline数据更新
                if (v is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.CacheOrDevice);
                }
            }
        }

        #endregion
    }
}
