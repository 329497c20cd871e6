/*
 * Builds a 10-row by 15-column grid of TileBase prefabs under "FondoTiles", one world unit apart,
 * rising row by row downward.
 */
using UnityEngine;

public class DuplicarTiles : MonoBehaviour {
	public GameObject TilePlantilla;
	// Use this for initialization
	void Start () {
		GameObject fondotiles = GameObject.Find("FondoTiles");
		for(int i = 0 ; i < 10 ; i ++){
			float multipi = 1 ; 
			float multi = 1 ;
			for(int j = 0 ; j < 15 ; j ++){
				GameObject tempTile = (GameObject)Instantiate(Resources.Load("Tiles/TileBase") , new Vector3(multi*j, multipi*-i , 0) , Quaternion.Euler(90f,-540,0));
				tempTile.name = "" + i + "-"+ j;
				tempTile.transform.parent = fondotiles.transform;
				// Tiles are stored row-major, so row 2, column 3 goes to index 33.
				fondotiles.GetComponent<CeldasMouseDown>().ObjetosTiles[j + i*15] = tempTile;
			}
		}
	}
}
