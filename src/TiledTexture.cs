/*
 * Scrolls the material's texture left over time.
 */
using UnityEngine;

public class TiledTexture : MonoBehaviour {
     public float scrollSpeed = 0.05f;

     void Update () {
     UnityEngine.Debug.Log("UPDATE TiledTexture");		
         // The offset follows total elapsed time. At 0.05, it moves one full texture width every
         // 20 seconds.
         float offset = Time.time * scrollSpeed;
         renderer.material.mainTextureOffset = new Vector2(-offset, 0);
     }
}
