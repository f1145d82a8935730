// Stands in for Easy Save 2 (ES2): tagged values kept as JSON files (images as PNG) under Application.persistentDataPath.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;

/// <summary>
/// One tag of a file: the value's type name and the value itself.
/// </summary>
public class ES2Header
{
    public string type;
    public JsonNode value;
}

/// <summary>
/// Paths are "file" or "file?tag=name". A tagged save replaces that tag and keeps the others; an
/// untagged save replaces the whole file.
/// </summary>
public static class ES2
{
    static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

    public static bool Exists(string path)
    {
        string tag;
        string file = FilePath(path, out tag);
        return File.Exists(file) && (tag == null || Read(file).ContainsKey(tag));
    }

    public static void Save<T>(T data, string path)
    {
        string tag;
        string file = FilePath(path, out tag);
        Type type = (object)data == null ? typeof(T) : data.GetType();
        Dictionary<string, ES2Header> entries = tag != null && File.Exists(file) ? Read(file) : new Dictionary<string, ES2Header>();
        entries[tag ?? ""] = new ES2Header { type = TypeName(type), value = JsonSerializer.SerializeToNode(data, type, options) };
        Write(file, entries);
    }

    public static ES2Data LoadAll(string path)
    {
        string tag;
        ES2Data data = new ES2Data();
        foreach (KeyValuePair<string, ES2Header> entry in Read(FilePath(path, out tag)))
        {
            data.loadedData[entry.Key] = Value(entry.Value);
        }
        return data;
    }

    public static List<T> LoadList<T>(string path)
    {
        return (List<T>)LoadValue(path);
    }

    public static Dictionary<TKey, TValue> LoadDictionary<TKey, TValue>(string path)
    {
        return (Dictionary<TKey, TValue>)LoadValue(path);
    }

    public static void Delete(string path)
    {
        string tag;
        string file = FilePath(path, out tag);
        if (tag == null)
        {
            File.Delete(file);
        }
        else if (File.Exists(file))
        {
            Dictionary<string, ES2Header> entries = Read(file);
            if (entries.Remove(tag))
            {
                Write(file, entries);
            }
        }
    }

    public static void SaveRaw(byte[] data, string path)
    {
        string tag;
        File.WriteAllBytes(Prepare(FilePath(path, out tag)), data);
    }

    public static byte[] LoadRaw(string path)
    {
        string tag;
        return File.ReadAllBytes(FilePath(path, out tag));
    }

    public static void SaveImage(Texture2D texture, string path)
    {
        SaveRaw(texture.EncodeToPNG(), path);
    }

    public static Texture2D LoadImage(string path)
    {
        Texture2D texture = new Texture2D(2, 2);
        texture.LoadImage(LoadRaw(path));
        return texture;
    }

    static object LoadValue(string path)
    {
        string tag;
        ES2Header header;
        if (!Read(FilePath(path, out tag)).TryGetValue(tag ?? "", out header))
        {
            throw new KeyNotFoundException("ES2: no tag '" + tag + "' in " + path);
        }
        return Value(header);
    }

    static object Value(ES2Header header)
    {
        return header.value == null ? null : header.value.Deserialize(FindType(header.type), options);
    }

    /// <summary>
    /// Only the tag parameter is read; any other query settings, such as encryption or a password,
    /// are dropped, where Easy Save 2 would act on them.
    /// </summary>
    static string FilePath(string path, out string tag)
    {
        tag = null;
        int query = path.IndexOf('?');
        if (query >= 0)
        {
            foreach (string parameter in path.Substring(query + 1).Split('&'))
            {
                if (parameter.StartsWith("tag="))
                {
                    tag = parameter.Substring(4);
                }
            }
            path = path.Substring(0, query);
        }
        return Path.Combine(Application.persistentDataPath, path);
    }

    static string Prepare(string file)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        return file;
    }

    static Dictionary<string, ES2Header> Read(string file)
    {
        return JsonSerializer.Deserialize<Dictionary<string, ES2Header>>(File.ReadAllText(file), options);
    }

    /// <summary>
    /// Files are JSON text here, while Easy Save 2 writes its own binary format, so a file saved by
    /// one cannot be read by the other.
    /// </summary>
    static void Write(string file, Dictionary<string, ES2Header> entries)
    {
        File.WriteAllText(Prepare(file), JsonSerializer.Serialize(entries, options));
    }

    /// <summary>
    /// The full name, with generic arguments in brackets: "System.Collections.Generic.List`1[System.Int32]".
    /// </summary>
    static string TypeName(Type type)
    {
        if (!type.IsGenericType)
        {
            return type.FullName;
        }
        return type.GetGenericTypeDefinition().FullName + "[" + string.Join(",", type.GetGenericArguments().Select(TypeName)) + "]";
    }

    static Type FindType(string name)
    {
        int open = name.IndexOf('[');
        if (open < 0)
        {
            return Type.GetType(name, true);
        }
        List<Type> arguments = new List<Type>();
        int depth = 0;
        int start = open + 1;
        for (int i = start; i < name.Length - 1; i++)
        {
            if (name[i] == '[')
            {
                depth++;
            }
            else if (name[i] == ']')
            {
                depth--;
            }
            else if (name[i] == ',' && depth == 0)
            {
                arguments.Add(FindType(name.Substring(start, i - start)));
                start = i + 1;
            }
        }
        arguments.Add(FindType(name.Substring(start, name.Length - 1 - start)));
        return FindType(name.Substring(0, open)).MakeGenericType(arguments.ToArray());
    }
}
