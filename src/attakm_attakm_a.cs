/*
 * Static state shared by the attakm halves: the cache Version, the download error flag, and the
 * last CargarMapasFinales arguments.
 */
using System.Collections;
using UnityEngine;
using System;
using System.Net.Sockets;    

public partial class attakm : MonoBehaviour {
	public static System.Collections.Hashtable atackarray = new System.Collections.Hashtable();
	public static int Version=13;
	public static bool ErrorDescarga=false;
	private int Pantalla;
	private bool Move;
	public static int Resp_CargarMapaAlFinalizar;
	public static bool Resp_Espuerta;
	public static bool Resp_DesdeAventuraManager;
}
