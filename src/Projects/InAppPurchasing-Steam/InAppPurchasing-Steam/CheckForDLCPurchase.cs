/*
 * A Command that keeps a Steam ID passed to its constructor; its execute coroutine finishes on its
 * first step without yielding any value.
 */
using System.Collections;
using solnerex.iap.store;
using solnerex.core;
using solnerex.core.commands;

namespace solnerex.iap.steam {
    public class CheckForDLCPurchase : Command {

        readonly string SteamID;
        public CheckForDLCPurchase( string steamID ) {
            SteamID = steamID;
        }
        
        protected override IEnumerator execute() {
            yield break;
        }
    }

}
