using System;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Gui;



namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.MethodPage
{
    /// <summary>
    /// 执行方法的Page页面需要实现的接口
    /// </summary>
    public interface IMethodBuiltInHost
    {
        /// <summary>
        /// 所有UIViewModel的                          
        /// </summary>
        IDtmUiViewModel DtmUiViewModel { get; }
        /// <summary>
        /// 方法InvokeId
        /// </summary>
        Guid InvokeId { get; }
        /// <summary>
        /// 方法调用的状态
        /// </summary>
        UiFunctionState CurrentUiState { get; }
        /// <summary>
        /// 需要实现该方法，在执行方法时用于清空之前输入的值
        /// </summary>
        void ClearUserInputContent();
    }
}
