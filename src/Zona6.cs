using UnityEngine;
public partial class Zona6 : MonoBehaviour {
    /// <summary>
    /// These fields are static, so all instances share one zone, and setting another zone
    /// overwrites them.
    /// </summary>
    public static int ZonaId;//identificador de la zona 1-lava, 2-metal, 3-nube, 4-acuatico
	
    public static int NumeroTiles;//el nuemro de tiles que va a tener el mapa en esa zona
    public static int DesfaseMapa;//es el desfase que aplica sobre la vinculacion la carga de texturas
    /// <summary>
    /// With NumeroTiles at 20, the array needs at least 21 slots, since index 0 stays unused.
    /// </summary>
    public static Texture2D[] Textures;//el listado de texturas con la posicion util para la carga-->tiene que empezar desde 1 y terminar en NumeroTiles
    public static AssetBundle Bundle; //el bundle de la zona, que s eutilizava para gestionar las texturas, pero ahora queda obsoleto
}
