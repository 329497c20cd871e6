/*
 * Declares a MonoBehaviour component, Contador, that adds no fields or behaviour.
 */
using UnityEngine;

public class Contador : MonoBehaviour {
	
}
