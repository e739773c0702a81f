/*
 * Converts a Reaumur temperature to one of eight scales, choosing a fixed linear formula for the
 * target type in a switch. Any other enum value throws ArgumentException.
 */
using System;

namespace TemperatureConvertor
{
    public class Reaumur:ITemperatureConvertor
    {
        // converting the Reaumur temperature type to other types of temperature types
        public double ConvertTo(double Value, TemperatureType TemperatureType)
        {
            switch (TemperatureType)
            {
                // Value is a double, so the arithmetic is floating point and 5 / 4 never
                // truncates. For example, 80 Reaumur gives 100 Celsius.
                case TemperatureType.Kelvin: return Value * 5 / 4 + 273.15;
                case TemperatureType.Celsius: return Value * 5 / 4;
                case TemperatureType.Fahrenheit: return Value * 9 / 4 + 32;
                case TemperatureType.Rankine: return Value * 9 / 4 + 491.67;
                // Delisle counts downward from the boiling point, so 80 Reaumur gives 0 and 0
                // Reaumur gives 150.
                case TemperatureType.Delisle: return (80 - Value) * 15 / 8;
                case TemperatureType.Newton: return Value * 33 / 80;
                case TemperatureType.Reaumur: return Value;
                case TemperatureType.Romer: return Value * 21 / 32 + 7.5;          
                default:
                    {
                        throw new ArgumentException("Invalid termperature type");
                    }
            }
        }
    }
}
