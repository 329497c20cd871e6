/*
 * Destroys the alert's parent object after re-enabling the library on the library screen or
 * clearing the capture message flag on the capture screen.
 */
using UnityEngine;

public class DeleteAlertss : MonoBehaviour {

    void DeleteAlerts() {
        if (JuegoManager.Pantalla == Configuration.IntBiblioteca) {
            BiblioManager.HabilitarBiblioteca ();
        }
        else if (JuegoManager.Pantalla == Configuration.IntCaptura) {
            CaptureManager.OcarinaMsgT = false;
        }
        Destroy (transform.parent.gameObject);
    }
}
