/*
 * Builds five sample forecasts for the days after a start date, each with a random Celsius
 * reading, and returns them as an already completed task.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BrivaTec.Project.LK.Server.SyteLix.Data
{
    public class WeatherForecast
    {
        public DateTime Date { get; set; }

        public int TemperatureC { get; set; }

        /// <summary>
        /// Dividing by 0.5556 is close to multiplying by 1.8, and the int cast truncates: 20°C
        /// gives 35.99, cut to 35, so 67°F.
        /// </summary>
        public int TemperatureF => 32 + (int)(TemperatureC / 0.5556);

        public string Summary { get; set; }
    }

    public class WeatherForecastService
    {
        public Task<WeatherForecast[]> GetForecastAsync(DateTime startDate)
        {
            // 虛擬資料
            var rng = new Random();
            // Range(1, 5) yields startDate plus one through plus five days, and Next's upper bound
            // is exclusive, so readings fall in -20..54.
            return Task.FromResult(Enumerable.Range(1, 5).Select(index => new WeatherForecast
            {
                Date = startDate.AddDays(index),
                TemperatureC = rng.Next(-20, 55),
                Summary = "Hot!"
            }).ToArray());
        }
    }
}
