/*
 * Offers five device actions as bindable commands: save as user default, load user default,
 * factory reset, warm start and reset address to 126. Each command is built on the first read of
 * its property and cached in its backing field, so every binding gets the same RelayCommand for an
 * action. Executing a command sends one RunMethodRequest, tagged with a new invoke id from the
 * base class, through SendRequestMessages. The page registers no parameter controls, but it still
 * updates its summary state at initialization and refreshes from offline data on load.
 */
using System.Windows.Input;
using Fdt.Dtm;
using Dalsavio.NCS_TT106P.Dtm.Shared.DtmUiMessages;
using System.Windows.Controls;
using System.Windows;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using Fdt;



namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsFactory
{
	#region FactoryMasterResetViewModel
	internal class FactoryMasterResetViewModel : PageViewModel
	{
		#region Methods

		/// <summary>
		/// Backing fields for the command properties; each stays null until its property is first
		/// read.
		/// </summary>
		private ICommand _SaveAsUserDefaultCommand;
		private ICommand _LoadUserDefaultCommand;
		private ICommand _FactoryResetCommand;
		private ICommand _WarmStartCommand;
		private ICommand _ResetAddressto126Command;
		
		/// <summary>
		/// No parameter controls are registered, because this page only triggers device methods.
		/// </summary>
		protected override void CreateControlData()
		{
		}

		protected override void CustomInitialize()
		{
			RefreshPageSummaryState();
		}

		/// <summary>
		/// Load the device data in the GUI.
		/// </summary>
		public override void PageControlLoaded()
		{
			base.PageControlLoaded();

			// load device data from the offline IO-Device
			RefreshControlData(DataSource.Offline);
		}
		public ICommand SaveAsUserDefault
		{
			get
			{
				// The null-coalescing assignment creates the command once; later reads return the
				// cached instance, so the object stays the same across bindings.
				return _SaveAsUserDefaultCommand ?? (_SaveAsUserDefaultCommand = new RelayCommand(
						 param => SendSaveAsUserDefault(param)));
			}
		}
		public ICommand LoadUserDefault
		{
			get
			{
				return _LoadUserDefaultCommand ?? (_LoadUserDefaultCommand = new RelayCommand(
						 param => SendLoadUserDefault(param)));
			}
		}

		public ICommand FactoryReset
		{
			get
			{
				return _FactoryResetCommand ?? (_FactoryResetCommand = new RelayCommand(
						 param => SendFactoryReset(param)));
			}
		}

		public ICommand WarmStart
		{
			get
			{
				return _WarmStartCommand ?? (_WarmStartCommand = new RelayCommand(
						 param => SendWarmStart(param)));
			}
		}

		public ICommand ResetAddressto126
		{
			get
			{
				return _ResetAddressto126Command ?? (_ResetAddressto126Command = new RelayCommand(
						 param => SendResetAddressto126(param)));
			}
		}
		
		/// <summary>
		/// Wraps a single RunMethodRequest for the save-as-user-default method in a request list. A
		/// fresh invoke id is taken on every execution, so repeated clicks send separate requests.
		/// </summary>
		private void SendSaveAsUserDefault(object sender)
		{
			
			FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>
			{
				new RunMethodRequest(base.GetInvokeId(), MethodId.SaveAsUserdefault)
			};
			
			base.SendRequestMessages(requestMessages);
			
		}
		private void SendLoadUserDefault(object sender)
		{

			FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>
			{
				new RunMethodRequest(base.GetInvokeId(), MethodId.LoadUserdefault)
			};

			base.SendRequestMessages(requestMessages);

		}

		/// <summary>
		/// Follows the same one-request pattern as the other Send methods, here running the
		/// device's factory reset method.
		/// </summary>
		private void SendFactoryReset(object sender)
		{

			FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>
			{
				new RunMethodRequest(base.GetInvokeId(), MethodId.FactoryReset)
			};

			base.SendRequestMessages(requestMessages);

		}

		/// <summary>
		/// Follows the same pattern and asks the device to run its warm start method.
		/// </summary>
		private void SendWarmStart(object sender)
		{

			FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>
			{
				new RunMethodRequest(base.GetInvokeId(), MethodId.WarmStart)
			};

			base.SendRequestMessages(requestMessages);

		}

		/// <summary>
		/// Follows the same pattern; MethodId.ResetAddressTo126 selects the method the device runs.
		/// </summary>
		private void SendResetAddressto126(object sender)
		{

			FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>
			{
				new RunMethodRequest(base.GetInvokeId(), MethodId.ResetAddressTo126)
			};

			base.SendRequestMessages(requestMessages);

		}
		#endregion Methods
	}
	#endregion FactoryMasterResetViewModel
}
