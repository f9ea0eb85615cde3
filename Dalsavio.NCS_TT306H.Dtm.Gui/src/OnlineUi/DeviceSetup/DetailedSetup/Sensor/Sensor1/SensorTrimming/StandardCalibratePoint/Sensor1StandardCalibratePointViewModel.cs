/*
 * Backs the sensor 1 standard calibration point page. It holds four float text boxes for the 500R,
 * 2000R, 4000R and 100mv standard values. Each is registered under a parameter id and read back by
 * a getter that uses the same id. Values come from the device when the page control loads and from
 * the DTM after an offline data update event.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming.StandardCalibratePoint
{
    /// <summary>
    /// 根据DTM设计文档，Dtm.Gui项目中的一个页面对应生成一个ViewModel类。
    /// 本类中定义了页面中的各个控件和一些逻辑。
    /// </summary>
    /// <remarks>当设备操作命令的结果或通道内容改变时，自动用DTM事件通知UI刷新相应的数据显示。</remarks>
    class Sensor1StandardCalibratePointViewModel : PageViewModel
    {
        private PVID pvID = new PVID();
        private SVID svID = new SVID();

        /// <summary>
        /// （自动代码）创建需要的控件。
        /// </summary>
        protected override void CreateControlData()
        {
            // These four ids are repeated in CP500R, CP2000R, CP4000R and CPMV, so renaming one
            // means editing both places. Each is registered with TextBoxType.Float.
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_500R_value", TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_2000R_value", TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_4000R_value", TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_100mv_value", TextBoxType.Float));
        }

        /// <summary>
        /// （自动代码）自定义初始化代码。
        /// </summary>
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }
        /// <summary>
        /// （自动代码）数据刷新代码。
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The load path reads from the device, while offline updates read from the DTM. The
            // same controls can therefore show either source depending on which path ran last.
            RefreshControlData(DataSource.Device);
        }

        public TextBoxControlViewModel CP500R
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_1_standard_500R_value");
            }
        }
        public TextBoxControlViewModel CP2000R
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_1_standard_2000R_value");
            }
        }
        public TextBoxControlViewModel CP4000R
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_1_standard_4000R_value");
            }
        }
        /// <summary>
        /// CPMV maps to the 100mv value, the one entry here whose id does not name a resistance.
        /// </summary>
        public TextBoxControlViewModel CPMV
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_1_standard_100mv_value");
            }
        }

        /// <summary>
        /// （自动代码）离线数据刷新代码。
        /// </summary>
        /// <param name="eventMessages">设备提醒内容。</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // Each OfflineDataUpdateMessage triggers its own refresh from the DTM, and other event
            // types are left to the base handler called just above.
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Dtm);
                }
            }
        }
    }
}
