/*
 * Saves and restores two private float fields, bgmVolume and seVolume, on an existing SoundManager
 * component through ES3, and provides a matching array type. The fields are reached by name
 * through the writer and the reader. Renaming either field in SoundManager therefore means
 * changing these strings as well.
 */
#pragma warning disable
using System;
using System.Linq;
using UnityEngine;
using ES3Types;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[] { "bgmVolume", "seVolume" })]
	public class ES3UserType_SoundManager : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_SoundManager() : base(typeof(global::SoundManager))
		{
			Instance = this;
			priority = 1;
		}

		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (global::SoundManager)obj;
			
			writer.WritePrivateField("bgmVolume", instance);
			writer.WritePrivateField("seVolume", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (global::SoundManager)obj;
			// Stored properties are visited in their saved order. Unknown names are skipped, and a
			// missing name leaves that field's current value untouched.
			foreach(var propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "bgmVolume":
						reader.SetPrivateField("bgmVolume", reader.Read<System.Single>(), instance);
						break;
					case "seVolume":
						reader.SetPrivateField("seVolume", reader.Read<System.Single>(), instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_SoundManagerArray : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_SoundManagerArray() : base(typeof(global::SoundManager[]), ES3UserType_SoundManager.Instance)
		{
			Instance = this;
		}
	}
}
