// A small working replacement of the save library's writer and reader over Newtonsoft.Json's tokens.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ES3Internal;
using Newtonsoft.Json.Linq;

namespace ES3Types
{
    public class ES3Writer
    {
        internal static readonly Dictionary<long, object> references = new Dictionary<long, object>();

        internal JToken token;

        JObject properties => (JObject)(token ??= new JObject());

        internal static JToken Write(object value, ES3Type type)
        {
            if (value == null)
            {
                return JValue.CreateNull();
            }
            var writer = new ES3Writer();
            type.Write(value, writer);
            return writer.token;
        }

        internal static long ReferenceId(object obj)
        {
            var id = references.FirstOrDefault(reference => reference.Value == obj).Key;
            if (id == 0)
            {
                id = Random.Shared.NextInt64(1, long.MaxValue);
                references[id] = obj;
            }
            return id;
        }

        public void WriteProperty(string name, object value, ES3Type type) => properties[name] = Write(value, type);

        public void WritePropertyByRef(string name, object obj) => WriteProperty(name, obj, new ES3Type_Reference(null));

        public void WritePrivateField(string name, object obj)
        {
            var field = obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            WriteProperty(name, field.GetValue(obj), ES3TypeMgr.GetES3Type(field.FieldType));
        }
    }

    public class ES3Reader
    {
        internal readonly JToken token;
        IEnumerator<JProperty> propertyEnumerator;
        JToken value;

        internal ES3Reader(JToken token)
        {
            this.token = token;
            value = token;
        }

        // Null at the end of the object.
        public string ReadPropertyName()
        {
            propertyEnumerator ??= ((JObject)token).Properties().GetEnumerator();
            if (!propertyEnumerator.MoveNext())
            {
                return null;
            }
            value = propertyEnumerator.Current.Value;
            return propertyEnumerator.Current.Name;
        }

        public IEnumerable<string> Properties
        {
            get
            {
                string name;
                while ((name = ReadPropertyName()) != null)
                {
                    yield return name;
                }
            }
        }

        public T Read<T>() => Read<T>(ES3TypeMgr.GetES3Type(typeof(T)));

        public T Read<T>(ES3Type type) => value.Type == JTokenType.Null ? default : (T)type.Read<T>(new ES3Reader(value));

        // The next property name moves past the value anyway.
        public void Skip()
        {
        }

        public void SetPrivateField(string name, object value, object obj) => obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(obj, value);
    }
}
