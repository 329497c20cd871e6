using UnityEngine;

/// <summary>
/// Turns a tap on a tile into a facing direction and starts the player walking.
/// </summary>
public class CeldasMouseDown : MonoBehaviour {
	
	static float NumeroTiles = 329.0F;
	/// <summary>
	/// One slot per visible tile; DuplicarTiles fills them in row-major order.
	/// </summary>
	public GameObject[] ObjetosTiles = new GameObject[AventuraManager.DefaultVisibleAncho * AventuraManager.DefaultVisibleAlto];

	void OnMouseDown(){ //CLICK EN UNA CELDA ACTUALIZA EL JUGADOR
		
		// Both vectors are relative to this object, so comparing them gives the tap's side of the
		// player.
		Vector3 hacia = Camera.main.ScreenToWorldPoint(Input.mousePosition) - gameObject.transform.position;
		Vector3 difer = AventuraManager.PersonajePlayer.GameObjectCharacter.transform.position - gameObject.transform.position ;
			
		AventuraManager.PersonajePlayer.DireccionX = 0;
		AventuraManager.PersonajePlayer.DireccionY = 0;
		
		AventuraManager.PersonajePlayer.HaciaDondevoy = hacia;
		
		// Half a tile of dead zone on each axis; taps within it leave that axis at 0.
		if(hacia.x > difer.x + AventuraManager.TileAnchura/2){//DIRECCION AL QUE MIRA DERECHA
			AventuraManager.PersonajePlayer.DireccionX = 1;
		}
			
		if(hacia.x < difer.x - AventuraManager.TileAnchura/2){//DIRECCION AL QUE MIRA IZQUIERDA
			AventuraManager.PersonajePlayer.DireccionX =-1;
		}
		
		if(hacia.y > difer.y + AventuraManager.TileAltura/2){//DIRECCION AL QUE MIRA ARRIBA
			AventuraManager.PersonajePlayer.DireccionY =1;
		}
			
		if(hacia.y < difer.y - AventuraManager.TileAltura/2){//DIRECCION AL QUE MIRA ABAJO
			AventuraManager.PersonajePlayer.DireccionY =-1;
		}
		AventuraManager.PersonajePlayer.Estado = "Caminando";			
	}
	
	/// <summary>
	/// Walking only advances on the adventure screen once the tiles are drawn.
	/// </summary>
	void Update (){ //CUANDO ESTEN PINTADAS LAS CELDAS ACTUALIZA AL JUGADOR
		if(JuegoManager.Pantalla == Configuration.IntZonaAventura && AventuraManager.Pintado == true){
		AventuraManager.PersonajePlayer.UpdateCaminando();
		}
	}
}
