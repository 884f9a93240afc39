using System.Collections.Generic;
using System.Data;

namespace RecordLoading
{
    /// <summary>
    /// Base of the records that are filled either from a database row or from a key-value set.
    /// </summary>
    internal abstract class RecordLoader
    {
        protected abstract void MapRecord(IDataRecord record);

        protected abstract void MapValues(Dictionary<string, object> values);
    }
}
