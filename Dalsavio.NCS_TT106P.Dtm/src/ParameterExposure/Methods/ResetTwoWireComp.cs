/*
 * Resets the device's two-wire compensation, but only when the configured sensor is a two-wire RTD
 * or an external Pt100 in one of two ohm ranges. When that holds, it writes a factory-reset
 * command value to the physical block's FactoryReset parameter. It then polls that parameter until
 * it reads zero, and shows an acknowledgement only on success. Otherwise it shows a message box
 * and leaves the device untouched.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows;
using Fdt.Dtm;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    public class ResetTwoWireComp : Dpv1MethodBase
    {
        #region Construction and destruction

        public ResetTwoWireComp(string name,DeviceModelBase deviceModel,
            CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }
        #endregion

        #region Public API

        public override void DoExecute()
        {
            var getTT1 = new TransTemperatureParamIds();

            // These three values come from the online dataset as it stands. No simulation check is
            // made here, unlike SetTwoWireComp and RtdCalibration.
            var Tt1LinType   = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(getTT1.Tt1LinType).GetProperty<Byte>(ValueProperties.Value);
            var Tt1InputRange = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(getTT1.Tt1InputRange).GetProperty<Byte>(ValueProperties.Value);
            var Tt1SensorConnection = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(getTT1.Tt1SensorConnection).GetProperty<Byte>(ValueProperties.Value);
            // Passes for any of the five RTD types, or for EXT_Pt100_385 with one of the two
            // listed ranges, and in every case the connection must be two-wire. For example,
            // EXT_Pt100_385 with any other range fails, as does PT100_385 on a three-wire
            // connection.
            if(    
                (Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesRTD_PT50_385 ||
                 Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesRTD_PT100_385 ||
                 Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesRTD_NI120_672 ||
                 Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesRTD_CU10_427 ||
                 Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesRTD_CU50_428 ||
                  (Tt1LinType == (byte)TT1CalibrationPointsCurves.CalibrationPointsCurvesEXT_Pt100_385 && 
                  (Tt1InputRange == (byte)TT1RangeLimits.ValueEXT_Pt100_385_0_To_390_4_Ohms ||
                   Tt1InputRange == (byte)TT1RangeLimits.ValueEXT_Pt100_385_0_To_2000_Ohms
                  ))
                ) &&
                Tt1SensorConnection==(byte)TT1InputSensorConnection.InputSensorConnectionTwoWire
                )
            {
                var getPhysPARAM = new PhysAdditionalParamIds();

                var set0=this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter(getPhysPARAM.FactoryReset);
                // The value is stored into the dataset parameter before WriteCommand is called
                // with its id.
                set0.SetProperty<int>(ValueProperties.Value, (int)VdxTransducerBlockMessages.TransFactoryReset);
                WriteCommand((getPhysPARAM.FactoryReset));
                UInt16 result = 1;
                // At most three ReadCommand passes, with 200 ms sleeps after each nonzero read,
                // including the last. A value stuck at nonzero therefore costs about 600 ms of
                // sleeping.
                for(Byte retry = 3; retry > 0; retry--)
                {
                    ReadCommand(getPhysPARAM.FactoryReset);
                    result = set0.GetProperty<UInt16>(ValueProperties.Value);
                    if (result == 0)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(200);
                }
                // A nonzero result after three reads ends the method with no message at all.
                if(result == 0) ShowFinished();
            }else
            {
                var Content = "The sensor type is not RTD or resistance, "
                          + "or the Sensor Connection is not equal to 2-wire.";
                this.DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(Content, "Identification", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }

        }
        /// <summary>
        /// Looks up the "MethodFinishedMessage" resource and passes the translated text to the
        /// executor's acknowledge built-in.
        /// </summary>
        private void ShowFinished()
        {
            var message = new ResourceToken("", "MethodFinishedMessage");
            var wording = this.DeviceModel.ResourceProvider.TranslateToken(message);
            this.BuiltInExecutor.RunAcknowledge(wording);
        }
        /// <summary>
        /// Same as above, but with a resource key supplied by the caller.
        /// </summary>
        private void ShowFinished(string strmsg)
        {
            var message = new ResourceToken("", strmsg);
            var wording = this.DeviceModel.ResourceProvider.TranslateToken(message);
            this.BuiltInExecutor.RunAcknowledge(wording);
        }
        #endregion
    }
}
