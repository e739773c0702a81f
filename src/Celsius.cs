/*
 * Converts a Celsius reading into one of eight scales picked by TemperatureType, with one direct
 * formula per target scale. Any type that matches no case raises ArgumentException instead of
 * returning a value.
 */
using System;

namespace TemperatureConvertor
{
    public class Celsius : ITemperatureConvertor
    {
        public double ConvertTo(double Value, TemperatureType TemperatureType)
        {
            switch (TemperatureType)
            {
                case TemperatureConvertor.TemperatureType.Kelvin: return Value + 273.15;
                case TemperatureConvertor.TemperatureType.Celsius: return Value;
                case TemperatureConvertor.TemperatureType.Fahrenheit: return Value * 9 / 5 + 32;
                case TemperatureConvertor.TemperatureType.Rankine: return Value * 9 / 5 + 491.67;
                // Delisle counts down from boiling point: 100 °C gives (100 - 100) * 3 / 2 = 0
                // °De, and 0 °C gives 150 °De.
                case TemperatureConvertor.TemperatureType.Delisle: return (100 - Value) * 3 / 2;
                case TemperatureConvertor.TemperatureType.Newton: return Value * 33 / 100;
                case TemperatureConvertor.TemperatureType.Reaumur: return Value * 4 / 5;
                case TemperatureConvertor.TemperatureType.Romer: return Value * 21 / 40 + 7.5;
            }

            // Reached only when no case above matches the given type.
            throw new ArgumentException("Invalid termperature type");
        }
    }
}
