// A small working replacement of the save library's types: how each kind of value is written to JSON and read back.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace ES3Types
{
    public abstract class ES3Type
    {
        public Type type;
        public int priority;

        protected ES3Type(Type type)
        {
            this.type = type;
        }

        public abstract void Write(object obj, ES3Writer writer);

        public abstract object Read<T>(ES3Reader reader);
    }

    public abstract class ES3ComponentType : ES3Type
    {
        protected ES3ComponentType(Type type) : base(type)
        {
        }

        public override void Write(object obj, ES3Writer writer) => WriteComponent(obj, writer);

        public override object Read<T>(ES3Reader reader)
        {
            var component = new GameObject().AddComponent(type);
            ReadComponent<T>(reader, component);
            return component;
        }

        protected abstract void WriteComponent(object obj, ES3Writer writer);

        protected abstract void ReadComponent<T>(ES3Reader reader, object obj);
    }

    public class ES3ArrayType : ES3Type
    {
        readonly ES3Type elementType;

        public ES3ArrayType(Type type, ES3Type elementType) : base(type)
        {
            this.elementType = elementType;
        }

        public override void Write(object obj, ES3Writer writer) => writer.token = new JArray(((Array)obj).Cast<object>().Select(element => ES3Writer.Write(element, elementType)));

        public override object Read<T>(ES3Reader reader)
        {
            var elements = (JArray)reader.token;
            var array = Array.CreateInstance(type.GetElementType(), elements.Count);
            for (int i = 0; i < elements.Count; i++)
            {
                array.SetValue(new ES3Reader(elements[i]).Read<object>(elementType), i);
            }
            return array;
        }
    }

    // The value as Newtonsoft.Json writes it; used for every type that has no ES3Type of its own.
    public class ES3Type_Json : ES3Type
    {
        public ES3Type_Json(Type type) : base(type)
        {
        }

        public override void Write(object obj, ES3Writer writer) => writer.token = JToken.FromObject(obj);

        public override object Read<T>(ES3Reader reader) => reader.token.ToObject(type);
    }

    public class ES3Type_float : ES3Type_Json
    {
        public static ES3Type Instance = new ES3Type_float();

        public ES3Type_float() : base(typeof(float))
        {
        }
    }

    public class ES3Type_bool : ES3Type_Json
    {
        public static ES3Type Instance = new ES3Type_bool();

        public ES3Type_bool() : base(typeof(bool))
        {
        }
    }

    public class ES3Type_LayerMask : ES3Type_Json
    {
        public static ES3Type Instance = new ES3Type_LayerMask();

        public ES3Type_LayerMask() : base(typeof(LayerMask))
        {
        }
    }

    // An object by reference: the number it is remembered under in this run.
    public class ES3Type_Reference : ES3Type
    {
        public ES3Type_Reference(Type type) : base(type)
        {
        }

        public override void Write(object obj, ES3Writer writer) => writer.token = ES3Writer.ReferenceId(obj);

        public override object Read<T>(ES3Reader reader) => ES3Writer.references.GetValueOrDefault(reader.token.Value<long>());
    }

    public class ES3Type_Camera : ES3Type_Reference
    {
        public static ES3Type Instance = new ES3Type_Camera();

        public ES3Type_Camera() : base(typeof(Camera))
        {
        }
    }

    public class ES3Type_RenderTexture : ES3Type_Reference
    {
        public static ES3Type Instance = new ES3Type_RenderTexture();

        public ES3Type_RenderTexture() : base(typeof(RenderTexture))
        {
        }
    }

    public class ES3Type_Transform : ES3Type_Reference
    {
        public static ES3Type Instance = new ES3Type_Transform();

        public ES3Type_Transform() : base(typeof(Transform))
        {
        }
    }

    public class ES3PropertiesAttribute : Attribute
    {
        /// <summary>
        /// Drops the member names, where the library's attribute stores them.
        /// </summary>
        public ES3PropertiesAttribute(string[] members)
        {
        }
    }
}
