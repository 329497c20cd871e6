/*
 * Moves the main camera and the battle alerts between the battle, capture, result and menu
 * positions, and starts a pet capture. Camera moves change only x and y and keep z.
 */
using UnityEngine;

public class OcultarAlertBatalla : MonoBehaviour
{
    private GameObject AlertCapture;

    public OcultarAlertBatalla()
    {
    
    }

	#region CONTROLA POSICIONES DE CAMARA Y ALERTAS

	private void HideAlertBatalla()
	{
        UnityEngine.Debug.Log("HideAlertBatalla");
		Vector3 tmpCampa = JuegoManager.camara1.transform.position;
        tmpCampa.x = Configuration.Batalla_Position.x; tmpCampa.y = Configuration.Batalla_Position.y;
        JuegoManager.camara1.transform.position = tmpCampa; 
        Vector3 tmpAlert = transform.parent.gameObject.transform.position;
        tmpAlert.x = Configuration.Batalla_Position.x; tmpAlert.y = Configuration.Batalla_Position.y;
        transform.parent.gameObject.transform.position = tmpAlert;	
	}

    private void LoadCapturePlane()
    {
        UnityEngine.Debug.Log("LoadCapturePlane");
        // The screen state is changed before the camera moves.
        JuegoManager.Pantalla = Configuration.IntCaptura;
        Vector3 tmpCampa = JuegoManager.camara1.transform.position;
        tmpCampa.x = Configuration.CapturarPet_Position.x;
        tmpCampa.y = Configuration.CapturarPet_Position.y; 
        JuegoManager.camara1.transform.position = tmpCampa;
        // An "AlertCapturaPartido(Clone)" object must exist. It is moved onto the camera's x and
        // y.
        AlertCapture = GameObject.Find("AlertCapturaPartido(Clone)");
        Vector3 tAlert = AlertCapture.transform.position;
        tAlert.x = JuegoManager.camara1.transform.position.x;
        tAlert.y = JuegoManager.camara1.transform.position.y; 
        AlertCapture.transform.position = tAlert;
    }

    private void HideAlertCapture()
    {
        UnityEngine.Debug.Log("HideAlertCapture");
        CaptureManager.AlertPanelOut = false;
        // The pet must be copied into PetCapture before InitCaptura runs. The same order appears
        // in IniciaCaptura.
        CaptureManager.PetCapture = PetsManager.CopiaMascota(BattleManager.Player2.getCurrentPet());
        CaptureManager.InitCaptura();
        AlertCapture = GameObject.Find("AlertCapturaPartido(Clone)");
        AlertCapture.transform.FindChild("AlertRect_D").animation.Play("Batalla_Derecha_Salida");
        AlertCapture.transform.FindChild("AlertRect_I").animation.Play("Batalla_Izquierda_Salida_Capture");
        AlertCapture.transform.FindChild("OcarineCapture").animation.Play("HideAniamtionOcarineBattle");
    }

    private void IniciaCaptura()
    {
        UnityEngine.Debug.Log("IniciaCaptura");
        JuegoManager.Pantalla = Configuration.IntCaptura;
        CaptureManager.AlertPanelOut = false;
        CaptureManager.PetCapture = PetsManager.CopiaMascota(BattleManager.Player2.getCurrentPet());
        CaptureManager.InitCaptura();
    }

    private void HideAlertResultado()
    {
        UnityEngine.Debug.Log("HideAlertResultado");
        // Moves the result alert to a fixed position.
        transform.parent.gameObject.transform.position = new Vector3(188.1229f, 26.84689f, 10f);
    }

    private void MoveToZones()
    {
        UnityEngine.Debug.Log("MoveToZones");
        // Player data is saved before returning to the menu.
        UsersManager.guardaPlayerGamePref();
        JuegoManager.Pantalla = Configuration.IntMenu;
        VolverMenu.CanPush = true;
        SoundsManager.PlaySound("Fxmp3/Aventura");
        JuegoManager.MoveCamera(Configuration.Menu_Position, 5);
    }

	#endregion
}
