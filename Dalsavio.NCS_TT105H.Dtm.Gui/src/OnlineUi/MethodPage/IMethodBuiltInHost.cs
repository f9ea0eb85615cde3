/*
 * Exposes a method page host's DTM UI view model, invoke id and current UI function state, and
 * lets callers clear user input.
 */
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using System;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage {
    public interface IMethodBuiltInHost {
        IDtmUiViewModel DtmUiViewModel { get; }
        Guid InvokeId { get; }
        UiFunctionState CurrentUiState { get; }

        void ClearUserInputContent();
    }
}
