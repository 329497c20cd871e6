using UnityEngine;

public partial class Zona20 : MonoBehaviour
{
    /// <summary>
    /// Static fields are shared by every instance and never serialized by Unity.
    /// </summary>
    public static int ZonaId, NumeroTiles, DesfaseMapa;
    public static Texture2D[] Textures;
    public static AssetBundle Bundle;

}
