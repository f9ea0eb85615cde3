using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

namespace Dalsavio.G0310.Dtm.Shared.Method
{
    #region method name ID definition
    /// <summary>
    /// This file is used for defining the method name
    /// </summary>
    public static class MethodNames
    {
        #region Built-In Method Name ID Definition

        /// <summary>
        /// The Method Name Constant of Method AppliedRerangeMethod
        /// </summary>
        public const string AppliedRerangeMethod = @"applied_rerangeMethod";

        /// <summary>
        /// The Method Name Constant of Method DacTrimMethod
        /// </summary>
        public const string DacTrimMethod = @"DacTrimMethod";

        /// <summary>
        /// The Method Name Constant of Method LeaveFixedCurrentMode
        /// </summary>
        public const string LeaveFixedCurrentMode = @"LeaveFixedCurrentMode";
        
        /// <summary>
        /// The Method Name Constant of Method ReturnToNormal
        /// </summary>
        public const string ReturnToNormal = @"ReturnToNormal";
        
        /// <summary>
        /// The Method Name Constant of Method TransmitterLoopTestMethod
        /// </summary>
        public const string TransmitterLoopTestMethod = @"TransmitterLoopTestMethod";
        
        /// <summary>
        /// The Method Name Constant of Method ZeroTrimMethod
        /// </summary>
        public const string ZeroTrimMethod = @"zero_trim";


        #endregion

        #region Support Command Method Name ID Definition

        /// <summary>
        /// The Method Name Constant of Method RestoreToDefaultFactoryMethod
        /// </summary>
        public const string RestoreToDefaultFactoryMethod = @"RestoreToDefaultFactory";
        
        /// <summary>
        /// The Method Name Constant of Method RestoreToFactoryMethod
        /// </summary>
        public const string RestoreToFactoryMethod = @"RestoreToFactory";
        
        /// <summary>
        /// The Method Name Constant of Method SaveAsFactoryMethod
        /// </summary>
        public const string SaveAsFactoryMethod = @"SaveAsFactory";

        /// <summary>
        /// The Method Name Constant of Method ReadCoilsMethod
        /// </summary>
        public const string ReadCoilsMethod = @"ReadCoils";
        
        /// <summary>
        /// The Method Name Constant of Method ReadDiscreteInputsMethod
        /// </summary>
        public const string ReadDiscreteInputsMethod = @"ReadDiscreteInputs";
        
        /// <summary>
        /// The Method Name Constant of Method WriteSingleCoilMethod
        /// </summary>
        public const string WriteSingleCoilMethod = @"WriteSingleCoil";
        
        /// <summary>
        /// The Method Name Constant of Method ReadHoldingRegistersMethod
        /// </summary>
        public const string ReadHoldingRegistersMethod = @"ReadHoldingRegisters";
        
        /// <summary>
        /// The Method Name Constant of Method WriteMultipleRegistersMethod
        /// </summary>
        public const string WriteMultipleRegistersMethod = @"WriteMultipleRegisters";
        
        /// <summary>
        /// The Method Name Constant of Method ReturnToNormalOperationModeMethod
        /// </summary>
        public const string ReturnToNormalOperationModeMethod = @"ReturnToNormalOperationMode";

        #endregion
    }
    #endregion
}
