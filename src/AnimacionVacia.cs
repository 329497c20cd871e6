/*
 * Gives the GameObject parameterless public methods that play named sound effects, destroy itself
 * or its parent, or move the camera to a game zone. The zone methods finish by calling
 * ActivarPulsado, which sets Alert.PuedoPulsarBotonAlertasNuevas to true.
 */
using UnityEngine;
public class AnimacionVacia : MonoBehaviour {
	/// <summary>
	/// Does nothing; it is a callable no-op.
	/// </summary>
	public void Vacia()
	{
	}
	public void PlayBumm()
	{
		SoundsManager.PlayEffect("Fxmp3/bumm");
	}
	public void PlayCartas()
	{
		SoundsManager.PlayEffect("Fxmp3/Cartas");
	}
	public void PlayFallo()
	{
		SoundsManager.PlayEffect("Fxmp3/Fallo");
	}
	public void PlayPurpurina()
	{
		SoundsManager.PlayEffect("Fxmp3/Purpurina");
	}
	public void PlayCartasM()
	{
		SoundsManager.PlayEffect("Fxmp3/CartasM");
	}
	public void PlayMarioJumping()
	{
		SoundsManager.PlayEffect("Fxmp3/Mario_Jumping");
	}
	public void PlayFLYBY()
	{
		SoundsManager.PlayEffect("Fxmp3/flyby");
	}
	public void PlayTaDa()
	{
		SoundsManager.PlayEffect("Fxmp3/TaDa");
	}
	public void ActivarPulsado()
	{
		Debug.Log("ActivarPulsado");
		Alert.PuedoPulsarBotonAlertasNuevas = true;
	}
	public void DestruirParent()
	{
		Destroy(transform.parent.gameObject);
	}
	public void DestruirGameObject()
	{
		Destroy(transform.gameObject);
	}
	public void IrABatalla()
	{
        // MOVER LA CAMARA
		Vector3 pos = JuegoManager.camara1.transform.position;
		// Only x and y are copied from the configured position, so the camera keeps its current z.
		pos.x = Configuration.Batalla_Position.x;
		pos.y = Configuration.Batalla_Position.y;
		JuegoManager.camara1.transform.position =pos;
		
		SoundsManager.PlayEffect("Fxmp3/flyby");
		
		BattleManager.estado = "ShowPrebatalla";
		
		ActivarPulsado();
	}
	
	public void IrAAventuraAhora()
	{
		// MOVER LA CAMARA
		Vector3 pos = JuegoManager.camara1.transform.position;
		pos.x = Configuration.Aventura_Position.x;
		pos.y = Configuration.Aventura_Position.y;
		JuegoManager.camara1.transform.position =pos;
		JuegoManager.Pantalla = Configuration.IntZonaAventura;
		
		SoundsManager.PlayEffect("Fxmp3/flyby");
		
		VolverMenu.CanPush = true;
		
		ActivarPulsado();
	}
	
	public void IrAHospitalAhora()
	{
		JuegoManager.DrawPetsHospital();
		SoundsManager.PlaySound("Fxmp3/TerapetsSongIntro");
		// Unlike IrAAventuraAhora, this moves the camera through JuegoManager.MoveCamera with a
		// second argument of 5 instead of setting the position directly.
		JuegoManager.MoveCamera(Configuration.Hospital_Position, 5);
		// Clearing this flag is one of the conditions HospitalManager.OnMouseDown needs before it
		// starts a healing countdown.
		HospitalManager.MostrandoAlertCurar = false;
		SoundsManager.PlayEffect("Fxmp3/flyby");
		
		VolverMenu.CanPush = true;
		JuegoManager.Pantalla = Configuration.IntHospital;
		
		ActivarPulsado();
	}
	
	public void CerrarNewPet()
	{
		Debug.Log("CerrarNewPet");
		
		JuegoManager.Pantalla = Configuration.IntZonaAventura;
		// CerrarNewPet jumps the camera with MoveCameraInmediate, while CerrarNewZone calls
		// MoveCamera with 0. Both then destroy this GameObject.
		JuegoManager.MoveCameraInmediate(Configuration.Aventura_Position);
		VolverMenu.CanPush = true;
		
		DestruirGameObject();
	}
	
	public void CerrarNewZone()
	{
		Debug.Log("CerrarNewZone");
		
		JuegoManager.Pantalla = Configuration.IntZonaAventura;
		
		VolverMenu.CanPush = true;
		
		
		JuegoManager.MoveCamera(Configuration.Aventura_Position,0);
		
		DestruirGameObject();
	}
}//fin AnimacionVacia
