/*
 * Hosts the offline parameter editor as a DTM user interface function and passes each framework
 * callback to one view model built in the constructor. Initialize gives the view model the
 * function component, then completes the operation. The control is created once, and when it loads
 * it gets the view model as its data context on the UI thread. Close runs the view model's close
 * step with progress, disposes it, then completes the operation.
 */
using Fdt;
using Fdt.Deployment;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Ui;

using SydaRio.DtmManager.Gui;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi;

/// <summary>
///     The offline parameter editor (function 5): the page tree of OfflineParameterUiViewModel on
///     the DTM's offline data, shown in OfflineParameterUi.
/// </summary>
[DtmUserInterfaceFunctionAttribute( UiType.ParameterUi )]
[DtmUserInterfaceFunctionControlAttribute( UiControlType.UserControl )]
public class OfflineParameterUiFunction : UiFunctionBase
{
    private readonly OfflineParameterUiViewModel _viewModel;
    private OfflineParameterUi                   _uiControl;

    public OfflineParameterUiFunction()
    {
        _viewModel = new OfflineParameterUiViewModel( this );
    }

    /// <inheritdoc />
    protected override object CreateControl()
    {
        // Creates the control on the first call only; later calls return the same instance, so
        // OnControlLoaded sets the data context on the control that is shown.
        return _uiControl ?? ( _uiControl = new OfflineParameterUi() );
    }

    /// <inheritdoc />
    protected override UiOperationMode GetOperationMode()
    {
        // Any mode other than Online maps to Offline.
        return _viewModel.OperationMode == OperationMode.Online ? UiOperationMode.Online : UiOperationMode.Offline;
    }

    /// <inheritdoc />
    protected override void OnControlLoaded()
    {
        // The assignment is queued through RunOnUiThread so it runs on the UI thread.
        this.RunOnUiThread( _ => _uiControl.DataContext = _viewModel, "ControlLoaded" );
    }

    /// <inheritdoc />
    protected override void Initialize( ManualDtmOperation operation,
                                        ProgressCallback   progress )
    {
        _viewModel.Initialize( UserInterfaceFunctionComponent );
        // The operation is marked complete as soon as Initialize returns.
        operation.SetCompleted();
    }

    /// <inheritdoc />
    protected override void HandleApply()
    {
        _viewModel.HandleApply();
    }

    /// <inheritdoc />
    protected override void HandleClose()
    {
        _viewModel.HandleClose();
    }

    /// <inheritdoc />
    protected override void HandleHelp()
    {
        _viewModel.HandleHelp();
    }

    /// <inheritdoc />
    protected override void HandleCustomAction( int actionId )
    {
        _viewModel.HandleCustomAction( actionId );
    }

    /// <inheritdoc />
    protected override void Close( ManualDtmOperation operation,
                                   ProgressCallback   progress )
    {
        _viewModel.PerformCloseOperation( progress );
        // _viewModel is readonly and built only in the constructor, so nothing replaces it after
        // this dispose.
        _viewModel.Dispose();

        operation.SetCompleted();
    }
}
