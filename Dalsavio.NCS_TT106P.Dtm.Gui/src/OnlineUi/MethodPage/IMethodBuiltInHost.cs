/*
 * Exposes the host's DTM UI view model, invoke id and current UI state, plus a call that clears
 * user input.
 */
using System;
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.MethodPage
{
    /// <summary>
    /// 宿主向 UserControl 暴露的能力集。
    /// </summary>
    public interface IMethodBuiltInHost
    {
        IDtmUiViewModel DtmUiViewModel { get; }

        Guid InvokeId { get; }

        SydaRio.DtmManager.Gui.UiFunctionState CurrentUiState { get; }

        void ClearUserInputContent();
    }
}
