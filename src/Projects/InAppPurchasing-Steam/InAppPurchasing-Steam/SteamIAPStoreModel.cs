/*
 * Steam variant of IAPStoreModel that fills its catalog from a DirusProductProvider; purchase,
 * initialization and teardown hooks do no work, and the store reports itself unavailable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using solnerex.iap.store;
using solnerex.core;
using solnerex.core.archetypes;
using Canis.utils.ids;

namespace solnerex.iap.steam {

    public class SteamIAPStoreModel : IAPStoreModel {

        /// <summary>
        /// NonSerialized keeps this ID out of serialized state; it starts at 0.
        /// </summary>
        [NonSerialized]
        public ulong SteamID = 0;

        protected override IEnumerator preInitialize()
        {
            yield break;
        }

        protected override IEnumerator populateCatalog()
        {
            DirusProductProvider DirusProvider;
            // If productProvider is null or not a DirusProductProvider, the as-cast yields null
            // and the catalog stays unfilled.
            if (( DirusProvider = productProvider as DirusProductProvider ) != null)
            {
                foreach (KeyValuePair<ArchetypeID, ArchetypeComponent> c in DirusProvider.Lookup)
                {
                    // Each lookup entry becomes a product tagged with the "steam" store name, then
                    // is stored under its label.
                    IAPProduct prod = DirusProvider.CreateIAPProduct("steam", c.Value);
                    catalog.Add(prod.Label, prod);
                }
            }
            yield break;
        }

        protected override GetProductOwnershipCommand getOwnedProductsCommand(Action<HashSet<IAPProduct>> onOwnedProducts, Action<string> onFailed)
        {
            // No ownership command is returned, so neither callback is invoked from here.
            return null;
        }

        protected override IEnumerator purchase(IAPProduct product)
        {
            yield break;
        }

        public override bool IsStoreAvailable {
            get {
                // The store is reported unavailable in every case.
                return false;
            }
        }

        protected override void uninitialize()
        {
        }
    }
}
