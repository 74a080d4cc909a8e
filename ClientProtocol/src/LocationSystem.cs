using UnityEngine;

/// <summary>
/// App's component for the player's location.
/// No file calls a member of it: App holds it as a field that scripts can read.
/// </summary>
public class LocationSystem : MonoBehaviour
{
}
