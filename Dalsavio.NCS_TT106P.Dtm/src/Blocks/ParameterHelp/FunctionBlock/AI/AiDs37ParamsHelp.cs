/*
 * Gives the mode parameter of an AI block its choices: actual and normal mode share one list of
 * single modes, and permitted mode offers one combined entry.
 */
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI {
    class AiDs37ParamsHelp : Ds37ParamsHelp {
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

        public override List<EnumerationEntry> NormalModeEntries {
            get {
                return BuildModeEntries();
            }
        }

        /// <summary>
        /// Auto, manual and out of service use the distinct bit codes 8, 16 and 128; a new list is
        /// built for each call.
        /// </summary>
        private List<EnumerationEntry> BuildModeEntries() {
            return new List<EnumerationEntry> {
                new EnumerationEntry(8, ParametersHelp.T(AutoModeKey)),
                new EnumerationEntry(16, ParametersHelp.T(ManualModeKey)),
                new EnumerationEntry(128, ParametersHelp.T(OutOfServiceModeKey)),
            };
        }

        /// <summary>
        /// 152 is 8 + 16 + 128, the sum of the three single mode codes, matching a permitted set of
        /// out of service, manual or auto.
        /// </summary>
        private List<EnumerationEntry> BuildPermittedModeEntries() {
            return new List<EnumerationEntry> {
                new EnumerationEntry(152, ParametersHelp.T("mode_OUT_OF_SERVICE_or_MAN_or_AUTO")),
            };
        }
    }
}
