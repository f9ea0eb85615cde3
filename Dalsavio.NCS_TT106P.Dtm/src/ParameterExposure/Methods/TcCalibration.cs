/*
 * Device method that refuses to run while simulation is enabled on the first AI block; otherwise
 * it writes value 7 to the transducer parameter Tt1TwoWiresComp. It then reads that parameter back
 * up to three times, 200 ms apart, stopping once it reads 0. Finally it shows a translated
 * finished message through BuiltInExecutor, which blocks until the user acknowledges or cancels.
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
    public class TcCalibration : Dpv1MethodBase
    {

        public TcCalibration(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture,
            IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        public override void DoExecute()
        {
            //Check simulation mode.
            AiDs50ParamIds simulationParamIds = new AiDs50ParamIds("AI", 1);
            IParameter ParameterModel_AiDs50 = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(simulationParamIds.Simulate_Enabled);
            ushort simulationState = ParameterModel_AiDs50.GetProperty<ushort>(DdParameterPropertyTypeIds.VoCurrentValue);
            // Any nonzero simulation value counts as enabled and only produces the warning box.
            if (simulationState == 0)
            {
                TransTemperatureParamIds TcOP = new TransTemperatureParamIds();
                IParameter ParameterModel_TcOP = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(TcOP.Tt1TwoWiresComp);
                // The value is placed in the online dataset before WriteCommand is called for the
                // same parameter id.
                ParameterModel_TcOP.SetProperty<byte>(DdParameterPropertyTypeIds.VoCurrentValue, 7);
                WriteCommand(TcOP.Tt1TwoWiresComp);

                byte sensor_read = 1;
                // The worst case is three reads and three 200 ms sleeps, because a sleep also
                // follows the last nonzero read; the finished message is shown whatever the last
                // read value was.
                for (int times = 3; times > 0; times--)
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
            // The finished text comes from the TcCalibration resource group under the key
            // MethodFinishedMessage.
            ResourceToken finishedMessageToken = new ResourceToken("TcCalibration", "MethodFinishedMessage");
            string finishedMessage = DeviceModel.ResourceProvider.TranslateToken(finishedMessageToken);
            BuiltInExecutor.RunAcknowledge(finishedMessage);
        }

        /// <summary>
        /// Uses strmsg as the resource key within the TcCalibration group.
        /// </summary>
        private void ShowFinished(string strmsg)
        {
            ResourceToken finishedMessageToken = new ResourceToken(nameof(TcCalibration), strmsg);
            string finishedMessage = DeviceModel.ResourceProvider.TranslateToken(finishedMessageToken);
            BuiltInExecutor.RunAcknowledge(finishedMessage);
        }

    }


}
