/*
 * Saves and loads the render pipeline's camera-data value in the ES3 format, and provides a
 * matching array type. Write emits twenty-four named properties in a fixed order, three of them
 * (camera, targetTexture and volumeTrigger) by reference. Read builds a fresh instance and fills
 * in whichever of those names it meets, in any order. The element type's static Instance is set by
 * its constructor and passed to the array type's base constructor, so the element type must be
 * constructed first.
 */
#pragma warning disable
using System;
using System.Linq;
using UnityEngine;
using ES3Types;
using ES3Internal;

namespace ES3Types
{
	/// <summary>
	/// The preserve attribute keeps this class through Unity's managed code stripping. The property
	/// list names exactly the keys Write emits, in the same order, so a key added to Write and Read
	/// belongs here too.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[] { "camera", "renderType", "targetTexture", "cameraTargetDescriptor", "renderScale", "clearDepth", "cameraType", "isDefaultViewport", "isHdrEnabled", "requiresDepthTexture", "requiresOpaqueTexture", "isSceneViewCamera", "defaultOpaqueSortFlags", "isStereoEnabled", "maxShadowDistance", "postProcessEnabled", "captureActions", "volumeLayerMask", "volumeTrigger", "isStopNaNEnabled", "isDitheringEnabled", "antialiasing", "antialiasingQuality", "resolveFinalTarget" })]
	public class ES3UserType_CameraData : ES3Type
	{
		// Filled by the constructor and null until one instance exists; the array type reads it
		// when it is constructed, so it gets null if it is built first.
		public static ES3Type Instance = null;

		// Registers the handled type with the base class, publishes this object through Instance,
		// and sets the inherited priority to 1.
		public ES3UserType_CameraData() : base(typeof(UnityEngine.Rendering.Universal.CameraData))
		{
			Instance = this;
			priority = 1;
		}

		// The cast makes any other object type fail with an invalid cast. Each key written here is
		// the same string Read switches on. Enum, struct and enumerator members get their
		// serializer from a type-manager lookup on every call, while floats, bools and the layer
		// mask use fixed singleton serializers.
		public override void Write(object obj, ES3Writer writer)
		{
			var instance = (UnityEngine.Rendering.Universal.CameraData)obj;
			
			// Unity object members are written by reference, unlike the value members below;
			// targetTexture and volumeTrigger are handled the same way.
			writer.WritePropertyByRef("camera", instance.camera);
			writer.WriteProperty("renderType", instance.renderType, ES3Internal.ES3TypeMgr.GetES3Type(typeof(UnityEngine.Rendering.Universal.CameraRenderType)));
			writer.WritePropertyByRef("targetTexture", instance.targetTexture);
			writer.WriteProperty("cameraTargetDescriptor", instance.cameraTargetDescriptor, ES3Internal.ES3TypeMgr.GetES3Type(typeof(UnityEngine.RenderTextureDescriptor)));
			writer.WriteProperty("renderScale", instance.renderScale, ES3Type_float.Instance);
			writer.WriteProperty("clearDepth", instance.clearDepth, ES3Type_bool.Instance);
			writer.WriteProperty("cameraType", instance.cameraType, ES3Internal.ES3TypeMgr.GetES3Type(typeof(UnityEngine.CameraType)));
			writer.WriteProperty("isDefaultViewport", instance.isDefaultViewport, ES3Type_bool.Instance);
			writer.WriteProperty("isHdrEnabled", instance.isHdrEnabled, ES3Type_bool.Instance);
			writer.WriteProperty("requiresDepthTexture", instance.requiresDepthTexture, ES3Type_bool.Instance);
			writer.WriteProperty("requiresOpaqueTexture", instance.requiresOpaqueTexture, ES3Type_bool.Instance);
			writer.WriteProperty("isSceneViewCamera", instance.isSceneViewCamera, ES3Type_bool.Instance);
			writer.WriteProperty("defaultOpaqueSortFlags", instance.defaultOpaqueSortFlags, ES3Internal.ES3TypeMgr.GetES3Type(typeof(UnityEngine.Rendering.SortingCriteria)));
			writer.WriteProperty("isStereoEnabled", instance.isStereoEnabled, ES3Type_bool.Instance);
			writer.WriteProperty("maxShadowDistance", instance.maxShadowDistance, ES3Type_float.Instance);
			writer.WriteProperty("postProcessEnabled", instance.postProcessEnabled, ES3Type_bool.Instance);
			// captureActions is an enumerator of delegates, so its serializer is whatever the type
			// manager returns for that generic interface type.
			writer.WriteProperty("captureActions", instance.captureActions, ES3Internal.ES3TypeMgr.GetES3Type(typeof(System.Collections.Generic.IEnumerator<System.Action<UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Rendering.CommandBuffer>>)));
			writer.WriteProperty("volumeLayerMask", instance.volumeLayerMask, ES3Type_LayerMask.Instance);
			writer.WritePropertyByRef("volumeTrigger", instance.volumeTrigger);
			writer.WriteProperty("isStopNaNEnabled", instance.isStopNaNEnabled, ES3Type_bool.Instance);
			writer.WriteProperty("isDitheringEnabled", instance.isDitheringEnabled, ES3Type_bool.Instance);
			writer.WriteProperty("antialiasing", instance.antialiasing, ES3Internal.ES3TypeMgr.GetES3Type(typeof(UnityEngine.Rendering.Universal.AntialiasingMode)));
			writer.WriteProperty("antialiasingQuality", instance.antialiasingQuality, ES3Internal.ES3TypeMgr.GetES3Type(typeof(UnityEngine.Rendering.Universal.AntialiasingQuality)));
			writer.WriteProperty("resolveFinalTarget", instance.resolveFinalTarget, ES3Type_bool.Instance);
		}

