/*
 * Device method with the same flow as TcCalibration but writing value 6. It declines to run while
 * simulation is enabled on the first AI block; otherwise it writes 6 to Tt1TwoWiresComp. It then
 * polls that parameter up to three times, 200 ms apart, until it reads 0. Finally it shows a
 * finished message for the user to acknowledge through BuiltInExecutor.
 */
using System.Threading;
using System.Windows;
using System.Globalization;
using Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods.BuiltIns;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    public class TcFullCompensation:Dpv1MethodBase
    {

        public TcFullCompensation (string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture,
           IMethodEnvironment methodEnvironment)
           : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        public override void DoExecute()
        {
            //Check simulation mode.
            AiDs50ParamIds simulationParamIds = new AiDs50ParamIds("AI", 1);
            IParameter ParameterModel_AiDs50 = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(simulationParamIds.Simulate_Enabled);
            // The simulation flag is taken from the current value held by the online dataset, and
            // any nonzero value blocks the method.
            ushort simulationState = ParameterModel_AiDs50.GetProperty<ushort>(DdParameterPropertyTypeIds.VoCurrentValue);
            if (simulationState == 0)
            {
                TransTemperatureParamIds TcOP = new TransTemperatureParamIds();
                IParameter ParameterModel_TcOP = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(TcOP.Tt1TwoWiresComp);
                // Writing 6 here instead of the 7 in TcCalibration is the only difference between
                // the two methods' device flows.
                ParameterModel_TcOP.SetProperty<byte>(DdParameterPropertyTypeIds.VoCurrentValue, 6);
                WriteCommand(TcOP.Tt1TwoWiresComp);

                byte sensor_read = 1;
                // The loop ends after a read of 0 or after the third read, with at most 600 ms
                // spent sleeping; the polling outcome is not checked before the message.
                for (int times = 3; times>0; times--)
                {
                    ReadCommand(TcOP.Tt1TwoWiresComp);
                    sensor_read = ParameterModel_TcOP.GetProperty<byte>(DdParameterPropertyTypeIds.VoCurrentValue);
                    if (sensor_read == 0)
                        break;
                    Thread.Sleep(200);
                }

                ShowFinished();
            }
            else
            {
                string strmsg = "Function not permitted during simulation.";
                DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(strmsg, "Identification", MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
            
        }

        private void ShowFinished()
        {
            // The token names the TcCalibration group, so both methods show the same translated
            // finished text.
            ResourceToken finishedMessageToken = new ResourceToken("TcCalibration", "MethodFinishedMessage");
            string finishedMessage = DeviceModel.ResourceProvider.TranslateToken(finishedMessageToken);
            BuiltInExecutor.RunAcknowledge(finishedMessage);
        }

        private void ShowFinished(string strmsg)
        {
            // nameof(TcCalibration) is the string "TcCalibration", so this overload also looks up
            // its key in that group.
            ResourceToken finishedMessageToken = new ResourceToken(nameof(TcCalibration), strmsg);
            string finishedMessage = DeviceModel.ResourceProvider.TranslateToken(finishedMessageToken);
            BuiltInExecutor.RunAcknowledge(finishedMessage);
        }

    }
}
