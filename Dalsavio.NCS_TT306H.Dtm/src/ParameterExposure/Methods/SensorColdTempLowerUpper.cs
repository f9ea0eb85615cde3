/*
 * Reads a lower and an upper limit from the device with HART command 141 and applies them to both
 * sensor RJ preset parameters. The limits become each parameter's min and max value, and a range
 * text becomes its description. Both the online and offline datasets are updated. The text is
 * English or Chinese depending on Constants.Language, and any exception leaves the parameters as
 * they were at the point of failure.
 */
using System;
using System.Globalization;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.Types;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.Globalization;
using Dalsavio.NCS_TT306H.Dtm.Shared;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
    internal class SensorColdTempLowerUpper : HartMethodBase
    {
        #region Attributes

        /// <summary>
        /// Property ids passed to SetProperty to change a parameter's description text and its
        /// allowed value range.
        /// </summary>
        private const ushort DescriptionProperty = 4;
        private const ushort MaxValueProperty = 18;
        private const ushort MinValueProperty = 19;

        #endregion

        #region Constructor

        private string _Name;

        internal SensorColdTempLowerUpper(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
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
                byte[] sendTempByte = new byte[0];
                // Command 141 is sent with no request data; the reply is expected to hold the two
                // limits.
                HartStatus hartStatus = this.SendCommand(141, sendTempByte, out response);
                if (response != null)
                {
                    byte[] cData = response.CommunicationData;
                    // Exactly 8 data bytes, two 4-byte floats, are required; any other length
                    // leaves every parameter unchanged.
                    if (cData.Length == 8)
                    {
                        // Device floats arrive most-significant byte first, so the bytes are
                        // reversed before BitConverter.ToSingle, which reads host order. On a
                        // little-endian host, C1 20 00 00 decodes to -10.
                        byte[] cpData = new byte[] { cData[3], cData[2], cData[1], cData[0] };
                        float Lower = BitConverter.ToSingle(cpData, 0);

                        // Bytes 4–7 are decoded the same way; for example, 42 C8 00 00 gives an
                        // upper limit of 100.
                        byte[] dpData = new byte[] { cData[7], cData[6], cData[5], cData[4] };
                        float upper = BitConverter.ToSingle(dpData,0);

                        // Upper-casing makes the "ENGLISH" check below case-insensitive; any other
                        // language setting keeps the Chinese text.
                        string language = Constants.Language.ToUpper();

                        // The limits are formatted with the current culture, so limits of -10 and
                        // 100 appear as "-10 ~ 100℃" in the text.
                        string StringTemp = string.Format(string.Format("传感器 RJ 预设值，范围 {0} ~ {1}℃", Lower, upper));
                        if (language.Contains("ENGLISH"))
                        {
                            StringTemp = string.Format(string.Format("Sensor RJ Preset Value,Range {0} ~ {1}℃", Lower, upper));
                        }
                        // One token is shared by both sensors in both datasets.
                        ResourceToken resourceToken = new ResourceToken(StringTemp);
                        // Both sensor parameters get identical limits and text, starting with the
                        // online dataset.
                        var sensor1DvColdTempLowerUpper = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_1_rj_preset_value");
                        var sensor2DvColdTempLowerUpper = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_2_rj_preset_value");
                        sensor1DvColdTempLowerUpper.SetProperty<float>(MinValueProperty, Lower);
                        sensor1DvColdTempLowerUpper.SetProperty<float>(MaxValueProperty, upper);
                        sensor1DvColdTempLowerUpper.SetProperty<ResourceToken>(DescriptionProperty, resourceToken);

                        sensor2DvColdTempLowerUpper.SetProperty<float>(MinValueProperty, Lower);
                        sensor2DvColdTempLowerUpper.SetProperty<float>(MaxValueProperty, upper);
                        sensor2DvColdTempLowerUpper.SetProperty<ResourceToken>(DescriptionProperty, resourceToken);


                        // The offline dataset is updated the same way, so both datasets carry the
                        // same range and description.
                        var sensor1DvColdTempLowerUpper2 = this.DeviceModel.OfflineDataset.ParameterAccess.GetParameter("sensor_1_rj_preset_value");
                        var sensor2DvColdTempLowerUpper2 = this.DeviceModel.OfflineDataset.ParameterAccess.GetParameter("sensor_2_rj_preset_value");
                        sensor1DvColdTempLowerUpper2.SetProperty<float>(MinValueProperty, Lower);
                        sensor1DvColdTempLowerUpper2.SetProperty<float>(MaxValueProperty, upper);
                        sensor1DvColdTempLowerUpper2.SetProperty<ResourceToken>(DescriptionProperty, resourceToken);

                        sensor2DvColdTempLowerUpper2.SetProperty<float>(MinValueProperty, Lower);
                        sensor2DvColdTempLowerUpper2.SetProperty<float>(MaxValueProperty, upper);
                        sensor2DvColdTempLowerUpper2.SetProperty<ResourceToken>(DescriptionProperty, resourceToken);
                    }

                }
            }
            catch (Exception ex)
            {
                
            }
        }
        #endregion
    }
}
