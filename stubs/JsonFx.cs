// Stand-in for JsonFx, which no registry serves: only the attribute the plug-in uses.
using System;

namespace JsonFx.Json
{
    public class JsonNameAttribute : Attribute
    {
        public string Name;

        public JsonNameAttribute( string name )
        {
            Name = name;
        }
    }
}
