using System;
using SydaRio.DtmManager.Gui.ViewModel;
 using SydaRio.DtmManager.Gui;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage
{
    //Your online methods' implements can use this interface to access Host's states.
    //The instance of this interface will created by Method Host and cannot be outside changed.
    public interface IMethodBuiltInHost
    {
        /// <summary>
        /// Members are get-only, so a method can read the host's state but cannot replace it.
        /// </summary>
        IDtmUiViewModel DtmUiViewModel { get; }
        Guid InvokeId { get; }

        UiFunctionState CurrentUiState { get; }

        /// <summary>
        /// Clears what the user has entered; it is the only action this interface gives a method.
        /// </summary>
        void ClearUserInputContent();
    }
}
