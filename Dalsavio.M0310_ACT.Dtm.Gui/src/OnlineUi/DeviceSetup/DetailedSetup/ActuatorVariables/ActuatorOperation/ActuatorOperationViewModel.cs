/*
 * Backs a page with two controls, a combo box and a float text box. Both are registered by id in
 * CreateControlData and read back by the same id through the Command and Setpoint properties.
 * Values are refreshed from the database and then the device on the first load, and from the
 * device alone on later loads. The database is read again whenever an OfflineDataUpdateMessage
 * arrives.
 */
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorOperation
{
    class ActuatorOperationViewModel : PageViewModel
    {



        public ActuatorOperationViewModel()
        {
            // Starts true so that the first PageControlLoaded also reads from the database;
            // PageControlLoaded clears it after that first pair of reads.
            _firstTimePageLoaded = true;
        }
        protected override void CreateControlData()
        {
            base.ControlData.Add(new ComboBoxControlViewModel("Command"));
            base.ControlData.Add(new TextBoxControlViewModel("Setpoint", TextBoxType.Float_Number));
        }

        protected override void CustomInitialize()
        {
           
            RefreshPageSummaryState();
        }

        private bool _firstTimePageLoaded;
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            if (_firstTimePageLoaded)
            {
                RefreshControlData(DataSource.Database);
                RefreshControlData(DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }
        }


        public ComboBoxControlViewModel Command => base.GetControlById<ComboBoxControlViewModel>("Command");
        public TextBoxControlViewModel Setpoint => base.GetControlById<TextBoxControlViewModel>("Setpoint");

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage e in eventMessages)
            {
                if (e is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Database);
                }
            }
        }

    }
}
