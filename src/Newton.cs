/*
 * Converts a temperature on the Newton scale to the scale named by TemperatureType, using one
 * fixed linear formula per case. In it, 33 Newton maps to 100 Celsius, and 0 Newton maps to 0
 * Celsius. Any value not listed throws ArgumentException.
 */
using System;

namespace TemperatureConvertor
{
    public class Newton : ITemperatureConvertor
    {

        public double ConvertTo(double Value, TemperatureType TemperatureType)
        {            
            switch (TemperatureType)
            {
                case TemperatureType.Kelvin:
                    return Value * 100.0 / 33.0 + 273.15;
                case TemperatureType.Celsius:
                    return Value * 100.0 / 33.0;
                case TemperatureType.Fahrenheit:
                    return Value * 60.0 / 11.0 + 32.0;
                case TemperatureType.Rankine:
                    return Value * 60.0 / 11.0 + 491.67;
                case TemperatureType.Delisle:
                    // Delisle counts downward, so 0 Newton gives 150 and 33 Newton gives 0.
                    return (33.0 - Value) * 50.0 / 11.0;
                case TemperatureType.Newton:
                    return Value;
                case TemperatureType.Reaumur:
                    return Value * 80.0 / 33.0;
                case TemperatureType.Romer:
                    return Value * 35.0 / 22.0 + 7.5;
                default:
                    throw new ArgumentException("Invalid termperature type");
            }
        }

    }
}
