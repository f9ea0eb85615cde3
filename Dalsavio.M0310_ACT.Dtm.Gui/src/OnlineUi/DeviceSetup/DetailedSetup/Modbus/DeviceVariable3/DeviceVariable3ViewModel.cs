/*
 * Backs a Modbus detailed-setup page with seven controls, three combo boxes and four text boxes,
 * keyed by identifiers from a single DeviceVariable3ID instance. CreateControlData fills
 * ControlData, and the properties look each control up again by its identifier. PageControlLoaded
 * refreshes from DataSource.Device and then DataSource.Dtm the first time the page loads, and from
 * DataSource.Dtm alone on later loads. Every OfflineDataUpdateMessage received in an event batch
 * causes another refresh from DataSource.Device.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable3
{
  using Fdt;
  using Fdt.Dtm;
  using SydaRio.DtmManager.DtmUiMessages;
  using SydaRio.DtmManager.Gui.ViewModel;
  using SydaRio.DtmManager.ParameterExposure;
  using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

  internal class DeviceVariable3ViewModel : PageViewModel
  {
    /// <summary>
    /// Set by the constructor and cleared at the end of the first PageControlLoaded, so the Device
    /// read at load time runs only once for this instance.
    /// </summary>
    private bool _firstTimePageLoaded;
    /// <summary>
    /// Holds the identifiers used both when adding controls and when the properties retrieve them,
    /// so a control is found only through the field it was added with.
    /// </summary>
    private readonly DeviceVariable3ID dvID = new DeviceVariable3ID();

    public DeviceVariable3ViewModel()
    {
      _firstTimePageLoaded = true;
    }

    protected override void CreateControlData()
    {
      ControlData.Add(new ComboBoxControlViewModel(dvID._default_unit));
      ControlData.Add(new ComboBoxControlViewModel(dvID._modbus_fun_code));
      // The register address fields accept unsigned integers, and the scaling factor accepts a
      // double.
      ControlData.Add(new TextBoxControlViewModel(dvID._register_address, TextBoxType.UnSignedInteger));
      ControlData.Add(new ComboBoxControlViewModel(dvID._modbus_reg_data_type));
      ControlData.Add(new TextBoxControlViewModel(dvID._scaling_factor, TextBoxType.Double));
      ControlData.Add(new TextBoxControlViewModel(dvID._upper_register_address, TextBoxType.UnSignedInteger));
      ControlData.Add(new TextBoxControlViewModel(dvID._lower_register_address, TextBoxType.UnSignedInteger));
    }

    protected override void CustomInitialize()
    {
      RefreshPageSummaryState();
    }

    public override void PageControlLoaded()
    {
      base.PageControlLoaded();

      // On the first call the page reads Device and then Dtm and drops the flag; every later call
      // reads Dtm only.
      if (_firstTimePageLoaded)
      {
        RefreshControlData(DataSource.Device);
        RefreshControlData(DataSource.Dtm);
        _firstTimePageLoaded = false;
      }
      else
      {
        RefreshControlData(DataSource.Dtm);
      }
    }

    public ComboBoxControlViewModel Default_unit
    {
      get { return GetControlById<ComboBoxControlViewModel>(dvID._default_unit); }
    }
    public ComboBoxControlViewModel Modbus_fun_code
    {
      get { return GetControlById<ComboBoxControlViewModel>(dvID._modbus_fun_code); }
    }
    public TextBoxControlViewModel Register_address
    {
      get { return GetControlById<TextBoxControlViewModel>(dvID._register_address); }
    }
    public ComboBoxControlViewModel Modbus_reg_data_type
    {
      get { return GetControlById<ComboBoxControlViewModel>(dvID._modbus_reg_data_type); }
    }
    public TextBoxControlViewModel Scaling_factor
    {
      get { return GetControlById<TextBoxControlViewModel>(dvID._scaling_factor); }
    }
    public TextBoxControlViewModel Upper_register_address
    {
      get { return GetControlById<TextBoxControlViewModel>(dvID._upper_register_address); }
    }
    public TextBoxControlViewModel Lower_register_address
    {
      get { return GetControlById<TextBoxControlViewModel>(dvID._lower_register_address); }
    }

    protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
    {
      base.HandleDtmSpecificEvent(eventMessages);

      // Each OfflineDataUpdateMessage triggers its own refresh, so two such messages in one batch
      // mean two Device reads, and a batch without any changes nothing here.
      foreach (DtmEventMessage item in eventMessages)
      {
        if (item is OfflineDataUpdateMessage)
        {
          RefreshControlData(DataSource.Device);
        }
      }
    }
  }
}
