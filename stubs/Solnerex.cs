// Stand-in for the Solnerex framework, the host of this plug-in, which no registry serves.
// Only the members the plug-in uses; routines run to their end in place of coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using Canis.utils.ids;
using solnerex.core.archetypes;
using solnerex.core.commands;

namespace Canis.json
{
    public class SolnerexJsonMessageAttribute : Attribute
    {
        public SolnerexJsonMessageAttribute( bool value )
        {
        }
    }
}

namespace Canis.utils.ids
{
    public struct ArchetypeID
    {
        public ulong Value;
    }
}

namespace solnerex.core.archetypes
{
    public class ArchetypeComponent
    {
        public string Name;
    }
}

namespace solnerex.core.commands
{
    public abstract class Command
    {
        protected abstract IEnumerator execute();

        public void Run()
        {
            IEnumerator routine = execute();
            while (routine.MoveNext())
            {
            }
        }
    }
}

namespace solnerex.iap.store
{
    public class IAPProduct
    {
        public string Label;
        public string Store;
    }

    public class DirusProductProvider
    {
        public Dictionary<ArchetypeID, ArchetypeComponent> Lookup = new Dictionary<ArchetypeID, ArchetypeComponent>();

        public IAPProduct CreateIAPProduct( string store, ArchetypeComponent archetype )
        {
            return new IAPProduct { Label = archetype.Name, Store = store };
        }
    }

    public abstract class GetProductOwnershipCommand : Command
    {
    }

    public abstract class IAPStoreModel
    {
        public object productProvider;
        public Dictionary<string, IAPProduct> catalog = new Dictionary<string, IAPProduct>();

        protected abstract IEnumerator preInitialize();
        protected abstract IEnumerator populateCatalog();
        protected abstract GetProductOwnershipCommand getOwnedProductsCommand( Action<HashSet<IAPProduct>> onOwnedProducts, Action<string> onFailed );
        protected abstract IEnumerator purchase( IAPProduct product );
        public abstract bool IsStoreAvailable { get; }
        protected abstract void uninitialize();

        public void Initialize()
        {
            IEnumerator[] routines = { preInitialize(), populateCatalog() };
            foreach (IEnumerator routine in routines)
            {
                while (routine.MoveNext())
                {
                }
            }
        }
    }
}
