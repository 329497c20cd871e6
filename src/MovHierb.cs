/*
 * Animates one shared "Herb" object through static fields that Start fills in. Mover places and
 * activates it. While it is active, CambioTextura mirrors and turns it back and forth every
 * Velocidad seconds. Parar arms a timer that ends the animation, and Quitar arms a request that
 * moves the object away to (397, 0, 0) once it is inactive.
 */
using UnityEngine;

public class MovHierb : MonoBehaviour {
	public static GameObject Herb;
	
	public static  int TextC = 0;
	
	public static float contador = 0;
	public static float Velocidad = 0.1f;
	
	public static Texture2D[] Texturas = new Texture2D[3];
	
	public static int    OldX;
    public static int    OldY;
	
	public static float Tanim;
	public static float Qanim;
	
	public static float MaxTanim = 0.3f;
	public static float MaxQanim = 0.2f;
	
	
	public static Vector3 Persona;
	public static Vector3 OldPersona;
	
	public static bool Activo = false;
	
	public static int Stado = 0;
	
				// Use this for initialization
			 void Start () {
			 	
				Herb = GameObject.Find("Herb");
				Herb.transform.Rotate(0.0F,-5.0F,0.0F);
				Texturas[0] = (Texture2D) Resources.Load("Caras/1");
				Texturas[1] = (Texture2D) Resources.Load("Caras/2");
				Texturas[2] = (Texture2D) Resources.Load("Caras/3");
				// Tanim starts negative, so until Parar sets it, the first active Update calls
				// PararHierbas straight after one flip.
				Tanim= -999;
				Qanim =-999;
			}
			
	
	// Update is called once per frame
	void Update () {
		if(Activo == true){
				
				if(contador >0){
					contador -= 1 * Time.deltaTime;
				}else{
					CambioTextura();
				}
				if(Tanim >0){
					Tanim -= 1 * Time.deltaTime;
				}else{
					PararHierbas();	
				}
			}else{
				
				if(Qanim > 0){
					QuitarHierbas();
					Qanim = 0;
				}
			}
	}
	
	public static void Mover(int x, int y){
		// The grid cell becomes a world position; x=2, y=1 gives (378, 3.5, 15).
		Vector3 Pos = new Vector3 (376+x, 4.5f-y, 15);
			Herb.transform.position = Pos;
			// Setting contador to zero makes the next Update flip at once.
			contador =0;
			Activo = true;
	}
	
	void CambioTextura(){
		if(TextC == 0){
			Vector3 Scale =  Herb.transform.localScale;
			// Negating scale x mirrors the object, and the ±10 degree turns alternate around the
			// -5 set in Start.
			Scale.x *=-1;
			Herb.transform.localScale = Scale;
			Herb.transform.Rotate(0.0F,10.0F,0.0F);
				
			TextC =1;				
		}else{
			Vector3 Scale =  Herb.transform.localScale;
			Scale.x *=-1;
			Herb.transform.localScale = Scale;			
				
			Herb.transform.Rotate(0.0F,-10.0F,0.0F);
			TextC=0;	
		}
		contador = Velocidad;
		// Clearing Qanim here cancels any pending Quitar while the animation is still flipping.
		Qanim = 0;
	}
	
	public static void Parar(){
		Tanim = MaxTanim;
	}
	
	public static void Quitar(){
		Qanim = MaxQanim;	
	}
	
	void PararHierbas(){
		contador =0;
		Activo = false;
		
		if(Qanim > 0){
					QuitarHierbas();
					Qanim = 0;
		}
			
	}
	
	public static void QuitarHierbas(){
		contador =0;
		Herb.transform.position = new Vector3(397, 0 , 0);
		
		Activo = false;
	}
}
