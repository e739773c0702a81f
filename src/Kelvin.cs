/*
 * Converts a Kelvin reading into the other scales. Scales anchored at the freezing point of water
 * first subtract 273.15. Rankine needs only the 9/5 ratio because both scales start at absolute
 * zero. An unmatched type raises ArgumentException.
 */
using System;

namespace TemperatureConvertor
{
    public class Kelvin : ITemperatureConvertor
    {
        public double ConvertTo(double Value, TemperatureType TemperatureType)
        {
            switch(TemperatureType)
            {
                case TemperatureConvertor.TemperatureType.Kelvin: return Value;
                case TemperatureConvertor.TemperatureType.Celsius: return Value - 273.15;
                // Example: 273.15 K gives 491.67 - 459.67 = 32 °F.
                case TemperatureConvertor.TemperatureType.Fahrenheit: return Value * 9 / 5 - 459.67;
                case TemperatureConvertor.TemperatureType.Rankine: return Value * 9 / 5;
                case TemperatureConvertor.TemperatureType.Delisle: return (373.15 - Value) * 3 / 2;
                case TemperatureConvertor.TemperatureType.Newton: return (Value - 273.15) * 33 / 100;
                case TemperatureConvertor.TemperatureType.Reaumur: return (Value - 273.15) * 4 / 5;
                case TemperatureConvertor.TemperatureType.Romer: return (Value - 273.15) * 21 / 40 + 7.5;    
            }

            throw new ArgumentException("Invalid termperature type");
        }
    }
}
