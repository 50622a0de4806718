using System.Collections.Generic;
using System.Collections.ObjectModel;

/// <summary>
/// Builds the cached dictionaries that the import lists read, from alternating keys and values.
/// </summary>
internal static class StandardDictionaryGeneratorStub
{
    /// <summary>
    /// Each even position holds a key and the position after it that key's value.
    /// </summary>
    internal static IDictionary<string, object> CreateDictionary(params object[] keysAndValues)
    {
        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        for (int i = 0; i < keysAndValues.Length; i += 2)
        {
            dictionary.Add((string)keysAndValues[i], keysAndValues[i + 1]);
        }
        return dictionary;
    }

    /// <summary>
    /// Same as CreateDictionary, but the dictionary refuses writes, so a cached entry stays as it was
    /// built.
    /// </summary>
    internal static IDictionary<string, object> CreateLazyReadOnlyDictionary(params object[] keysAndValues)
    {
        return new ReadOnlyDictionary<string, object>(CreateDictionary(keysAndValues));
    }
}
