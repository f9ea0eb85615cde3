/*
 * Sends HART command 48 with no request data and passes the first data byte of the reply to
 * BuiltInExecutor.RunDeviceSpecificStatus0; any exception is swallowed.
 */
using System;
using System.Globalization;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.Types;
using Fdt.Communication.Hart;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// 厂商命令指令方法
    /// </summary>
    internal class DeviceSpecificStatus0 : HartMethodBase
    {
        #region Attributes

        #endregion

        #region Constructor

        private string _Name;

        internal DeviceSpecificStatus0(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
            this._Name = name;
        }

        #endregion

        #region Public

        public override void DoExecute()
        {
            HartTransactionResponse response = null;
            try
            {
                byte temp;
                byte[] sendTempByte = new byte[0];
                HartStatus hartStatus = this.SendCommand(48, sendTempByte, out response);
                // When no response comes back, nothing is shown.
                if (response != null)
                {
                    byte[] cData = response.CommunicationData;
                    // Only byte 0 of the reply is used. An empty data field makes this index
                    // throw, and the empty catch below swallows the exception, so no status is
                    // shown.
                    temp = cData[0];
                    //根据异常显示信息
                    BuiltInExecutor.RunDeviceSpecificStatus0(temp);    
                }
            }
            catch (Exception ex)
            {
                
            }
        }
        #endregion
    }
}
