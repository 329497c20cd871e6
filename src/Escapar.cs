/*
 * On click, spawns PantallaEscape at a fixed spot and names it Simon. It then saves
 * BattleManager.estado in Oldestado before setting it to Escapando.
 */
using UnityEngine;

public class Escapar : MonoBehaviour
{
	public GameObject PantallaEscape;

	public static string Oldestado;

	private void OnMouseDown()
	{
		GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(PantallaEscape, new Vector3(105.9729f, 1.085718f, 15.65044f), Quaternion.Euler(0f, 0f, 0f));
		gameObject.name = "Simon";
		Oldestado = BattleManager.estado;
		BattleManager.estado = "Escapando";
	}
}
