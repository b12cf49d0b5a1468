/// <summary>
/// An empty serializable class that dataManager keeps in five private slots.
/// </summary>
[System.Serializable]
public class CameraData
{
}
