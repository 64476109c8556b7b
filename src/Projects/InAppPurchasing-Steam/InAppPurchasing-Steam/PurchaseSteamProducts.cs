/*
 * JSON message for one product purchase by a Steam user: the 64-bit Steam ID plus country,
 * currency, language and product ID strings, each mapped to its JsonName key.
 */
using System;
using Canis.json;
using JsonFx.Json;

namespace solnerex.iap.steam.steam.messages
{
    [SolnerexJsonMessage( false )]
    public class PurchaseSteamProducts
    {
        [JsonName( "steamID" )]
        public UInt64 SteamID;

        [JsonName( "countryCode" )]
        public string CountryCode;
        
        [JsonName( "currencyCode" )]
        public string CurrencyCode;
        
        [JsonName( "language" )]
        public string Language;

        [JsonName( "productID" )]
        public string ProductID;
    }
}
