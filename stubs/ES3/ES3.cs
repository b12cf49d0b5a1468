// A small working replacement of the save library: a save file is one JSON object of keys, written by
// each value's ES3Type and handed to Newtonsoft.Json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ES3Types;
using Newtonsoft.Json.Linq;

public static class ES3
{
    // Keeps the file's other keys.
    public static void Save<T>(string key, T value, string filePath)
    {
        var file = File.Exists(filePath) ? JObject.Parse(File.ReadAllText(filePath)) : new JObject();
        file[key] = ES3Writer.Write(value, ES3Internal.ES3TypeMgr.GetES3Type(typeof(T)));
        File.WriteAllText(filePath, file.ToString());
    }

    public static T Load<T>(string key, string filePath) => new ES3Reader(JObject.Parse(File.ReadAllText(filePath))[key]).Read<T>();
}

namespace ES3Internal
{
    public static class ES3TypeMgr
    {
        static Dictionary<Type, ES3Type> types;

        public static ES3Type GetES3Type(Type type)
        {
            if (types == null)
            {
                types = new Dictionary<Type, ES3Type>();
                // Element types come first, as the array types capture the element's Instance when built.
                var es3Types = AppDomain.CurrentDomain.GetAssemblies().SelectMany(assembly => assembly.GetTypes())
                    .Where(t => t.IsSubclassOf(typeof(ES3Type)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                    .OrderBy(t => t.IsSubclassOf(typeof(ES3ArrayType)));
                foreach (var es3Type in es3Types.Select(t => (ES3Type)Activator.CreateInstance(t)))
                {
                    if (!types.TryGetValue(es3Type.type, out var other) || other.priority < es3Type.priority)
                    {
                        types[es3Type.type] = es3Type;
                    }
                }
            }
            return types.TryGetValue(type, out var found) ? found : types[type] = new ES3Type_Json(type);
        }
    }
}
