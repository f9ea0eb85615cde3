/*
 * Exposes the online parameter view as a DTM user interface function by passing each framework
 * callback on to one view model created in the constructor. Initialize gives the view model the
 * interface component. The control is created on request and gets the view model as its data
 * context once loaded, on the UI thread. Close runs the view model's close operation before
 * disposing it.
 */
using Fdt;
using Fdt.Deployment;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Ui;

using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Utils;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi;

/// <summary>
///     Stellt die Online-Parametrierung innerhalb der GUI-Anwendung dieses DTM als
///     Benutzeroberflächenfunktion bereit. Das zugehörige Steuerelement wird erstellt
///     und nach dem Laden an das ViewModel gebunden.
/// </summary>
[DtmUserInterfaceFunctionAttribute( 6 )]
[DtmUserInterfaceFunctionControlAttribute( UiControlType.UserControl )]
public class OnlineParameterUiFunction : UiFunctionBase
{
    private readonly OnlineParameterUiViewModel _viewModel;
    private OnlineParameterUi                   _uiControl;

    /// <summary>
    ///     Initializes a new instance of the OnlineParameterUiFunction type.
    /// </summary>
    public OnlineParameterUiFunction()
    {
        _viewModel = new OnlineParameterUiViewModel( this );
    }

    /// <inheritdoc />
    protected override object CreateControl()
    {
        // Created once and cached, so repeated calls return the same control that OnControlLoaded
        // later binds.
        return _uiControl ?? ( _uiControl = new OnlineParameterUi() );
    }

    /// <inheritdoc />
    protected override UiOperationMode GetOperationMode()
    {
        // Any mode other than Online is reported as Offline.
        return _viewModel.OperationMode == OperationMode.Online ? UiOperationMode.Online : UiOperationMode.Offline;
    }

    /// <inheritdoc />
    protected override void OnControlLoaded()
    {
        // Relies on CreateControl having run first, since _uiControl is null until then; the
        // binding is marshalled to the UI thread.
        this.RunOnUiThread( _ => _uiControl.DataContext = _viewModel, "ControlLoaded" );
    }

    /// <inheritdoc />
    protected override void Initialize( ManualDtmOperation operation,
                                        ProgressCallback   progress )
    {
        _viewModel.Initialize( UserInterfaceFunctionComponent );
        // Setup here is synchronous, so the operation is marked completed right after the view
        // model is initialized.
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
        // Close work runs before Dispose so it still has a live view model, and completion is
        // signalled last.
        _viewModel.PerformCloseOperation( progress );
        _viewModel.Dispose();

        operation.SetCompleted();
    }
}
