// Example host: does the Solnerex framework's part in loading the Steam store plug-in.
#:project src/Projects/InAppPurchasing-Steam/InAppPurchasing-Steam
using Canis.utils.ids;
using solnerex.core.archetypes;
using solnerex.iap.steam;
using solnerex.iap.store;

// Turns each argument after the first into a named product archetype, prints the catalog the Steam
// store model builds, then runs a DLC check named by the first argument.
DirusProductProvider provider = new DirusProductProvider();
for (int i = 1; i < args.Length; i++)
{
    // Arguments dlc a b give IDs 1 and 2, named a and b.
    provider.Lookup.Add( new ArchetypeID { Value = (ulong)i }, new ArchetypeComponent { Name = args[i] } );
}
SteamIAPStoreModel store = new SteamIAPStoreModel { productProvider = provider };
store.Initialize();
foreach (IAPProduct product in store.catalog.Values)
{
    Console.WriteLine( product.Store + " product: " + product.Label );
}
Console.WriteLine( "Store available: " + store.IsStoreAvailable );
new CheckForDLCPurchase( args[0] ).Run();
Console.WriteLine( "DLC check for " + args[0] + " finished" );
