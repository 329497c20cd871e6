/*
 * Sets or clears the Activado flag on the BtnAddGame and BtnClose children under Animator, so
 * their EstadisticasBtnAceptar handlers accept or ignore clicks.
 */
using UnityEngine;

public class AnimacionFunciones : MonoBehaviour {

	private void ActivarBotones() {
		transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Activado = true;
		transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Activado = true;
	}

	private void DesactivarBotones() {
		transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Activado = false;
		transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Activado = false;
	}
}
