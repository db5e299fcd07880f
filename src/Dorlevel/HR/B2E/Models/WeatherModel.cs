using System.Collections.Generic;

namespace Dorlevel.HR.B2E.Models
{
    /// <summary>
    /// Portal ana sayfasındaki hava durumu (HomeController.Weather): şehrin güncel durumu ve günlük tahminleri
    /// </summary>
    public class WeatherResponse
    {
        public WeatherCurrent Current { get; set; }
        public List<WeatherForecast> ForecastList { get; set; }
        public string Status { get; set; }
        public string City { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Hava durumunun güncel hali (current_conditions)
    /// </summary>
    public class WeatherCurrent
    {
        public string Humidity { get; set; }
        public string Degree { get; set; }
        public string ImageUrl { get; set; }
        public string Condition { get; set; }
        public string Wind { get; set; }
    }

    /// <summary>
    /// Bir günün hava tahmini (forecast_conditions)
    /// </summary>
    public class WeatherForecast
    {
        public string Day { get; set; }
        public string Low { get; set; }
        public string High { get; set; }
        public string ImageUrl { get; set; }
        public string Condition { get; set; }
    }
}
