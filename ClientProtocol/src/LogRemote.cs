using UnityEngine;

/// <summary>
/// App's component for the remote log. It holds nothing and sends nothing: App keeps it as a field
/// that scripts can read.
/// </summary>
public class LogRemote : MonoBehaviour
{
}
