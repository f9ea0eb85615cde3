/*
 * Keeps the unit captions of device variables 0 and 1 in step with their unit drop-downs in the
 * online dataset. SetupReferenceRules registers one reference rule for each dependent parameter.
 * Each rule names the unit parameter as its source, a control-property-changed notification as its
 * trigger and the Label tag as its target. When the source changes, the dataset calls UpdateDVUnit
 * with that rule's target parameter. SetupReferenceRules must be called on a constructed instance
 * before any unit change is followed.
 */
using System.Collections.Generic;
using System.Linq;

using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;

using Dalsavio.NCS_PT105IIH.Dtm.Device.Others;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Varlabes;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Units;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Rules.Online
{
    class DeviceVariablesRulesOnline : RulesBaseOnline
    {
        /// <summary>
        /// 设备变量对象id
        /// </summary>
        private DeviceVariable0ID dv0ID = new DeviceVariable0ID();
        /// <summary>
        /// Supplies the parameter ids for device variable 1. Only its value parameter follows its
        /// unit, whereas variable 0's value, LSL, USL and minimum span all do.
        /// </summary>
        private DeviceVariable1ID dv1ID = new DeviceVariable1ID();


        public DeviceVariablesRulesOnline(OnlineDataset onlineDataset)
              : base(onlineDataset)
        {

        }

        /// <summary>
        /// 设备变量0
        /// 设置参数引用规则 -> 参数 设备变量0的单位下拉框被修改时执行事件 -> 调用函数 UpdateDVUnit
        /// </summary>
        public override void SetupReferenceRules()
        {
            // All four variable-0 rules share one source and one handler, and differ only in the
            // target parameter and the rule name.
            _onlineDataset.AddReferenceRule(dv0ID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            dv0ID._Value,
                                            Parameter.Tags.Label,
                                            new ReferenceAction(UpdateDVUnit),
                                            "UpdateDV0Unit");
            _onlineDataset.AddReferenceRule(dv0ID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            dv0ID._LSL,
                                            Parameter.Tags.Label,
                                            new ReferenceAction(UpdateDVUnit),
                                            "UpdateDV0LSL");
            _onlineDataset.AddReferenceRule(dv0ID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            dv0ID._USL,
                                            Parameter.Tags.Label,
                                            new ReferenceAction(UpdateDVUnit),
                                            "UpdateDV0USL");
            _onlineDataset.AddReferenceRule(dv0ID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            dv0ID._MinimumSpan,
                                            Parameter.Tags.Label,
                                            new ReferenceAction(UpdateDVUnit),
                                            "UpdateDV0MiniSpan");

            _onlineDataset.AddReferenceRule(dv1ID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            dv1ID._Value,
                                            Parameter.Tags.Label,
                                            new ReferenceAction(UpdateDVUnit),
                                            "UpdateDV1Unit");
        }

        /// <summary>
        ///  设备变量0 的Unit下拉框值改变 -> 设置 设备变量0的Unit标题
        /// </summary>
        private void UpdateDVUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //更新单位标题
            IEnumerationProperties enumerationProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            // If the changed parameter is not an enumeration, the target label is left untouched.
            if (enumerationProperties != null)
            {
                int enumValue = enumerationProperties.Value;
                // The caption comes from the entry whose Value equals the current selection; for
                // example, selection 12 picks the entry with Value 12. If several entries match,
                // the first one wins; if none matches, the label keeps its previous caption.
                EnumerationEntry unitEntry = enumerationProperties.Entries.FirstOrDefault(entry => entry.Value == enumValue);
                if (unitEntry != null)
                {
                    targetParameter.SetProperty(Parameter.Tags.Label, unitEntry.Caption);
                }
            }
        }

    }
}