		// The type argument T is not used, and the result is always a new camera-data instance.
		// The loop ends when ReadPropertyName returns null, so the properties may arrive in any
		// order and as any subset. A property that never appears keeps the value the fresh
		// instance started with.
		public override object Read<T>(ES3Reader reader)
		{
			var instance = new UnityEngine.Rendering.Universal.CameraData();
			string propertyName;
			while((propertyName = reader.ReadPropertyName()) != null)
			{
				switch(propertyName)
				{
					
					case "camera":
						// The members written by reference are read back through the matching
						// Unity-object serializers: camera, render texture and transform.
						instance.camera = reader.Read<UnityEngine.Camera>(ES3Type_Camera.Instance);
						break;
					case "renderType":
						// Where no serializer is passed, as for the enums and the descriptor
						// struct, the reader resolves one from the type argument.
						instance.renderType = reader.Read<UnityEngine.Rendering.Universal.CameraRenderType>();
						break;
					case "targetTexture":
						instance.targetTexture = reader.Read<UnityEngine.RenderTexture>(ES3Type_RenderTexture.Instance);
						break;
					case "cameraTargetDescriptor":
						instance.cameraTargetDescriptor = reader.Read<UnityEngine.RenderTextureDescriptor>();
						break;
					case "renderScale":
						instance.renderScale = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "clearDepth":
						instance.clearDepth = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "cameraType":
						instance.cameraType = reader.Read<UnityEngine.CameraType>();
						break;
					case "isDefaultViewport":
						instance.isDefaultViewport = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "isHdrEnabled":
						instance.isHdrEnabled = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "requiresDepthTexture":
						instance.requiresDepthTexture = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "requiresOpaqueTexture":
						instance.requiresOpaqueTexture = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "isSceneViewCamera":
						instance.isSceneViewCamera = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "defaultOpaqueSortFlags":
						instance.defaultOpaqueSortFlags = reader.Read<UnityEngine.Rendering.SortingCriteria>();
						break;
					case "isStereoEnabled":
						instance.isStereoEnabled = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "maxShadowDistance":
						instance.maxShadowDistance = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "postProcessEnabled":
						instance.postProcessEnabled = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "captureActions":
						// No serializer is passed here, so the reader looks one up for the
						// delegate-enumerator interface type, the same type Write used.
						instance.captureActions = reader.Read<System.Collections.Generic.IEnumerator<System.Action<UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Rendering.CommandBuffer>>>();
						break;
					case "volumeLayerMask":
						instance.volumeLayerMask = reader.Read<UnityEngine.LayerMask>(ES3Type_LayerMask.Instance);
						break;
					case "volumeTrigger":
						instance.volumeTrigger = reader.Read<UnityEngine.Transform>(ES3Type_Transform.Instance);
						break;
					case "isStopNaNEnabled":
						instance.isStopNaNEnabled = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "isDitheringEnabled":
						instance.isDitheringEnabled = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "antialiasing":
						instance.antialiasing = reader.Read<UnityEngine.Rendering.Universal.AntialiasingMode>();
						break;
					case "antialiasingQuality":
						instance.antialiasingQuality = reader.Read<UnityEngine.Rendering.Universal.AntialiasingQuality>();
						break;
					case "resolveFinalTarget":
						instance.resolveFinalTarget = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					default:
						// Unknown keys are skipped so the reader moves past their value, and the
						// next ReadPropertyName starts at the following key.
						reader.Skip();
						break;
				}
			}
			return instance;
		}
	}


	/// <summary>
	/// Serializes arrays of camera data. It passes the element type's Instance to the base
	/// constructor when it is constructed, so it relies on ES3UserType_CameraData having been
	/// constructed before it.
	/// </summary>
	public class ES3UserType_CameraDataArray : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_CameraDataArray() : base(typeof(UnityEngine.Rendering.Universal.CameraData[]), ES3UserType_CameraData.Instance)
		{
			Instance = this;
		}
	}
}
