/*
 * Converts a Delisle reading into the other scales. Delisle runs backwards, so each formula
 * subtracts a scaled Delisle value from that scale's boiling point of water. An unmatched type
 * raises ArgumentException.
 */
using System;

namespace TemperatureConvertor
{
    public class Delisle : ITemperatureConvertor
    {
        public double ConvertTo(double Value, TemperatureType TemperatureType)
        {
            switch (TemperatureType)
            {
                case TemperatureConvertor.TemperatureType.Kelvin: return 373.15 - Value * 2 / 3;
                // Example: 150 °De gives 100 - 150 * 2 / 3 = 0 °C, and 0 °De gives 100 °C.
                case TemperatureConvertor.TemperatureType.Celsius: return 100 - Value * 2 / 3;
                case TemperatureConvertor.TemperatureType.Fahrenheit: return 212 - Value * 6 / 5;
                case TemperatureConvertor.TemperatureType.Rankine: return 671.67 - Value * 6 / 5;
                case TemperatureConvertor.TemperatureType.Delisle: return Value;
                case TemperatureConvertor.TemperatureType.Newton: return 33 - Value * 11 / 50;
                case TemperatureConvertor.TemperatureType.Reaumur: return 80 - Value * 8 / 15;
                case TemperatureConvertor.TemperatureType.Romer: return 60 - Value * 7 / 20;
            }
            throw new ArgumentException("Invalid termperature type");
        }
    }
}
