/*
 * Sets two-wire compensation on the temperature transducer after two guards: simulation must be
 * off in the first AI block, and the sensor must be a two-wire RTD or an external Pt100 in one of
 * two ranges. It writes a fixed command value to Tt1TwoWiresComp, polls for zero, and then
 * acknowledges. Each failed guard shows its own message box and writes nothing.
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
    public class SetTwoWireComp : Dpv1MethodBase
    {
        #region Construction and destruction

        public SetTwoWireComp(string name, DeviceModelBase deviceModel,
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
            var SIM_VAL= SIM_EN.GetProperty<UInt16>(ValueProperties.Value);
            // The simulation check comes first, so the sensor parameters are read only when
            // simulation is off.
            if(SIM_VAL==0)
            {
                var getTT1 = new TransTemperatureParamIds();

                var Tt1LinType   = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(getTT1.Tt1LinType).GetProperty<Byte>(ValueProperties.Value);
                var Tt1InputRange = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(getTT1.Tt1InputRange).GetProperty<Byte>(ValueProperties.Value);
                var Tt1SensorConnection = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(getTT1.Tt1SensorConnection).GetProperty<Byte>(ValueProperties.Value);
                // Same sensor rule as ResetTwoWireComp: five RTD curves, or EXT_Pt100_385 limited
                // to two ranges, and always combined with a two-wire connection.
                if(    
                    (Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesRTD_PT50_385 ||
                        Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesRTD_PT100_385 ||
                        Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesRTD_NI120_672 ||
                        Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesRTD_CU10_427 ||
                        Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesRTD_CU50_428 ||
                         (Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesEXT_Pt100_385  && 
                         (Tt1InputRange == (byte)TT1RangeLimits.ValueEXT_Pt100_385_0_To_390_4_Ohms ||
                          Tt1InputRange == (byte)TT1RangeLimits.ValueEXT_Pt100_385_0_To_2000_Ohms
                         ))
                       ) &&
                    Tt1SensorConnection==(byte)TT1InputSensorConnection.InputSensorConnectionTwoWire
                )
                {
                    var getIniTT = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(getTT1.Tt1TwoWiresComp);
                    
                    // This command constant differs from the one RtdCalibration writes to the same
                    // parameter.
                    getIniTT.SetProperty<Byte>(ValueProperties.Value, (Byte)ConstantConfiguration_RTD_2wireCalibration_01.Calibration_01);
                    WriteCommand(getTT1.Tt1TwoWiresComp);
                    Byte retTT = 1;
                    // Three reads at most. A value that never reaches zero leaves the loop after
                    // about 600 ms of total sleep.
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
                    // Reached whatever the last read returned, so success is not checked before
                    // the acknowledgement.
                    ShowFinished();
                }
                else
                {
                    // Covers both a non-RTD sensor type and a connection other than two-wire; the
                    // message does not say which guard failed.
                    var Content = "The sensor type is not RTD or resistance, "
                            + "or the Sensor Connection is not equal to 2-wire.";
                    this.DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(Content, "Identification", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }else
            {
                // Shown when simulation is active; nothing is written to the device in this case.
                var Content2 = "Function not permitted during simulation.";
                this.DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(Content2, "Identification", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }
        /// <summary>
        /// Translates the "MethodFinishedMessage" resource and shows it through the executor's
        /// acknowledge built-in.
        /// </summary>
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
