/*
 * Builds the status page model for one analog input function block. The constructor parses the
 * instance number and builds three id sets for that block, and CreateControlData registers ten
 * controls from them. Each property returns its control by the id it was registered under, and
 * showcaption gives the title text with the instance string appended. Values are refreshed from
 * the device when the page control is loaded.
 */
using System;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class DeviceStatusFunctionBlockAnalogInputViewModel : PageViewModel
    {
        string _strId;
        /// <summary>
        /// Three id sets for the same AI instance. The Ds32 set supplies eight of the controls, the
        /// simple standard set supplies StRev, and the Ds37 set supplies Actual.
        /// </summary>
        Ds32ParamIds aiDs32ParamIds;
        SimpleStandardParamIds aiParamIds;
        Ds37ParamIds aiDs37ParamIds;
        public DeviceStatusFunctionBlockAnalogInputViewModel(string  strId)
        {
            this._strId = strId;
            // Each factory call parses the string again. "4" gives instance 4 for all three sets
            // and null gives 0, while non-numeric text throws at this first call.
            aiDs32ParamIds = ParameterIdsFactory.CreateFunctionBlockDs32ParamIds("AI", Convert.ToInt32(_strId));
            aiParamIds = ParameterIdsFactory.CreateFunctionBlockSimpleParamIds("AI", Convert.ToInt32(_strId));
            aiDs37ParamIds = ParameterIdsFactory.CreateFunctionBlockDs37ParamIds("AI", Convert.ToInt32(_strId));
        }

        /// <summary>
        /// Block_Object, Parent_Class and Class come first as combo boxes, followed by Dev_Rev,
        /// Dev_Rev_Comp and DD_Revision in hex. Then come Profile and Profile_Revision as combo
        /// boxes, StRev in hex, and Actual as the final combo box.
        /// </summary>
        protected override void CreateControlData()
        {
            base.ControlData.Add(new ComboBoxControlViewModel(aiDs32ParamIds.Block_Object));
            base.ControlData.Add(new ComboBoxControlViewModel(aiDs32ParamIds.Parent_Class));
            base.ControlData.Add(new ComboBoxControlViewModel(aiDs32ParamIds.Class));
            base.ControlData.Add(new TextBoxControlViewModel(aiDs32ParamIds.Dev_Rev, TextBoxType.HexField));
            base.ControlData.Add(new TextBoxControlViewModel(aiDs32ParamIds.Dev_Rev_Comp, TextBoxType.HexField));
            base.ControlData.Add(new TextBoxControlViewModel(aiDs32ParamIds.DD_Revision, TextBoxType.HexField));

            base.ControlData.Add(new ComboBoxControlViewModel(aiDs32ParamIds.Profile));
            base.ControlData.Add(new ComboBoxControlViewModel(aiDs32ParamIds.Profile_Revision));
            
            base.ControlData.Add(new TextBoxControlViewModel(aiParamIds.StRev, TextBoxType.HexField));
            
            base.ControlData.Add(new ComboBoxControlViewModel(aiDs37ParamIds.Actual));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// The base handling runs before the control data is refreshed with the device as source.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
        }

        /// <summary>
        /// Built from the raw string without parsing or padding, so an argument of "2" yields
        /// "Function Block - Analog Input 2".
        /// </summary>
        public string showcaption
        {
            get
            {
                return "Function Block - Analog Input " + _strId;
            }
        }

        public ComboBoxControlViewModel func_AI_blk_object
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiDs32ParamIds.Block_Object);
            }
        }

        public ComboBoxControlViewModel func_AI_parent_class
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiDs32ParamIds.Parent_Class);
            }
        }

        public ComboBoxControlViewModel func_AI_class
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiDs32ParamIds.Class);
            }
        }

        public TextBoxControlViewModel func_AI_dev_rev
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiDs32ParamIds.Dev_Rev);
            }
        }

        public TextBoxControlViewModel func_AI_dev_rev_comp
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiDs32ParamIds.Dev_Rev_Comp);
            }
        }

        public TextBoxControlViewModel func_AI_dd_revision
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiDs32ParamIds.DD_Revision);
            }
        }

        public ComboBoxControlViewModel func_AI_profile
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiDs32ParamIds.Profile);
            }
        }

        public ComboBoxControlViewModel func_AI_profile_revision
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiDs32ParamIds.Profile_Revision);
            }
        }

        /// <summary>
        /// Looks up the id from aiParamIds rather than the Ds32 set, because StRev was registered
        /// with that id.
        /// </summary>
        public TextBoxControlViewModel func_AI_strev
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiParamIds.StRev);
            }
        }

        /// <summary>
        /// Reads Actual from the Ds37 set, which holds the last control registered.
        /// </summary>
        public ComboBoxControlViewModel func_AI_actual
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiDs37ParamIds.Actual);
            }
        }

    }
}
