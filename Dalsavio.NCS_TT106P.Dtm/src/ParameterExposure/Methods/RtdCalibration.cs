/*
 * Starts an RTD two-wire calibration on the temperature transducer, refused while the first AI
 * block has simulation enabled. It writes a fixed calibration command value to Tt1TwoWiresComp and
 * polls that parameter up to three times for zero. Then it shows the finished acknowledgement.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows;
using Fdt.Dtm;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    public class RtdCalibration : Dpv1MethodBase
    {
        #region Construction and destruction

        public RtdCalibration(string name, DeviceModelBase deviceModel,
            CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }
        #endregion

        #region Public API

        public override void DoExecute()
        {
            var getAIFb = new AiDs50ParamIds("AI", 1);

            var SIM_EN = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(getAIFb.Simulate_Enabled);
            var SIM_VAL = SIM_EN.GetProperty<UInt16>(ValueProperties.Value);
            // Any nonzero Simulate_Enabled value blocks the calibration and shows a message box
            // instead.
            if (SIM_VAL == 0)
            {
                var getTT1 = new TransTemperatureParamIds();
                var getIniTT = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(getTT1.Tt1TwoWiresComp);
                
                // The command value is set in the dataset before WriteCommand sends the parameter
                // by id.
                getIniTT.SetProperty<Byte>(ValueProperties.Value, (Byte)ConstantConfiguration_RTD_2wireCalibration_30.Calibration_30);
                WriteCommand(getTT1.Tt1TwoWiresComp);
                Byte retTT = 1;
                // Reads back up to three times, 200 ms apart after each nonzero result, stopping
                // early once the value reads zero.
                for(Byte retry = 3; retry > 0; retry--)
                {
                    ReadCommand(getTT1.Tt1TwoWiresComp);
                    retTT = getIniTT.GetProperty<Byte>(ValueProperties.Value);
                    if (retTT == 0)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(200);
                }
                // Runs whether or not the poll ever saw zero, so the acknowledgement does not
                // confirm completion.
                ShowFinished();
            }else
            {
                var Content2 = "Function not permitted during simulation.";
                this.DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(Content2, "Identification", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }
        private void ShowFinished()
        {
            var message = new ResourceToken("", "MethodFinishedMessage");
            var wording = this.DeviceModel.ResourceProvider.TranslateToken(message);
            this.BuiltInExecutor.RunAcknowledge(wording);
        }
        private void ShowFinished(string strmsg)
        {
            var message = new ResourceToken("", strmsg);
            var wording = this.DeviceModel.ResourceProvider.TranslateToken(message);
            this.BuiltInExecutor.RunAcknowledge(wording);
        }
        #endregion
    }
}
