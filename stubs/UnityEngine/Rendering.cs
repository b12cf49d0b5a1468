// A plain stand-in for the Unity engine's cameras and URP's camera data: the types the saved camera data holds.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
    }

    public class RenderTexture : Object
    {
    }

    public struct RenderTextureDescriptor
    {
    }

    /// <summary>
    /// Declares no named values, unlike Unity's, so only casts such as (CameraType)2 give values.
    /// </summary>
    public enum CameraType
    {
    }

    public struct LayerMask
    {
        /// <summary>
        /// A public field here, while Unity's LayerMask exposes value as a property.
        /// </summary>
        public int value;
    }
}

namespace UnityEngine.Scripting
{
    public class PreserveAttribute : Attribute
    {
    }
}

namespace UnityEngine.Rendering
{
    public enum SortingCriteria
    {
    }

    public struct RenderTargetIdentifier
    {
    }

    public class CommandBuffer
    {
    }
}

namespace UnityEngine.Rendering.Universal
{
    public enum CameraRenderType
    {
    }

    public enum AntialiasingMode
    {
    }

    public enum AntialiasingQuality
    {
    }

    public struct CameraData
    {
        public Camera camera;
        public CameraRenderType renderType;
        public RenderTexture targetTexture;
        public RenderTextureDescriptor cameraTargetDescriptor;
        public float renderScale;
        public bool clearDepth;
        public CameraType cameraType;
        public bool isDefaultViewport;
        public bool isHdrEnabled;
        public bool requiresDepthTexture;
        public bool requiresOpaqueTexture;
        public bool isSceneViewCamera;
        public SortingCriteria defaultOpaqueSortFlags;
        public bool isStereoEnabled;
        public float maxShadowDistance;
        public bool postProcessEnabled;
        public IEnumerator<Action<RenderTargetIdentifier, CommandBuffer>> captureActions;
        public LayerMask volumeLayerMask;
        public Transform volumeTrigger;
        public bool isStopNaNEnabled;
        public bool isDitheringEnabled;
        public AntialiasingMode antialiasing;
        public AntialiasingQuality antialiasingQuality;
        public bool resolveFinalTarget;
    }
}
