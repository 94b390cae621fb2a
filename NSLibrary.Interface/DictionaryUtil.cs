/*
 * Extension lookup returning the Index-th string stored under Key, or null when the key is absent;
 * an out-of-range index throws.
 */
using System.Collections.Generic;

namespace NSLibrary.Interface {
    public static class DictionaryUtil {
        public static string GetIndexValue(this IReadOnlyDictionary<int, string[]> Dictionary, int Key, int Index) {
            if (Dictionary.TryGetValue(Key, out var values)) {
                return values[Index];
            }

            return null;
        }
    }
}
