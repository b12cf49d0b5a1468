/*
 * A component with five private CameraData slots, each null until set.
 */
using UnityEngine;

public class dataManager : MonoBehaviour
{
    CameraData CameraData1;
    CameraData CameraData2;
    CameraData CameraData3;
    CameraData CameraData4;
    CameraData CameraData5;
}
