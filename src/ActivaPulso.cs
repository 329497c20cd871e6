/*
 * Sets or clears the shared static flag HistoriaManager.PulsacionActiva.
 */
using UnityEngine;

public class ActivaPulso : MonoBehaviour {

	void ActivarPulso () {
	
		HistoriaManager.PulsacionActiva=true;
	}
	
	void DesActivarPulso () {
		
		HistoriaManager.PulsacionActiva=false;
	}
}
