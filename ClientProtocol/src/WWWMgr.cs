using UnityEngine;

/// <summary>
/// App's component for web requests.
/// No file calls a member of it: App holds it as a field that scripts can read.
/// </summary>
public class WWWMgr : MonoBehaviour
{
}
