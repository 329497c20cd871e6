/*
 * LeerXML and LeerXML2 each return a new, empty Hashtable without reading Fichero, so every call
 * yields zero entries.
 */
using UnityEngine;
using System.Collections;

public class LoadXml : MonoBehaviour {

	public LoadXml () {

	}

	public static Hashtable LeerXML(string Fichero) {
	Hashtable PetsHash = new Hashtable();
		return PetsHash;
	}
	public static Hashtable LeerXML2(string Fichero) {
		Hashtable AttacksHash = new Hashtable();
		return AttacksHash;
	}
}
