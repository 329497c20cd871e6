/*
 * Declares a component whose click handler does nothing.
 */
using UnityEngine;

public class SelColor : MonoBehaviour
{
	void OnMouseDown()
	{
	}
}
