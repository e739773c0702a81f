using System;

namespace TemperatureConvertor
{
    /// <summary>
    /// Converts a Rankine reading to another scale. Rankine shares its degree size with
    /// Fahrenheit and starts at absolute zero, so 491.67 °R is the freezing point of water.
    /// </summary>
    public class Rankine : ITemperatureConvertor
    {
        public double ConvertTo(double Value, TemperatureType TemperatureType)
        {
            switch (TemperatureType)
            {
                case TemperatureType.Kelvin: return Value * 5 / 9;
                case TemperatureType.Celsius: return (Value - 491.67) * 5 / 9;
                case TemperatureType.Fahrenheit: return Value - 459.67;
                case TemperatureType.Rankine: return Value;
                // Delisle counts down from boiling point: 671.67 °R gives 0 and 491.67 °R gives 150.
                case TemperatureType.Delisle: return (671.67 - Value) * 5 / 6;
                case TemperatureType.Newton: return (Value - 491.67) * 11 / 60;
                case TemperatureType.Reaumur: return (Value - 491.67) * 4 / 9;
                case TemperatureType.Romer: return (Value - 491.67) * 7 / 24 + 7.5;
            }
            throw new ArgumentException("Invalid termperature type");
        }
    }
}
