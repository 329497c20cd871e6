using UnityEngine;
using Assets.Scripts.Models;

public partial class Zona33 : MonoBehaviour 
{
    public static int ZonaId = 33;
    public static int NumeroTiles = 88;
    public static int DesfaseMapa = 900;
    /// <summary>
    /// Array length must stay equal to NumeroTiles; both are 88.
    /// </summary>
    public static Texture2D[] Textures = new Texture2D[88];
    

}
