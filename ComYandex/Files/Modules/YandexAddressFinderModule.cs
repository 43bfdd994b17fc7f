using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using Fenviza.AppCore;
using Newtonsoft.Json;

namespace AppAndroidYandexMapLite.Files.Modules
{
    /// <summary>
    /// Address suggestions for typed text, read from the Yandex geosearch HTTP API (GeoJSON reply,
    /// FinderAddressesJson). The host comes from FENVIZA_YANDEX_SEARCH_URI when it is set, else the
    /// Yandex host.
    /// </summary>
    public class YandexAddressFinderModule : IAddressFinder
    {
        private const string YANDEX_SEARCH_URI = "https://search-maps.yandex.ru/v1/";

        private HttpClient _httpClient;
        private string _searchUri;

        #region Singleton
        private static IAddressFinder _instance;
        private static readonly object _syncInstance = new object();

        private YandexAddressFinderModule() { }

        public static IAddressFinder Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ??= new YandexAddressFinderModule();
                }
            }
        }
        #endregion Singleton

        public State StateInstance { get; set; }

        public string GeoCoderApiKey { get; set; }

        public IModule StartModule()
        {
            _searchUri = Environment.GetEnvironmentVariable("FENVIZA_YANDEX_SEARCH_URI") ?? YANDEX_SEARCH_URI;
            _httpClient = new HttpClient();

            return Instance;
        }

        /// <summary>
        /// One item a hit: a house is a full address, anything else a street to go on typing.
        /// Coordinates come back as ru-RU strings (comma decimals), as the search screen parses
        /// them. A failure gives an empty list.
        /// </summary>
        public async Task<List<FinderAddressItem>> GetAddressesAsync(string addressString)
        {
            return await Task.Run(async () =>
            {
                var result = new List<FinderAddressItem>();

                try
                {
                    var json = await _httpClient.GetStringAsync($"{_searchUri}?apikey={Uri.EscapeDataString(GeoCoderApiKey ?? string.Empty)}&text={Uri.EscapeDataString(addressString ?? string.Empty)}&type=geo&lang=ru_RU&results=10");
                    var finderAddresses = JsonConvert.DeserializeObject<FinderAddressesJson>(json);
                    var culture = new CultureInfo("ru-ru");

                    foreach (var feature in finderAddresses?.Features ?? new List<Feature>())
                    {
                        // GeoJSON keeps the order longitude, latitude.
                        if (feature?.Geometry?.Coordinates?.Count != 2)
                            continue;

                        result.Add(new FinderAddressItem
                        {
                            IsHouse = feature.Properties?.GeocoderMetaData?.Kind == "house",
                            Address = feature.Properties?.Name,
                            Description = feature.Properties?.Description,
                            Latitude = feature.Geometry.Coordinates[1].ToString(culture),
                            Longitude = feature.Geometry.Coordinates[0].ToString(culture)
                        });
                    }
                }
                catch (Exception)
                {
                    result = new List<FinderAddressItem>();
                }

                return result;
            });
        }

        public void Dispose()
        {
            _httpClient?.Dispose();
        }
    }
}
