/*
 * Holds a module's subdirectory, name, integer order and runtime context as internal settable
 * properties, on top of the record-loading base class whose two mapping hooks it overrides.
 */
using System.Collections.Generic;

namespace Models
{
    class ModuleDescriptor
        : RecordLoading.RecordLoader
    {
        protected override void MapRecord(System.Data.IDataRecord record)
        {

        }

        protected override void MapValues(Dictionary<string, object> values)
        {

        }

        internal string SubDirectory{get;set;}
        internal string Name{get;set;}
        internal int Order{get;set;}
        internal string RuntimeContext{get;set;}
    }
}
