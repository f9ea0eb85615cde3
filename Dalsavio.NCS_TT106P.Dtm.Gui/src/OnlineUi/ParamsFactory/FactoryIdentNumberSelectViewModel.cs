/*
 * Shows one combo box page for the physical block's ident number selector parameter.
 * CreateControlData registers the combo box under the selector's parameter id, and the
 * phys_ident_number property fetches the control back by that same id for binding. On
 * initialization the page updates its summary state, and on load it refreshes from offline data.
 */
using Fdt.Dtm;
using Dalsavio.NCS_TT106P.Dtm.Shared.DtmUiMessages;
using System.Windows.Controls;
using System.Windows;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;
using Fdt;



namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsFactory
{
	#region FactoryIdentNumberSelectViewModel
	internal class FactoryIdentNumberSelectViewModel : PageViewModel
	{
		#region Members
		/// <summary>
		/// Each instance creates its own id set; it supplies the id that CreateControlData
		/// registers and phys_ident_number looks up.
		/// </summary>
		PhysAdditionalParamIds physAdditionalParamIds = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
		#endregion Members

		#region Methods

		protected override void CreateControlData()
		{
			// Add ComboBox.
			base.ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.IdentNumberSelector));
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
		#endregion Methods

		#region Properties
		public ComboBoxControlViewModel phys_ident_number
		{
			get
			{
				// The id here must match the one registered in CreateControlData.
				return base.GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.IdentNumberSelector);
			}
		}
		#endregion Properties
	}
	#endregion FactoryIdentNumberSelectViewModel
}
