namespace Dalsavio.MC0310.Dtm.Device.Rule
{
    /// <summary>
    /// Converts a value of a device variable from one HART unit code to another of its
    /// classification. Temperatures (class 64) and pressures (class 65) are converted; for any
    /// other classification, or a unit the class does not know, the value stays as it is.
    /// </summary>
    internal static class DevUnitChange
    {
        private const int TemperatureClass = 0x40;
        private const int PressureClass = 0x41;

        public static float DevUnitChangeMethod(int classification, int sourceUnit, float value, int destinationUnit)
        {
            if (sourceUnit == destinationUnit)
            {
                return value;
            }

            switch (classification)
            {
                case TemperatureClass:
                    double kelvin;
                    return ToKelvin(sourceUnit, value, out kelvin) ? FromKelvin(destinationUnit, kelvin, value) : value;
                case PressureClass:
                    double sourceFactor, destinationFactor;
                    if (KilopascalsPer(sourceUnit, out sourceFactor) && KilopascalsPer(destinationUnit, out destinationFactor))
                    {
                        return (float)(value * sourceFactor / destinationFactor);
                    }
                    return value;
                default:
                    return value;
            }
        }

        private static bool ToKelvin(int unit, float value, out double kelvin)
        {
            switch (unit)
            {
                case 32: // degrees Celsius
                    kelvin = value + 273.15;
                    return true;
                case 33: // degrees Fahrenheit
                    kelvin = (value + 459.67) * 5.0 / 9.0;
                    return true;
                case 34: // degrees Rankine
                    kelvin = value * 5.0 / 9.0;
                    return true;
                case 35: // kelvin
                    kelvin = value;
                    return true;
                default:
                    kelvin = 0;
                    return false;
            }
        }

        private static float FromKelvin(int unit, double kelvin, float unchanged)
        {
            switch (unit)
            {
                case 32:
                    return (float)(kelvin - 273.15);
                case 33:
                    return (float)(kelvin * 9.0 / 5.0 - 459.67);
                case 34:
                    return (float)(kelvin * 9.0 / 5.0);
                case 35:
                    return (float)kelvin;
                default:
                    return unchanged;
            }
        }

        /// <summary>How many kilopascals one of the pressure unit is.</summary>
        private static bool KilopascalsPer(int unit, out double factor)
        {
            switch (unit)
            {
                case 1: factor = 0.24884; break;       // inH2O at 68 degF
                case 2: factor = 3.38638; break;       // inHg at 0 degC
                case 3: factor = 2.98608; break;       // ftH2O at 68 degF
                case 4: factor = 0.0097890; break;     // mmH2O at 68 degF
                case 5: factor = 0.133322; break;      // mmHg at 0 degC
                case 6: factor = 6.894757; break;      // psi
                case 7: factor = 100.0; break;         // bar
                case 8: factor = 0.1; break;           // mbar
                case 9: factor = 0.0980665; break;     // g/cm2
                case 10: factor = 98.0665; break;      // kg/cm2
                case 11: factor = 0.001; break;        // Pa
                case 12: factor = 1.0; break;          // kPa
                case 13: factor = 0.133322; break;     // torr
                case 14: factor = 101.325; break;      // atm
                case 237: factor = 1000.0; break;      // MPa
                case 238: factor = 0.249082; break;    // inH2O at 4 degC
                case 239: factor = 0.00980665; break;  // mmH2O at 4 degC
                default: factor = 0; return false;
            }
            return true;
        }
    }
}
