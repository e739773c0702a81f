/*
 * Converts a Fahrenheit reading into the other scales. Most formulas first remove the 32 °F offset
 * or add 459.67 to reach absolute zero, then scale by the ratio between degree sizes. An unmatched
 * type raises ArgumentException.
 */
using System;

namespace TemperatureConvertor
{
    public class Fahrenheit : ITemperatureConvertor
    {

        public double ConvertTo(double Value, TemperatureType TemperatureType)
        {
            switch (TemperatureType)
            {
                case TemperatureConvertor.TemperatureType.Kelvin: return (Value + 459.67) * 5 / 9;
                // Example: 212 °F gives (212 - 32) * 5 / 9 = 100 °C.
                case TemperatureConvertor.TemperatureType.Celsius: return (Value - 32) * 5 / 9;
                case TemperatureConvertor.TemperatureType.Fahrenheit: return Value;
                case TemperatureConvertor.TemperatureType.Rankine: return Value + 459.67;
                // Measured down from 212 °F, so 32 °F gives 180 * 5 / 6 = 150 °De.
                case TemperatureConvertor.TemperatureType.Delisle: return (212 - Value) * 5 / 6;
                case TemperatureConvertor.TemperatureType.Newton: return (Value - 32) * 11 / 60;
                case TemperatureConvertor.TemperatureType.Reaumur: return (Value - 32) * 4 / 9;
                case TemperatureConvertor.TemperatureType.Romer: return (Value - 32) * 7 / 24 + 7.5;
            }
            throw new ArgumentException("Invalid termperature type");
        }
    }
}
