/*
 * Converts a reading from its own scale to the given scale.
 */
namespace TemperatureConvertor
{
    public interface ITemperatureConvertor
    {
        double ConvertTo(double Value, TemperatureType TemperatureType);
    }
}
