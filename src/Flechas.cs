/*
 * Provides static helpers that spawn an object from Resources/PrefabsFlechas, or from a given
 * object, at a point, rename the clone and return it. A matching helper destroys one.
 */
using System;
using UnityEngine;

public class Flechas : Behaviour
{
	public static GameObject Instacia(string Obj, float x, float y, float z)
	{
		// Rotates 90 degrees on x and 180 on y; InstaciaEnZero does the same load with no
		// rotation.
		GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("PrefabsFlechas/" + Obj), new Vector3(x, y, z), Quaternion.Euler(90f, 180f, 0f));
		// Renaming drops the (Clone) suffix that Instantiate adds, so the object carries the plain
		// prefab name.
		gameObject.transform.name = Obj;
		return gameObject;
	}

	public static GameObject InstaciaConGameObject(GameObject Obj, string ObjName, float x, float y, float z)
	{
		GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(Obj, new Vector3(x, y, z), Quaternion.Euler(90f, 180f, 0f));
		gameObject.transform.name = ObjName;
		return gameObject;
	}

	public static GameObject InstaciaEnZero(string Obj, float x, float y, float z)
	{
		GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("PrefabsFlechas/" + Obj), new Vector3(x, y, z), Quaternion.Euler(0f, 0f, 0f));
		gameObject.transform.name = Obj;
		return gameObject;
	}

	public static void Destruct(GameObject ObjId)
	{
		UnityEngine.Object.Destroy(ObjId);
	}
}
