/*
 * Wanders a button toward random targets, easing a share of the gap each frame. A click switches
 * it to gliding toward (63, 4.5, 13). On arrival it destroys itself, spawns EffectExplosion, takes
 * 3 from HospitalManager.CuentaAtras and spawns a new BtnTipe2 at its last wander target. An
 * unclicked button removes itself once the countdown reaches 3 or less.
 */
using UnityEngine;

public class RandomBtnHospital : MonoBehaviour {
	
	private float x;
	private float y;
	private int aceleracion;
	private float Velocidad = 7.0F;
	private bool Pulsado;
	
	private bool Active;
	
	public GameObject EffectExplosion;
	public GameObject OtroBtn;
	
	void Start () {
	Active = true;
	x= Random.Range(57 , 70);
	y = Random.Range(3 , -3);
	aceleracion = 1 + Random.Range(1 , 5);
	}
	
	void OnMouseDown(){
		if(Active == true){
			Active = false;
		}
	}
	
	void Update () {
		
		Debug.Log("Update Randombtnhospital");
		
		if(Active == true){
		Debug.Log("Update Randombtnhospital 2");
		Vector3 Pos= gameObject.transform.position;
		Pos.x += (x - gameObject.transform.position.x) * ( aceleracion * Time.deltaTime );
		Pos.y += (y - gameObject.transform.position.y) * ( aceleracion * Time.deltaTime );
		gameObject.transform.position = Pos ;
		
		if(Mathf.Abs( x - gameObject.transform.position.x ) < 0.5f ){
				if(Mathf.Abs( y - gameObject.transform.position.y ) < 0.5f ){
					x= Random.Range(57 , 70);
					y = Random.Range(3 , -3);
					// Integer Random.Range excludes its upper bound, so later speeds are 8 to 11,
					// against 2 to 5 at Start.
					aceleracion = (int)Velocidad + Random.Range(1 , 5);
				}
		}
		}else{
			Pulsado = true;
			gameObject.transform.position = Vector3.Slerp(gameObject.transform.position , new Vector3(63 , 4.5f , 13) ,Velocidad * Time.deltaTime);
			// Arrival is judged by comparing formatted strings, so it counts once the rounded text
			// matches, not exact floats.
			if(gameObject.transform.position.ToString() == new Vector3(63 , 4.5f , 13).ToString()){
				
				Destroy(gameObject);
				Instantiate(EffectExplosion , transform.position , transform.rotation);
				HospitalManager.CuentaAtras -= 3;
				GameObject nuevoBtn = (GameObject)Instantiate(Resources.Load("particulas/BtnTipe2") , new Vector3(x , y , 13) , Quaternion.Euler( 90 , 180 , 0 ));
			}
			
		}
		
		if(HospitalManager.CuentaAtras <= 3 && Pulsado == false){
			Destroy(gameObject);
		}
		
	}
}
