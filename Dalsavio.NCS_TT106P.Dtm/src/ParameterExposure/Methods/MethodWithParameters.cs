/*
 * Adds a parameter dialog to a method: the UI can read, edit and then commit or discard parameters
 * in a working copy of the online dataset. Get and Set requests build a fresh OnlineUiMapper to
 * convert between parameters and ParameterUiInfo. Edits stay in the working copy until an apply
 * request commits them. Request types not handled here fall through to MethodBase.
 */
using System.Collections.Generic;
using Fdt.Dtm;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.ParameterExposure;
using System.Globalization;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    public abstract class MethodWithParameters : MethodBase
    {
        #region Construction and destruction

        protected MethodWithParameters(string name, DeviceModelBase deviceModel,
            CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
            // Created once per instance, so uncommitted edits in this copy persist across runs
            // until UndoChanges or CommitChanges.
            _methodWorkingCopy = deviceModel.OnlineDataset.CreateWorkingCopy(ValueSource.UserInterface);
        }
        #endregion

        #region Public API

        public IWorkingCopy MethodWorkingCopy { get { return this._methodWorkingCopy; } }

        /// <summary>
        /// Cancels the executor and then drops any pending edits in the working copy.
        /// </summary>
        public override void DoExecute()
        {
            base.Cancel();
            this.MethodWorkingCopy.UndoChanges();
        }
        public override DtmResponseMessage ProcessUserInputRequest(MethodUserInputRequestBase methodUserInputRequest)
        {
            // Handles three parameter request types. Anything else goes to MethodBase, which
            // handles only a user-input result and turns every other type into an ErrorResponse.
            if (methodUserInputRequest is GetMethodParametersRequest)
                return this.HandleGetMethodParametersRequest((GetMethodParametersRequest)methodUserInputRequest);
            else if (methodUserInputRequest is SetMethodParameterRequest)
                return this.HandleSetMethodParameterRequest((SetMethodParameterRequest)methodUserInputRequest);
            else if (methodUserInputRequest is ApplyMethodParametersChangesRequest)
            {
                var apply = ((ApplyMethodParametersChangesRequest)methodUserInputRequest).ApplyChanges;
                return this.HandleApplyMethodParametersChangesRequest(apply);
            }
            else
                return base.ProcessUserInputRequest(methodUserInputRequest);
        }

        #endregion

        #region Private members

        private readonly IWorkingCopy _methodWorkingCopy;

        private DtmResponseMessage HandleGetMethodParametersRequest(GetMethodParametersRequest getMethodParametersRequest)
        {
            var getMethodParametersResponse = new GetMethodParametersResponse()
            {
                ParameterInfos = new Dictionary<string, ParameterUiInfo>()
            };

            foreach (var parameterId in getMethodParametersRequest.ParameterIds)
            {
                // A missing parameter is logged and skipped, so the response can hold fewer
                // entries than requested. A repeated id makes Dictionary.Add throw
                // ArgumentException, which this catch does not handle.
                try
                {
                    var parameterUiInfo = new ParameterUiInfo();
                    var parameter = this.MethodWorkingCopy.ParameterAccess.GetParameter(parameterId);

                    var uiMapper = this.CreateUiMapper();
                    uiMapper.CreateControlData(parameter, parameterUiInfo);
                    // A null Enabled counts as enabled: null gives true, false stays false, and
                    // true stays true.
                    parameterUiInfo.Enabled = !parameterUiInfo.Enabled.HasValue || parameterUiInfo.Enabled.Value;
                    getMethodParametersResponse.ParameterInfos.Add(parameterId, parameterUiInfo);
                }
                catch (SydaRio.DtmManager.Parameter.Exceptions.ParameterNotFoundException ex)
                {
                    this.DeviceModel.DtmComponent.Logger.LogError(this, ex,
                        string.Format("Failed to get control data, can't find parameter \"{0}\" in method working copy.", parameterId));
                }
            }

            return getMethodParametersResponse;
        }

        private DtmResponseMessage HandleSetMethodParameterRequest(SetMethodParameterRequest setMethodParameterRequest)
        {
            var parameterId = setMethodParameterRequest.ParameterId;
            // Unlike the Get path, a lookup failure here is not caught and reaches the caller.
            var parameter = this.MethodWorkingCopy.ParameterAccess.GetParameter(parameterId);
            var parameterUiInfo = setMethodParameterRequest.Value;

            var uiMapper = this.CreateUiMapper();
            // Only the Set path hands the device model to the mapper, and only when the mapper
            // supports IDeviceModelSetter.
            var deviceModelSetter = uiMapper as IDeviceModelSetter;
            if (deviceModelSetter != null)
                deviceModelSetter.SetDeviceModel(this.DeviceModel);
            // The value lands in the working copy, not the online dataset; it takes effect only
            // when an apply request commits it.
            uiMapper.ApplyParameterUiValue(parameter, parameterUiInfo);

            var setMethodParameterResponse = new SetMethodParameterResponse()
            {
                ParameterId = setMethodParameterRequest.ParameterId
            };

            return setMethodParameterResponse;
        }

        private UiMapper CreateUiMapper()
        {
            var uiMapper = new OnlineUiMapper(
                this.DeviceModel.UserPermissionManager,
                this.DeviceModel.ResourceProvider,
                this.CurrentUiCulture
                );
            return uiMapper;
        }

        private DtmResponseMessage HandleApplyMethodParametersChangesRequest(bool applyChanges)
        {
            if (applyChanges)
            {
                // If any parameter is invalid, nothing is committed and the edits stay pending.
                // The response is the same either way, so the caller cannot tell from it whether
                // the commit happened.
                if (this.MethodWorkingCopy != null && this.MethodWorkingCopy.AllParametersValid())
                {
                    this.MethodWorkingCopy.CommitChanges();
                }
            }
            else
            {
                this.MethodWorkingCopy.UndoChanges();
            }
            return new ApplyMethodParametersChangesResponse();
        }

        #endregion
    }
}
