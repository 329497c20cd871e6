/*
 * Holds one player's state: name, character, scores, AI traits and multiplayer fields. The
 * constructor rolls four Inteligencia values and one Precaucion value within the static bounds and
 * makes a default Personaje. The Crear and Cargar methods rebuild or replace that character
 * through Personaje or PersonajesManager. Game points are scaled by 7 when added or subtracted,
 * and RestarPuntosJuego keeps the game score from going below zero.
 */
using System;
using UnityEngine;

public class Jugador : MonoBehaviour
{
	public static int MinimoInteligencia = 30;

	public static int MaximoInteligencia = 90;

	public static int MinimoPrecaucion = 30;

	public static int MaximoPrecaucion = 70;

	public static float SegungosMeLoPienso = 1f;

	public static int MaximaDistanciaPorArriba = 100;

	public static int MaximaDistanciaPorAbajo = 100;

	public Personaje Person;

	public string Nombre;

	public int PuntuacionTotalActual;

	public int PuntuacionJuegoActual;

	public int ShowPuntuacionTotalActual;

	public int ShowPuntuacionJuegoActual;

	public int MejoresPuntuacionesGlobal;

	public int AciertosSeguidos;

	public int Precaucion;

	public Color Colo;

	public bool SoyYo;

	public float ContadorTiempo;

	public string IdentificadorMutiplayer;

	public bool Servidor;

	public bool Robot;

	public int Broma;

	public int Fichas;

	public int[] MejoresPuntuacionesJuegos = new int[1];

	public int[] MejoresPuntuacionesCategorias = new int[1];

	public string MiDificultad = "Facil";

	public int[] Inteligencia = new int[4];

	/// <summary>
	/// Id and Posicion start at -1 until they are assigned.
	/// </summary>
	public int Id = -1;

	public int Posicion = -1;

	public string Estado = "Esperando";

	public Jugador()
	{
		Nombre = "Jugador";
		for (int i = 0; i < Inteligencia.Length; i++)
		{
			// Int Random.Range excludes the maximum, so with the default bounds each value is 30
			// to 89, and Precaucion below is 30 to 69.
			Inteligencia[i] = UnityEngine.Random.Range(MinimoInteligencia, MaximoInteligencia);
		}
		Precaucion = UnityEngine.Random.Range(MinimoPrecaucion, MaximoPrecaucion);
		Person = new Personaje();
		Robot = false;
		Broma = 0;
	}

	public void CrearPersonajeAleatorio()
	{
		Person = PersonajesManager.CreateRandomPersonaje();
	}

	/// <summary>
	/// Rebuilds the existing Person from the string instead of replacing it.
	/// </summary>
	public void CrearPersonajeConCadena(string cadena)
	{
		Person.CrearPersonaje(cadena);
	}

	public void CargarPersonajeMemoriaOaleatorio()
	{
		Person = PersonajesManager.CreateGuardadoORandomPersonaje();
	}

	public int AnadirPuntosTotales(int puntos)
	{
		PuntuacionTotalActual += puntos;
		return PuntuacionTotalActual;
	}

	public int AnadirPuntosJuego(int puntos)
	{
		// Adding 3 raises the game score by 21.
		puntos *= 7;
		PuntuacionJuegoActual += puntos;
		return PuntuacionJuegoActual;
	}

	public int RestarPuntosJuego(int puntos)
	{
		puntos *= 7;
		PuntuacionJuegoActual -= puntos;
		// Clamps the score at zero: from 10, subtracting 2 takes away 14, which gives -4 and then
		// 0.
		if (PuntuacionJuegoActual < 0)
		{
			PuntuacionJuegoActual = 0;
		}
		return PuntuacionJuegoActual;
	}

	/// <summary>
	/// The Set methods overwrite the score directly, without the 7 scaling.
	/// </summary>
	public int SetPuntosTotales(int puntos)
	{
		PuntuacionTotalActual = puntos;
		return PuntuacionTotalActual;
	}

	public int SetPuntosJuego(int puntos)
	{
		PuntuacionJuegoActual = puntos;
		return PuntuacionJuegoActual;
	}

	public void TiempoACero()
	{
		ContadorTiempo = 0f;
	}
}
