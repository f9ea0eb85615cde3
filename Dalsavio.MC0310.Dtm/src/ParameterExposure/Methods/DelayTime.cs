namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// A delay in whole seconds, as the Modbus methods type the time they give DELAY.
    /// </summary>
    internal struct delay_time_int
    {
        private readonly int _seconds;

        private delay_time_int(int seconds)
        {
            _seconds = seconds;
        }

        public static explicit operator delay_time_int(int seconds)
        {
            return new delay_time_int(seconds);
        }

        public static implicit operator int(delay_time_int delay)
        {
            return delay._seconds;
        }
    }
}
