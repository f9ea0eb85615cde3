/*
 * Base class for the offline rule classes. It holds the offline dataset given at construction and
 * defines SetupReferenceRule, which subclasses override to register their reference rules.
 */
using Dalsavio.NCS_TT306H.Dtm.Device.Other;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Properties;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Rule.Offline
{
    internal class RuleBaseOffline
    {
        /// <summary>
        /// Subclasses use this to call AddReferenceRule and to reach the device model's resource
        /// provider for translations.
        /// </summary>
        protected readonly OfflineDataset _offlineDataset;

        public RuleBaseOffline(OfflineDataset offlineDataset)
        {
            _offlineDataset = offlineDataset;
        }

        /// <summary>
        /// Registers nothing by default.
        /// </summary>
        public virtual void SetupReferenceRule()
        {
        }

    }
}
