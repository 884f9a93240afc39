/*
 * Holds a session's name, integer role and session key as internal settable properties, overriding
 * the same two mapping hooks of the record-loading base class.
 */
using System.Collections.Generic;

namespace Sessions
{
    class UserSession
        : RecordLoading.RecordLoader
    {
        protected override void MapRecord(System.Data.IDataRecord record)
        {

        }

        protected override void MapValues(Dictionary<string, object> values)
        {

        }

        internal string Name{get;set;}
        internal int Role{get;set;}
        internal string SessionKey{get;set;}
    }
}
