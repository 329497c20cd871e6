/*
 * Runs the daily-gift roulette inside the alert. Inicializar shuffles the day's gifts, builds
 * cumulative weights and picks how many spins to show. Update then shows a weighted random gift
 * every SegundosCambioRegalo seconds. On the last spin it marks the gift won and hands its type
 * and Id to Button. All state is static, so one roulette runs at a time.
 */
using UnityEngine;

public class RegaloDiarioShow : MonoBehaviour {
	
	public static int NumeroVeces;
	public static int ContadorVeces;
	public static int ContadorRegalo;

	public static float CurrentTime;
	
	public static RegaloDiario RegaloFinal;
	public static RegaloDiario[] RegalosPosibles;
	
	public static GameObject Alerta;
	public static GameObject Imagen;
	public static GameObject Titulo;
	public static GameObject Descripcion;
	
	public static string Estado="Esperando";
	
	
	public static int MaxAcumulado;
	public void Inicializar(RegaloDiario[] RegalosPosibles2 ,GameObject Imagen2,GameObject Titulo2,GameObject Descripcion2){
		Debug.Log("=====>Inicializar");
		RegalosPosibles=RegaloDiarioManager.RandomizeArray(RegalosPosibles2);
		CalcularAcumulados(RegalosPosibles);
		NumeroVeces=UnityEngine.Random.Range(Configuration.MinimoRegalosAMostrar, Configuration.MaximoRegalosAMostrar);
		Estado="Mostrando";
		
		// Starting at the full interval makes the first Update spin at once instead of waiting one
		// interval.
		CurrentTime=Configuration.SegundosCambioRegalo;
		ContadorVeces=0;
		ContadorRegalo=0;
		
		Imagen=Imagen2;
		Titulo=Titulo2;
		Descripcion=Descripcion2;
	}

	public void CalcularAcumulados(RegaloDiario[] RegalosPosibles2){
		int Acumulado=0;
		for(int i=0;i<RegalosPosibles2.Length;i++){
			Acumulado+=RegalosPosibles2[i].Percentaje;
			RegalosPosibles2[i].Acumulado=Acumulado;
		}
		MaxAcumulado=Acumulado;
	}

	public RegaloDiario RegaloAleatorioConPosibilidades(){
		// Unity's integer Range excludes its top, so the roll lies in 1..MaxAcumulado-1. Weights
		// 50, 30 and 20 give Acumulado 50, 80 and 100, and a roll of 63 returns the second gift.
		int TiradaAleatoria=UnityEngine.Random.Range(1, MaxAcumulado); 
		for(int i=0;i<RegalosPosibles.Length;i++){
			if(TiradaAleatoria<=RegalosPosibles[i].Acumulado){
				return RegalosPosibles[i];
			}
		}
		
		return null;
	}

	
	// Update is called once per frame
	public void Update () {
		
		if(Estado=="Mostrando"){
			CurrentTime+=Time.deltaTime;
			if(CurrentTime>=Configuration.SegundosCambioRegalo){
				ContadorVeces=ContadorVeces+1;
				CurrentTime=0;	
				RegaloFinal=RegaloAleatorioConPosibilidades();
				if(ContadorVeces==NumeroVeces){
					Estado="Ganado";
					Button.TypeObjInUse=RegaloFinal.Tipo;
					Button.ObjInUse=RegaloFinal.Id;
				}
				
				MostrarRegaloDiario(RegaloFinal);
									
			}
		}
	}
	
	public void MostrarRegaloDiario(RegaloDiario RegaloActual){
		Titulo.GetComponent<TextMesh>().text=RegaloActual.DameTitulo();
		Imagen.renderer.material.mainTexture=RegaloActual.DameTextura();
		Descripcion.GetComponent<TextMesh>().text=RegaloActual.DameDescripcion(31);
	}
	
	
}
