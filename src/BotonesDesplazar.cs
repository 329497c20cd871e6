/*
 * An empty Unity component class with no members or behaviour.
 */
using UnityEngine;

public class BotonesDesplazar : MonoBehaviour 
{


}
