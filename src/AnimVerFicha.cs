/*
 * Plays the animation every frame on the equip screen, and on the library info screen only while
 * the material colour isn't black; on any other screen it stops the animation.
 */
using UnityEngine;

public class AnimVerFicha : MonoBehaviour 
{
	void Update ()
	{
        Debug.Log("UPDATE AnimVerFicha");
        if(JuegoManager.Pantalla == Configuration.IntEquip || JuegoManager.Pantalla == Configuration.IntInfoBiblioteca && gameObject.renderer.material.color != Color.black)
		{
            Debug.Log("UPDATE AnimVerFicha 2");
            gameObject.animation.Play();
		}
        else
        {
			gameObject.animation.Stop();
        }
    }
}
