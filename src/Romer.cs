/*
 * Converts a Romer temperature to one of eight scales. A switch on the target type picks a linear
 * formula, and any other enum value throws ArgumentException.
 */
using System;

namespace TemperatureConvertor
{
    public class Romer:ITemperatureConvertor
    {
        // converting the Romer temperature type to other types of temperature types
        public double ConvertTo(double Value, TemperatureType TemperatureType)
        {
            switch (TemperatureType)
            {
                // Subtracting 7.5 first removes the Romer freezing-point offset, so 7.5 Romer
                // gives 273.15 Kelvin.
                case TemperatureType.Kelvin: return (Value - 7.5) * 40 / 21 + 273.15;
                case TemperatureType.Celsius: return (Value - 7.5) * 40 / 21;
                case TemperatureType.Fahrenheit: return (Value - 7.5) * 24 / 7 + 32;
                case TemperatureType.Rankine: return (Value - 7.5) * 24 / 7 + 491.67;
                // 60 Romer gives 0 Delisle, and 7.5 Romer gives (60 - 7.5) * 20 / 7 = 150.
                case TemperatureType.Delisle: return (60 - Value)*20/7;
                case TemperatureType.Newton: return (Value - 7.5) * 22 / 35;
                case TemperatureType.Reaumur: return (Value - 7.5) * 32 / 21;
                case TemperatureType.Romer: return Value;
                // Enum values outside the listed cases, such as integers cast to TemperatureType,
                // reach this branch.
                default:
                    {
                        throw new ArgumentException("Invalid termperature type");
                    }
            }
        }

    }
}
