/*
 * Holds one day's forecast; Fahrenheit is derived from Celsius, so 20 C gives 32 + (int)35.99 =
 * 67.
 */
using System;



namespace SeldaRo
{
    public class WeatherForecast
    {
        public DateTime Date { get; set; }

        public int TemperatureC { get; set; }
              
        public string Summary { get; set; }

        public int TemperatureF => 32 + (int)(TemperatureC / 0.5556);
    }
}
