using UnityEngine;

public class Zona12 : MonoBehaviour {
	public static int ZonaId = 11;						
	public static int NumeroTiles = 66;					
	public static int DesfaseMapa = 66;					
	/// <summary>
	/// Array length is fixed at type init from NumeroTiles; changing NumeroTiles later won't resize
	/// it.
	/// </summary>
	public static Texture2D[] Textures = new Texture2D[NumeroTiles];	
	public static AssetBundle Bundle;
}
