/*
 * Writes an object's declared fields as a text section by reflection: a header line, then one
 * space-indented name, separator and value line per field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
public class DataExporter
{
    /// <summary>
    /// Reads only fields declared directly on the runtime type, not inherited ones or properties,
    /// and every field value must be non-null because ToString is called on each.
    /// </summary>
    public static string SerializeData<T>(T obj, string sectionName, string seperator = ":") where T : class, new()
    {
        Type type = obj.GetType();
        TypeInfo typeInfo = type.GetTypeInfo();
        IEnumerable<FieldInfo> declaredFields = typeInfo.DeclaredFields;
        IEnumerable<PropertyInfo> declaredProperties = typeInfo.DeclaredProperties;
        int
        num = declaredProperties.Count<PropertyInfo>();
        num = declaredFields.Count<FieldInfo>();
        string
        str = '\n'.ToString();
        string
        str2 = ' '.ToString();
        string
        str3 = '_'.ToString();
        string
        str4 = sectionName + seperator + str;
        foreach (var item in declaredFields)
        {
            string
            str5 = item.Name;
            var data = str5.ToCharArray();
            char
            c = data.FirstOrDefault((o) => char.IsUpper(o));
            // Example: maxHealth becomes max_health, and since every copy of that capital is
            // lowercased, aBcB becomes a_bcb.
            if (c != '\0')
            {
                int
                index = str5.IndexOf(c);
                str5 = str5.Replace(c, char.ToLower(c));
                str5 = str5.Insert(index, str3);
            }
            str4 += str2 + str5 + seperator + item.GetValue(obj).ToString() + str;
        }
        return str4;
    }
}
