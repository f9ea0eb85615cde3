/*
 * Defines the mode choices of the physical block: actual and normal mode share a list of auto and
 * out of service, and permitted mode offers one combined entry.
 */
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.PhysicalBlock {
    class PhysDs37ParamsHelp : Ds37ParamsHelp {
        public override List<EnumerationEntry> ActualModeEntries {
            get {
                return BuildModeEntries();
            }
        }

        public override List<EnumerationEntry> PermittedModeEntries {
            get {
                return BuildPermittedModeEntries();
            }
        }

        public override List<EnumerationEntry> NormalModeEntries{
            get {
                return BuildModeEntries();
            }
        }

        /// <summary>
        /// Leaves out manual, code 16, which AiDs37ParamsHelp adds; the list is built anew on each
        /// call, so each property gets its own list.
        /// </summary>
        private static List<EnumerationEntry> BuildModeEntries() {
            return new List<EnumerationEntry> {
                new EnumerationEntry(8, ParametersHelp.T(AutoModeKey)),
                new EnumerationEntry(128, ParametersHelp.T(OutOfServiceModeKey)),
            };
        }

        /// <summary>
        /// 136 is 8 + 128, the sum of the two single mode codes listed above.
        /// </summary>
        private List<EnumerationEntry> BuildPermittedModeEntries() {
            return new List<EnumerationEntry> {
                new EnumerationEntry(136, ParametersHelp.T("mode_OUT_OF_SERVICE_or_AUTO")),
            };
        }
    }
}
