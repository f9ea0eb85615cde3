namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    /// <summary>
    /// 所有方法名称
    /// </summary>
    public static class MethodNames
    {
        /// <summary>
        /// The mc test
        /// </summary>
        public const string McTest = nameof(McTest);
        /// <summary>
        /// The low point calibration
        /// </summary>
        public const string LowPointCalibration = nameof(LowPointCalibration);
        /// <summary>
        /// The high point calibration
        /// </summary>
        public const string HighPointCalibration = nameof(HighPointCalibration);
        /// <summary>
        /// The set two wire comp
        /// </summary>
        public const string SetTwoWireComp = nameof(SetTwoWireComp);
        /// <summary>
        /// The reset two wire comp
        /// </summary>
        public const string ResetTwoWireComp = nameof(ResetTwoWireComp);
        /// <summary>
        /// The ext pt100 two wire comp
        /// </summary>
        public const string ExtPt100TwoWireComp = nameof(ExtPt100TwoWireComp);
        /// <summary>
        /// The RTD calibration
        /// </summary>
        public const string RtdCalibration = nameof(RtdCalibration);
        /// <summary>
        /// The tc calibration
        /// </summary>
        public const string TcCalibration = nameof(TcCalibration);
        /// <summary>
        /// The tc full compensation
        /// </summary>
        public const string TcFullComp = "TcFullCompensation";
    }
}
