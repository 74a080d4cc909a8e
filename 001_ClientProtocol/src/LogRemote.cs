using UnityEngine;

/// <summary>
/// App's component for sending the client log to the LogServer addresses of RemoteConfig.
/// No file calls a member of it: App holds it as a field that scripts can read.
/// </summary>
public class LogRemote : MonoBehaviour
{
}
