/*
 * An empty MonoBehaviour with no fields or behaviour of its own.
 */
using UnityEngine;
using System.Net.Sockets;    


public class clicktomove : MonoBehaviour {

}
