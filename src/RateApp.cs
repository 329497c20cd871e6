/*
 * AddJugada loads the stored "Jugadas" count when present, increments it and saves it back.
 * PintarRateApp spawns the rating prefab at a fixed position.
 */
using UnityEngine;
using System;

public class RateApp : MonoBehaviour {
	
	 RateApp (){
		
	}
	
	static int YearDay = System.DateTime.Now.DayOfYear;
	
	static int DiasPublica = 10;
	static int JugadasMinimas = 5;
	public static int Jugadas = 0;
	
	void AddJugada(){
		
		if(PlayerPrefs.HasKey("Jugadas")){
			Jugadas = PlayerPrefs.GetInt("Jugadas");
		}
		
		Jugadas ++;
		
		PlayerPrefs.SetInt("Jugadas" , Jugadas);
		Debug.Log("JUGADAS" + Jugadas);
		
	}
	
	void PintarRateApp(){
		GameObject TipoSeleccionado = (GameObject)Instantiate(Resources.Load("Prefabs/RatePrefab"),new Vector3(6,24,-4) , Quaternion.Euler(90,180,0));
	}
}
