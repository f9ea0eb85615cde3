/*
 * Builds a page with one combo box and sixteen X/Y pairs of real-valued text boxes, each
 * registered under a string literal id. Every control is exposed through a property that fetches
 * it again by that same literal. Values are read from the device when the page control loads and
 * re-read from the cache each time an OfflineDataUpdateMessage arrives. Unlike the PV setup page,
 * this page defines no commands and declares no fields, and all of its control state sits in the
 * inherited ControlData collection.
 */
#pragma warning disable
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.SpecialCurve
{
    using Fdt;
    using Fdt.Dtm;
    using SydaRio.DtmManager.Gui;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.Globalization;
    using SydaRio.DtmManager.ParameterExposure;
    
    internal class SpecialCurveViewModel : PageViewModel
    {
        /// <summary>
        /// Registers 33 controls: the combo box first, then X and Y for point 1, point 2 and so on
        /// up to point 16, so each X is directly followed by its Y. These literals are the only
        /// link to the getters below, and renaming one side without the other breaks the lookup for
        /// that point.
        /// </summary>
        protected override void CreateControlData()
        {
            // This id has no underscore after SpecialCurve, while its property is named
            // SpecialCurve_TotalPoints, so search by the literal when tracing this control.
            this.ControlData.Add(new ComboBoxControlViewModel("SpecialCurveTotalPoints"));
            // Point n uses the ids SpecialCurve_Xn and SpecialCurve_Yn, so point 3, for example,
            // maps to SpecialCurve_X3 and SpecialCurve_Y3. Every coordinate is TextBoxType.Real.
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X1", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y1", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X2", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y2", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X3", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y3", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X4", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y4", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X5", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y5", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X6", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y6", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X7", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y7", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X8", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y8", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X9", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y9", TextBoxType.Real));
            // From point 10 the numbers have two digits with no zero padding, so point 9 is
            // SpecialCurve_X9 and point 10 is SpecialCurve_X10.
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X10", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y10", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X11", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y11", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X12", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y12", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X13", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y13", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X14", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y14", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X15", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y15", TextBoxType.Real));
            // Point 16 is the last pair. Another point would need a new pair of Add calls here and
            // a matching pair of getters below with the same literals.
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_X16", TextBoxType.Real));
            this.ControlData.Add(new TextBoxControlViewModel("SpecialCurve_Y16", TextBoxType.Real));
        }
        
        /// <summary>
        /// No control values are read here, and the device read is left to PageControlLoaded.
        /// </summary>
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }
        
        public override void PageControlLoaded()
        {
            // The base load step comes before the read, which uses DataSource.Device, while the
            // event handler below uses DataSource.Cache.
            base.PageControlLoaded();
            this.RefreshControlData(DataSource.Device);
        }
        
        /// <summary>
        /// Each getter calls GetControlById on every read and keeps nothing in a field. The literal
        /// passed here is SpecialCurveTotalPoints, as registered, not the property name.
        /// </summary>
        public ComboBoxControlViewModel SpecialCurve_TotalPoints
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("SpecialCurveTotalPoints"); }
        }
        
        /// <summary>
        /// The getters follow the same order as CreateControlData, X then Y for each point. Each
        /// passes exactly the literal registered there, with TextBoxControlViewModel as the generic
        /// argument, the type that was added for every point id.
        /// </summary>
        public TextBoxControlViewModel SpecialCurve_X1
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X1"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y1
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y1"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X2
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X2"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y2
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y2"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X3
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X3"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y3
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y3"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X4
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X4"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y4
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y4"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X5
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X5"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y5
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y5"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X6
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X6"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y6
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y6"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X7
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X7"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y7
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y7"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X8
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X8"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y8
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y8"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X9
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X9"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y9
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y9"); }
        }
        
        /// <summary>
        /// The two-digit ids from point 10 upward are matched here exactly as they were registered.
        /// </summary>
        public TextBoxControlViewModel SpecialCurve_X10
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X10"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y10
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y10"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X11
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X11"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y11
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y11"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X12
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X12"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y12
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y12"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X13
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X13"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y13
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y13"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X14
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X14"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y14
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y14"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X15
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X15"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_Y15
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y15"); }
        }
        
        public TextBoxControlViewModel SpecialCurve_X16
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_X16"); }
        }
        
        /// <summary>
        /// This is the last of the 32 point getters, and it pairs with the final Add call in
        /// CreateControlData.
        /// </summary>
        public TextBoxControlViewModel SpecialCurve_Y16
        {
            get { return this.GetControlById<TextBoxControlViewModel>("SpecialCurve_Y16"); }
        }
        
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base handler runs before this page's own handling of the batch.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach(DtmEventMessage eventMessage in eventMessages)
            {
                // Each OfflineDataUpdateMessage triggers a separate refresh from DataSource.Cache,
                // so several in one batch cause several refreshes. Every other message type is
                // left to the base call.
                if(eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Cache);
                    continue;
                }
            }
        }
    }
}
#pragma warning restore
