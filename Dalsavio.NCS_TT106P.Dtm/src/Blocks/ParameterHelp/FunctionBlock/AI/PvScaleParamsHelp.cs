/*
 * Supplies the upper and lower process value scale texts; the getters ending in ValueHelp return
 * the plain key and the Description getters return the key ending in _help, each made fresh on
 * every read.
 */
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI {
    class PvScaleParamsHelp : ParametersHelp {
        public ResourceToken UpperValueHelp {
            get {
                return T("func_pv_scale_upper_value");
            }
        }

        public ResourceToken UpperValueDescription {
            get {
                return T("func_pv_scale_upper_value_help");
            }
        }

        public ResourceToken LowerValueHelp {
            get {
                return T("func_pv_scale_lower_value");
            }
        }

        public ResourceToken LowerValueDescription {
            get {
                return T("func_pv_scale_lower_value_help");
            }
        }
    }
}
