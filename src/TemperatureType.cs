namespace TemperatureConvertor
{
    /// <summary>
    /// Member order indexes MainForm.Convertors and the test tables, so keep all three aligned.
    /// </summary>
    public enum TemperatureType
    {
        Kelvin,
        Celsius,
        Fahrenheit,
        Rankine,
        Delisle,
        Newton,
        Reaumur,
        Romer
    }
}
