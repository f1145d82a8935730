// Stands in for Easy Save 2's ES2Data: every tag of one file, loaded by ES2.LoadAll.
using System.Collections.Generic;

public class ES2Data
{
    public Dictionary<string, object> loadedData = new Dictionary<string, object>();

    public bool TagExists(string tag)
    {
        return loadedData.ContainsKey(tag);
    }

    public void Add(string tag, object data)
    {
        loadedData.Add(tag, data);
    }

    public T Load<T>(string tag)
    {
        return (T)loadedData[tag];
    }
}
