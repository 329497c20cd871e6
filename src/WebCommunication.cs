/*
 * Forwards purchase and friend-list requests from Unity to JavaScript functions on the hosting web
 * page through Application.ExternalCall.
 */
using UnityEngine;
using System.Net.Sockets;    

public class WebCommunication : MonoBehaviour
{
	
	public WebCommunication ()
	{
	}

	static void buyObject(int id, string title, string desc, float price, string img_url) {
		Application.ExternalCall("buyObject", id, title, desc, price, img_url);
	}

	static void cargaAmigos() {
		Application.ExternalCall("getFriendsUnity");
	}
}
