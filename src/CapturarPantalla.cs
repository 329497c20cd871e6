/*
 * Takes an in-game photo when this object is clicked. The click hides this object, plays the
 * shutter sound and starts ScreenshotEncode. That coroutine reads the rendered screen into a
 * texture, shows it on a FotoCapturada prefab in front of JuegoManager.camara1, and stores the PNG
 * bytes and the texture on JuegoManager. Destruir then removes the photo after 1.5 seconds,
 * restores this object's scale and opens a publish alert. While Fotografia refers to a live photo,
 * further clicks do nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CapturarPantalla : MonoBehaviour
{
	private int count;

	public GameObject Fotografia;

	private void OnMouseDown()
	{
		if (Fotografia == null)
		{
			// Zero scale hides this object before the end of the frame that ScreenshotEncode
			// reads.
			transform.localScale = new Vector3(0f, 0f, 0f);
			SoundsManager.PlayEffect("Shutter");
			StartCoroutine(ScreenshotEncode());
		}
	}

	private IEnumerator CargarScreenShot(float espera)
	{
		string path = Application.dataPath;
		Debug.Log("********** PATH es : " + path);
		// Cutting the last segment of dataPath makes the URL point at Screenshot.png in the folder
		// that contains the data folder.
		path = path.Substring(0, path.LastIndexOf('/'));
		Debug.Log("********** PATH Sub es : " + path);
		path = "file://" + path + "/Screenshot.png";
		yield return new WaitForSeconds(espera);
		WWW www = new WWW(path);
		print(path);
		yield return www;
		Texture2D Screenshot = new Texture2D(1, 1, TextureFormat.RGBA32, false);
		www.LoadImageIntoTexture(Screenshot);
		transform.localScale = new Vector3(15f, 10f, 10f);
		transform.renderer.material.mainTexture = Screenshot;
	}

	private IEnumerator ScreenshotEncode()
	{
		// ReadPixels reads the current render target, so the coroutine first waits until the frame
		// has finished rendering.
		yield return new WaitForEndOfFrame();
		Texture2D texture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
		texture.ReadPixels(new Rect(0f, 0f, Screen.width, Screen.height), 0, 0);
		yield return new WaitForEndOfFrame();
		// Apply uploads the read pixels so the texture shows them when drawn.
		texture.Apply();
		yield return new WaitForEndOfFrame();
		yield return 0;
		Fotografia = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefabs/Otros/FotoCapturada"), new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, 10f), Quaternion.Euler(90f, 180f, 0f));
		Fotografia.transform.Find("Foto").renderer.material.mainTexture = texture;
		byte[] bytes = texture.EncodeToPNG();
		JuegoManager.PublicarCapturaPantalla = bytes;
		JuegoManager.TexturaCapturaPantalla = texture;
		count++;
		Fotografia.transform.Find("Foto").animation.Play("GuardarFoto");
		StartCoroutine(Destruir(1.5f));
	}

	private IEnumerator Destruir(float tiempo)
	{
		yield return new WaitForSeconds(tiempo);
		// Once destroyed, Unity's == treats Fotografia as null, so OnMouseDown accepts the next
		// click.
		UnityEngine.Object.Destroy(Fotografia);
		transform.localScale = new Vector3(1.074142f, 1.074142f, 1.074142f);
		Vector3 Pos = new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, 1f);
		if (transform.name == "CapturarInfo")
		{
			Alert.AlertFbPublicar("PantallaInfo", 1, Pos);
		}
		else
		{
			Alert.AlertFbPublicar("Pantalla", 1, Pos);
		}
	}
}
