/*
 * Checks that TemperatureF is worked out from TemperatureC, expecting 211 for 100.
 */
using SeldaRo;
using Xunit;

public class WeatherForecastTests
{
    [Fact]
    public void TemperatureF_IsWorkedOutFromC()
    {
        Assert.Equal(211, new WeatherForecast { TemperatureC = 100 }.TemperatureF);
    }
}
