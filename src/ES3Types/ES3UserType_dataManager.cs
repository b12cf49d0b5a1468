/*
 * Saves and restores five private fields, CameraData1 through CameraData5, on an existing
 * dataManager component through ES3, and provides a matching array type. The fields are reached by
 * name through the writer's and reader's private-field calls, so these strings must match the
 * field names in dataManager. The fields hold the global CameraData type, not the render-pipeline
 * type handled by ES3UserType_CameraData.
 */
#pragma warning disable
using System.Linq;
using UnityEngine;
using ES3Types;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[] { "CameraData1", "CameraData2", "CameraData3", "CameraData4", "CameraData5" })]
	public class ES3UserType_dataManager : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_dataManager() : base(typeof(global::dataManager))
		{
			Instance = this;
			priority = 1;
		}

		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (global::dataManager)obj;
			
			writer.WritePrivateField("CameraData1", instance);
			writer.WritePrivateField("CameraData2", instance);
			writer.WritePrivateField("CameraData3", instance);
			writer.WritePrivateField("CameraData4", instance);
			writer.WritePrivateField("CameraData5", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (global::dataManager)obj;
			// Each value is read without an explicit serializer, so the reader looks one up for
			// the global CameraData type. Unlisted keys are skipped, and keys that are absent
			// leave the existing field as it was.
			foreach(var propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "CameraData1":
						reader.SetPrivateField("CameraData1", reader.Read<global::CameraData>(), instance);
						break;
					case "CameraData2":
						reader.SetPrivateField("CameraData2", reader.Read<global::CameraData>(), instance);
						break;
					case "CameraData3":
						reader.SetPrivateField("CameraData3", reader.Read<global::CameraData>(), instance);
						break;
					case "CameraData4":
						reader.SetPrivateField("CameraData4", reader.Read<global::CameraData>(), instance);
						break;
					case "CameraData5":
						reader.SetPrivateField("CameraData5", reader.Read<global::CameraData>(), instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_dataManagerArray : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_dataManagerArray() : base(typeof(global::dataManager[]), ES3UserType_dataManager.Instance)
		{
			Instance = this;
		}
	}
}
