using UnityEngine;
using Rubik;



public partial class Zona19:MonoBehaviour {
/// <summary>
/// Static fields, so every Zona19 instance shares one set of values.
/// </summary>
public static int ZonaId;
public static int NumeroTiles;
public static int DesfaseMapa;
public static  Texture2D[] Textures;
}
