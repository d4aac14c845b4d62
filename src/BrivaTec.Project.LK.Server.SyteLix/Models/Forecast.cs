/*
 * Holds one settable list of WeatherForecast items under the name FmWeather.
 */
using System.Collections.Generic;
using BrivaTec.Project.LK.Server.SyteLix.Data;

namespace BrivaTec.Project.LK.Server.SyteLix.Models
{
    /// <summary>
    /// sample-data/weather.json
    /// </summary>
    public class Forecast
    {
        public List<WeatherForecast> FmWeather { get; set; }
    }
}
