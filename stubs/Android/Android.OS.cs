// Stand-in for Android.OS.Bundle of Mono.Android: the extras of an intent.
using System.Collections.Generic;

namespace Android.OS
{
    public class Bundle
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal bool IsEmpty => values.Count == 0;

        internal void Put(string key, object value) => values[key] = value;

        internal object Get(string key) => values.TryGetValue(key, out var value) ? value : null;

        public IList<string> GetStringArrayList(string key) => Get(key) as IList<string>;
    }
}
