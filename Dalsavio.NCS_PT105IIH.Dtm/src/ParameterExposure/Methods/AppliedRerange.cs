/*
 * Runs an interactive rerange of the primary variable against an applied process input. After the
 * loop-removal prompt, a menu lets the user set the 4 mA point, set the 20 mA point, or leave. For
 * a chosen point, the value is read with HART command 1 and shown with its unit. This repeats
 * until the user accepts or leaves the submenu. Accepting sends command 37 (lower range value) or
 * 36 (upper range value), shows any non-zero response code, then sends command 15. The menu comes
 * back after each point, so both ends can be set in one run.
 */
using System.Collections.Generic;
using System.Globalization;
using Fdt.Communication.Hart;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.UniversalCommand.Help;
using UniversalCommandVariableID = Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods
{
    internal class AppliedRerange : HartMethodBase
    {
        public AppliedRerange(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }
        public override void DoExecute()
        {



            // Keeps its initial token when no unit entry matches the device's unit code; the unit
            // text is translated from whatever this holds after the scan.
            ResourceToken returnRes = new ResourceToken("", "");
            var PrimaryVariableID = new UniversalCommandVariableID.PVID();
            string PV_unit_str = "";
            var return_token = new ResourceToken("", "loop_may_be_returned_to_auto");
            string return_str = this.DeviceModel.ResourceProvider.TranslateToken(return_token);
            var loop = new ResourceToken("", "remove_loop_from_auto");
            string loop_str = this.DeviceModel.ResourceProvider.TranslateToken(loop);

            var vat = new ResourceToken("", "set_the");
            string vat_str = this.DeviceModel.ResourceProvider.TranslateToken(vat);
            var ard = new ResourceToken("", "choice_4_20_exit");
            string ard_str = this.DeviceModel.ResourceProvider.TranslateToken(ard);
            var cpt = new ResourceToken("", "current_applied_process_val");
            string cpt_str = this.DeviceModel.ResourceProvider.TranslateToken(cpt);

            var mat1 = new ResourceToken("", "set_4ma_read_new_leave");
            string mat1_str = this.DeviceModel.ResourceProvider.TranslateToken(mat1);
            var arn1 = new ResourceToken("", "apply_new_4ma_input");
            string arn1_str = this.DeviceModel.ResourceProvider.TranslateToken(arn1);

            var mat2 = new ResourceToken("", "set_20ma_read_new_leave");
            string mat2_str = this.DeviceModel.ResourceProvider.TranslateToken(mat2);
            var arn2 = new ResourceToken("", "apply_new_20ma_input");
            string arn2_str = this.DeviceModel.ResourceProvider.TranslateToken(arn2);
            // The value comes from the method's working copy, while the unit code on the next line
            // comes from the online dataset.
            IParameter pPv = MethodWorkingCopy.ParameterAccess.GetParameter(PrimaryVariableID._Value);
            IParameter uPv = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(PrimaryVariableID._Unit);

            float PV = pPv.GetProperty<float>((ushort)ParameterPropertyID.Value);
            byte PV_unit = uPv.GetProperty<byte>((ushort)ParameterPropertyID.Value);
            List<EnumerationEntry> primaryVariableUnitEntries = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // Scans every entry without stopping, so if two entries share the unit code the
            // caption of the last one wins.
            foreach (EnumerationEntry entry in primaryVariableUnitEntries)
            {

                if (entry.Value == PV_unit)
                {
                    returnRes = entry.Caption;

                }

            }
            PV_unit_str = DeviceModel.ResourceProvider.TranslateToken(returnRes);
            BuiltInExecutor.RunAcknowledge(loop_str);
            int arnSelect;

            // Each pass shows the main menu: index 0 selects the 4 mA point, index 1 the 20 mA
            // point, and any other index ends the method after the return-to-auto prompt.
            while (true)
            {
                arnSelect = BuiltInExecutor.RunSelectFromList(vat_str, ard_str, 0);
                switch (arnSelect)
                {
                    case 0:
                        BuiltInExecutor.RunAcknowledge(arn1_str);
                        // Index 1 in the submenu repeats the read and display, and index 0 accepts
                        // the shown value. Any other index falls through without writing and goes
                        // back to the main menu.
                        do
                        {
                            // Command 1 refreshes the primary variable before the parameter is
                            // read back, so the displayed value tracks the currently applied
                            // input.
                            SendCommand(1, 0);

                            PV = pPv.GetProperty<float>((ushort)ParameterPropertyID.Value);

                            // The prompt is the label, the value formatted with the current
                            // culture, a space and the unit text, for example 12.5 followed by the
                            // unit caption.
                            arnSelect = BuiltInExecutor.RunSelectFromList(cpt_str + PV.ToString() + " " + PV_unit_str, mat1_str, 0);
                        } while (arnSelect == 1);

                        if (arnSelect == 0)
                        {
                            // HART command 37 sets the lower range value from the applied input,
                            // which is the 4 mA end of the loop.
                            HartStatus commandResult = SendCommand(37, 0);
                            // A missing command status counts as 0; a non-zero code is only shown
                            // as its number, and the flow continues either way.
                            byte responseCode = (byte)(commandResult.CommandStatus ?? 0);
                            if (responseCode != 0)
                            {
                                BuiltInExecutor.RunAcknowledge(responseCode.ToString());
                            }
                            // Sent after the write whatever its response code, so the output
                            // information, including the range values, is read back from the
                            // device.
                            SendCommand(15, 0);
                        }
                        // Leaves only the switch; the while loop then shows the main menu again.
                        break;
                    case 1:
                        BuiltInExecutor.RunAcknowledge(arn2_str);

                        do
                        {
                            SendCommand(1, 0);

                            PV = pPv.GetProperty<float>((ushort)ParameterPropertyID.Value);

                            arnSelect = BuiltInExecutor.RunSelectFromList(cpt_str + PV.ToString() + " " + PV_unit_str, mat2_str, 0);
                        } while (arnSelect == 1);

                        if (arnSelect == 0)
                        {
                            // HART command 36 sets the upper range value, the 20 mA end, from the
                            // applied input; response handling matches the 4 mA branch.
                            HartStatus commandResult = SendCommand(36, 0);
                            byte responseCode = (byte)(commandResult.CommandStatus ?? 0);
                            if (responseCode != 0)
                            {
                                BuiltInExecutor.RunAcknowledge(responseCode.ToString());
                            }
                            SendCommand(15, 0);
                        }
                        break;
                    // Any index other than 0 or 1, including leaving the menu, prompts that the
                    // loop may return to auto and ends the method.
                    default:
                        BuiltInExecutor.RunAcknowledge(return_str);
                        return;
                }
            }
        }
    }

}
