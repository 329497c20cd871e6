/*
 * Holds static references to terrain layers and a character, together with offset and speed
 * values. The class has no methods, so other code sets and reads these fields.
 */
using UnityEngine;

public class MovimientoTerreno : MonoBehaviour {
	
	
	 public static GameObject TerrenoCapas;
	public static GameObject TerrenoCapa1;
	public static GameObject TerrenoCapa2;
	public static GameObject TerrenoCapa3;
	public static GameObject TerrenoCapa4;
	
	public static float PosicionX;
    public static GameObject Personaje;
    public static float Offset1 = 2.0F ;
    public static float Offset2 = 20.0F ;
    public static float Velocidad =3.0F;
	public static float VelocidadZeta = 2.3F;
	public static float MultiplicadorVelocidad = 9.5f;
}
