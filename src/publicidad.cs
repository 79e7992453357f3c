using UnityEngine;

/// <summary>
/// Only the type: ControladorListaPantallas holds a field of it and calls none of its members.
/// </summary>
public class publicidad : MonoBehaviour
{
}
