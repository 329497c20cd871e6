/*
 * Scrolls this object with the first touch while the ray under the pointer hits "VentanaPastilla",
 * and only when there are more than four invitations. Each frame it moves by the change in touch Y
 * since the last frame, scaled by Time.deltaTime. Then it clamps local z between 0 and minus the
 * number of invitations above four.
 */
using UnityEngine;

public class MercadoDrag : MonoBehaviour {
	
	Ray ray;
	RaycastHit hit;
    public static int NumeroInvitaciones;
	int MinimasInvitaciones= 4;
	float YAnterior;
	float YActual;
	float Diferencia;
	void Update () {
		
		if(NumeroInvitaciones > MinimasInvitaciones){
		}
		
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);      					// sacamos los rayos de la camara
       if ( Physics.Raycast (ray, out hit)) {
			   if(Input.touchCount > 0){
				 
					// YActual carries over the previous frame's touch Y. A YAnterior of 0 means
					// there is no earlier sample yet, so that frame only records a value.
					YAnterior = YActual;				 
					YActual = Input.GetTouch(0).position.y;
						if(YAnterior != 0){
							if(Input.GetTouch(0).phase != TouchPhase.Began){
								if(NumeroInvitaciones > MinimasInvitaciones){
									
									Diferencia = YActual - YAnterior;
									if(Input.GetMouseButton(0) && hit.transform.name == "VentanaPastilla"){
										transform.position = new Vector3(transform.position.x , transform.position.y + Diferencia*Time.deltaTime , transform.position.z);
										if(transform.localPosition.z > 0){
											transform.localPosition = new Vector3(transform.localPosition.x , transform.localPosition.y , 0 );
										}
										// With 7 invitations the lower bound is -(7-4) = -3, so
										// local z stays within [-3, 0].
										if(transform.localPosition.z < (NumeroInvitaciones - MinimasInvitaciones)*(-1)){
												transform.localPosition = new Vector3(transform.localPosition.x , transform.localPosition.y , (NumeroInvitaciones - MinimasInvitaciones)*(-1) );
										}
									}
								}
							}
						}
			   }
       	}
	}
}
