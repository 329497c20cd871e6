using UnityEngine;

/// <summary>
/// Has no members; it only exists as a type.
/// </summary>
public class Textos : MonoBehaviour
{
}
