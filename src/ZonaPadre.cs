/*
 * Loads a zone's tile textures from Resources into row zero of Textures, which must already be
 * allocated.
 */
using UnityEngine;

public class ZonaPadre : MonoBehaviour
{
	public static Mapa[] Maps=new Mapa[32];
	public int ZonaId=0;
	public int NumeroTiles=0;
	public Texture2D[,] Textures;


	public void LoadTextures()
	{
		Debug.Log("LOAD TEXTURES"+NumeroTiles);
		Textures[0,0]= Resources.Load("trns")as Texture2D;

		// With NumeroTiles 3, columns 1 to 4 receive Tile_1 to Tile_4 and column 0 holds trns.
		for(int n=0; n<=NumeroTiles; n++)
		{

			Textures[0,n+1]= Resources.Load("Tiles/TexturasTiles/"+ZonaId+"/Tile_"+(n+1).ToString())as Texture2D;
		}
	}
}
