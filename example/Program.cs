// The start: does the host's part, loading and saving as the game does, and adding, calling and
// selecting the plane collider as the engine and editor do.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

if (args[0] == "collide")
{
    float Number(int index) => float.Parse(args[index], CultureInfo.InvariantCulture);
    var collider = new GameObject().AddComponent<DynamicBonePlaneCollider>();
    collider.transform.rotation = Quaternion.Euler(Number(6), Number(7), Number(8));
    collider.m_Bound = Enum.Parse<DynamicBoneColliderBase.Bound>(args[1]);
    collider.m_Direction = Enum.Parse<DynamicBoneColliderBase.Direction>(args[2]);
    collider.m_Center = new Vector3(Number(3), Number(4), Number(5));
    var particle = new Vector3(Number(9), Number(10), Number(11));
    Console.WriteLine($"{collider.Collide(ref particle, 0f)} {particle}");
    collider.gameObject.SendMessage("OnDrawGizmosSelected");
    return;
}

void Copy<T>(string key) => ES3.Save(key, ES3.Load<T>(key, args[0]), args[1]);
Copy<SoundManager>("sound");
Copy<dataManager>("data");
Copy<UnityEngine.Rendering.Universal.CameraData>("camera");
Copy<SoundManager[]>("soundArray");
Copy<dataManager[]>("dataArray");
Copy<UnityEngine.Rendering.Universal.CameraData[]>("cameraArray");
Console.WriteLine(File.ReadAllText(args[1]));
