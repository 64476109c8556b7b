/*
 * JSON message pairing a 64-bit order ID with a one-byte authorization state, each written under
 * the key given by its JsonName attribute.
 */
using System;
using JsonFx.Json;
using Canis.json;

namespace solnerex.iap.steam.steam.messages
{
    [SolnerexJsonMessage( false )]
    public class FinalizeSteamPurchase
    {
        [JsonName("orderID")]
        public UInt64 OrderID;

        [JsonName("authorizationState")]
        public Byte AuthorizationState;
    }
}
