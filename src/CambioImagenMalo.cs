/*
 * Turns an enemy sprite to a random facing every two to six seconds while it is active and the
 * adventure-zone screen is showing. Paralizar and ReActivar stop and resume the turning, and
 * CambioDireccion sets a facing at once.
 */
using UnityEngine;


public class CambioImagenMalo : MonoBehaviour {
	
	public string Tipo="Normal";
	public bool Activado=true;
	public int DoneMiro=0;
	public int Dir=0;
	public int Num=0;
	public int X = 0;
	public int Y = 0;
	public float TiempoActual=0f;
	public float TiempoMaximo=0f;
	
	void  Start (){
		Activado=true;
		
		TiempoMaximo=UnityEngine.Random.Range(2f,6f);
	}
	
	void Update()
	{
		if(Activado&&JuegoManager.Pantalla==Configuration.IntZonaAventura)
		{
			TiempoActual+=Time.deltaTime;
			if(TiempoActual>TiempoMaximo)
			{
				TiempoActual=0;
				Dir=UnityEngine.Random.Range(0,4);
				if(Dir>3)
				{
					Dir=0;
				}
				Cambio();
			}
		}
		
	}
	private void  Cambio (){
		if(Tipo=="Final")
		{

			// Final enemies load by path, Num padded to three digits and then Dir: Num 7, Dir 3
			// gives Texturas/Malos/Final/0073.
			transform.Find("Malo").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Texturas/Malos/Final/"+Num.ToString("000")+""+Dir.ToString());
		}else
		{
			// Other enemies use a shared table with four facings each: Num 5, Dir 2 gives index
			// 22.
			var Num2=Num*4+Dir;

			
			transform.Find("Malo").GetComponent<SpriteRenderer>().sprite = Mapas.Malos[Num2];
			
		}
		
	}
	
	public void  PonerDeFrente (){
		CambioDireccion(2);
	}
	
	public void  CambioDireccion ( int Direccion   ){
		
		Dir=Direccion;
		Cambio();
		
	}
	
	
	public void  Paralizar (){
		
		Debug.Log("PARALIZAR"+transform.name+" "+Activado);
		Activado=false;
		Debug.Log("PARALIZAR 2"+transform.name+Activado);
	}
	
	public void  ReActivar (){
		Activado=true;
	}
	
}
