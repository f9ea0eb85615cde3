/*
 * Builds the offline parameter set for the device from four block datasets and supplies a rule
 * that copies a translated enumeration caption into another parameter's unit. SetupParameters adds
 * every block's parameters, then labels the default group and applies default values, in that
 * order.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;
using System.Linq;

namespace Dalsavio.NCS_TT106P.Dtm
{
    internal class OfflineDataset : OfflineParameterModel
    {
        /// <summary>
        /// Kept so that ReferenceRule01 can reach the model's resource provider to translate
        /// captions.
        /// </summary>
        public DeviceModel DeviceModel { get; }
        public OfflineDataset(DeviceModel deviceModel)
        {
            DeviceModel = deviceModel;
        }

        public void SetupParameters()
        {
            Blocks.Offline.PhysicalBlock.PhysOfflineDataset physicalBlockParameters = new Blocks.Offline.PhysicalBlock.PhysOfflineDataset(this);
            physicalBlockParameters.AddBlockParameters(1);

            Blocks.Offline.TransducerBlock.TransOfflineDataset transducerBlockParameters = new Blocks.Offline.TransducerBlock.TransOfflineDataset(this);
            transducerBlockParameters.AddBlockParameters(3);

            // The analog input function block is added twice, as instances 1 and 2, each with its
            // own dataset object.
            Blocks.Offline.FunctionBlock.AI.AiFuncOfflineDataset aiFunctionBlockParameters1 = new Blocks.Offline.FunctionBlock.AI.AiFuncOfflineDataset(this, 1);
            aiFunctionBlockParameters1.AddBlockParameters(2);

            Blocks.Offline.FunctionBlock.AI.AiFuncOfflineDataset aiFunctionBlockParameters2 = new Blocks.Offline.FunctionBlock.AI.AiFuncOfflineDataset(this, 2);
            aiFunctionBlockParameters2.AddBlockParameters(2);

            // Setup gui and default values
            DefaultParameterGroup.Label = C("Offline Parameter");
            // Runs last, after all four blocks have added their parameters.
            ApplyDefaultValues();
        }

        /// <summary>
        /// Looks up the entry whose Value equals the changed enumeration's current value, taking
        /// the first one if several match. It translates that entry's caption and stores the
        /// result, passed through C, as the target's Unit. For example, value 3 with entries 1 and
        /// 3 picks the entry for 3. Nothing changes if the changed parameter is not an enumeration,
        /// if no entry matches, or if the target does not expose IBaseProperties.
        /// </summary>
        void ReferenceRule01(PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // UnitCode ist das einzige Enum in diesem Dtm.
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                var value = enumProperties.Value;
                var enumEntry = enumProperties.Entries.FirstOrDefault((entry) => { return entry.Value == value; });

                if (enumEntry != null)
                {
                    var unitText = DeviceModel.ResourceProvider.TranslateToken(enumEntry.Caption);
                    var propertyObject = targetParameter as IBaseProperties;
                    if (propertyObject != null)
                    {
                        propertyObject.Unit = C(unitText);
                    }
                }
            }
        }
    }
}
