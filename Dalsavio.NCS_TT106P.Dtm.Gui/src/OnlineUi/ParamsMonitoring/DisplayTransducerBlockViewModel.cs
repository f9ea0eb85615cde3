/*
 * Shows live Tt1 transducer readings: the sensor value, the primary and secondary values with
 * their quality and limit status, and the RJ temperature, external RJ value and RJ type. All ids
 * come from one transIds set built at field initialization, and the properties return the controls
 * created for those ids. On load every control is read from the device once and a one-shot timer
 * is armed; each tick re-reads the controls flagged Refreshing, and the completion handler re-arms
 * the timer while _pageLoaded is true. Unloading clears the flag, and offline-data-update events
 * trigger a full device read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Fdt;
using Fdt.Dtm;

using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt.Datatypes;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using SydaRio.DtmManager.ParameterExposure;




namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
	internal class DisplayTransducerBlockViewModel : PageViewModel
	{
		#region Members

        /// <summary>
        /// Idle after construction; armed by PageControlLoaded and re-armed by
        /// CyclicReadMessageHandler, and also the lock guarding _pageLoaded.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        private bool _pageLoaded;
        /// <summary>
        /// Initialized before the base constructor runs and shared by CreateControlData and every
        /// getter, so each control and its lookup use the same id.
        /// </summary>
        TransTemperatureParamIds transIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
		#endregion Members

        #region Constructor
        public DisplayTransducerBlockViewModel()
			: base()
		{
            
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
		}

		#endregion Constructor
        #region Cyclic Read -  Methods
        /// <summary>
        /// Timer callback on a thread-pool thread; only ParameterControlViewModel instances with
        /// Refreshing set are read, and their responses go to CyclicReadMessageHandler.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            // Exceptions are discarded; if one is thrown before the handler runs, the timer is not
            // re-armed and cyclic reads stop until the page loads again.
            try
            {
                RefreshControlData(DataSource.Device, CancellableUiRequest.FailOnAnyCancel,
                                   model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing,
                                   CyclicReadMessageHandler);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Responses are applied first and the next tick is scheduled afterwards, so a new read
        /// cannot begin while this batch is still being handled.
        /// </summary>
        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);
            // _________________________________________________________________
            // Re-Start cyclic read timer
            lock (_cyclicReadTimer)
            {
                // Unload clears this flag under the same lock, so a late response cannot restart
                // reading after the page is gone; with period Timeout.Infinite there is one tick
                // per Change.
                if (_pageLoaded)
                {
                    _cyclicReadTimer.Change(Dalsavio.NCS_TT106P.Dtm.Shared.Constants.dueTime, Timeout.Infinite);
                }
            }
			// _________________________________________________________________
        }
        #endregion Cyclic Read - Event Handler
        #region Controls
        protected override void CreateControlData()
		{
            // Sensor value 1 is a single float control, while the primary and secondary values
            // below are each split into value, quality and limit controls.
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1SensorValue1, TextBoxType.Float));
            // Value
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1PrimaryValue.Value, TextBoxType.Float));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1PrimaryValue.StatusQuality));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1PrimaryValue.StatusLimit));

            // Sensor Value
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1SecondaryValue1.Value, TextBoxType.Float));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1SecondaryValue1.StatusQuality));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1SecondaryValue1.StatusLimit));

            // RJ values
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1RjTemp, TextBoxType.Float));

            // The RJ readings are two float fields and one selection, each bound by its own id
            // like the rest.
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1ExternalRjValue, TextBoxType.Float));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1RjType));

        }

		protected override void CustomInitialize()
		{
			RefreshPageSummaryState();
		}

        /// <summary>
        /// 页面加载加载伴随事件
        /// </summary>
		public override void PageControlLoaded()
		{
			// Base handling first, then one full device read, then the timer is armed, so the
			// first cyclic read follows dueTime after load.
			base.PageControlLoaded();
			// read data from device
			RefreshControlData(DataSource.Device);
            // __________________________________________________________
            // Start cyclic read timer for enabled controls
            lock (_cyclicReadTimer)
            {
                // Set before Change so an immediate tick already sees the page loaded; Change
                // replaces any pending schedule, so reloading during an in-flight read still
                // leaves one pending tick.
                _pageLoaded = true;
                _cyclicReadTimer.Change(Dalsavio.NCS_TT106P.Dtm.Shared.Constants.dueTime, Timeout.Infinite);
            }
            // __________________________________________________________
		}
		public override void PageControlUnloaded()
		{
			base.PageControlUnloaded();
			// __________________________________________________________
			// Stop restarting the cyclic read timer
			lock (_cyclicReadTimer)
			{
				// Only the flag is cleared; a tick already scheduled still reads once, but its
				// handler finds false and does not re-arm.
				_pageLoaded = false;
			}
			// __________________________________________________________
		}
		#endregion Controls

		#region Event Handling
		protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
		{
			base.HandleDtmSpecificEvent(eventMessages);

			foreach (var eventMsg in eventMessages)
			{
				// Each OfflineDataUpdateMessage in the batch causes its own full device read;
				// other event types are handled only by the base class.
				if (eventMsg is OfflineDataUpdateMessage)
				{
					// Update the current offline data
					RefreshControlData(DataSource.Device);
				}
			}
		}
		#endregion Event Handling

        #region Cyclic
        /// <summary>
        /// Getters bound by the view; each looks its control up by id on every access instead of
        /// caching it.
        /// </summary>
        public TextBoxControlViewModel trans1_TT_1_Sensor_Value_1
        {
            get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1SensorValue1); }
        }

        public TextBoxControlViewModel trans1_TT_1_primary_value
        {
            get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1PrimaryValue.Value); }
        }

        public ComboBoxControlViewModel trans1_TT_1_primary_value_status_quality
        {
            get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1PrimaryValue.StatusQuality); }
        }

        public ComboBoxControlViewModel trans1_TT_1_primary_value_status_limit
        {
            get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1PrimaryValue.StatusLimit); }
        }

        /// <summary>
        /// 变送器1 画面传感器值1
        /// </summary>
        public TextBoxControlViewModel trans1_secondary_value_1_value
        {
            get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1SecondaryValue1.Value); }
        }

        public ComboBoxControlViewModel trans1_secondary_value_1_status_quality
        {
            get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1SecondaryValue1.StatusQuality); }
        }

        public ComboBoxControlViewModel trans1_secondary_value_1_status_limit
        {
            get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1SecondaryValue1.StatusLimit); }
        }

        /// <summary>
        /// 变送器1 RJ温度
        /// </summary>
        public TextBoxControlViewModel trans1_TT_1_rj_temp
        {
            get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1RjTemp); }
        }

        /// <summary>
        /// 变送器1 外部RJ值
        /// </summary>
        public TextBoxControlViewModel trans1_TT_1_external_rj_value
        {
            get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1ExternalRjValue); }
        }

        /// <summary>
        /// 变送器1 变送器画面RJ类型
        /// </summary>
        public ComboBoxControlViewModel trans1_TT_1_rj_type
        {
            get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1RjType); }
        }
        #endregion Cyclic
    }
}
