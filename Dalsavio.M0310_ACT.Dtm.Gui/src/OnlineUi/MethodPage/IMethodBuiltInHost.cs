/*
 * Declares what a method page host provides: its DTM UI view model, an invoke Guid, the current UI
 * function state and clearing of user input.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Gui;

using System;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage
{
    public interface IMethodBuiltInHost
    {
        IDtmUiViewModel DtmUiViewModel { get; }

        Guid InvokeId { get; }

        UiFunctionState CurrentUiState { get; }

        void ClearUserInputContent();
    }
}
