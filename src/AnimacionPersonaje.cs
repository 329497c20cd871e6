using UnityEngine;

public class AnimacionPersonaje : MonoBehaviour
{

    /// <summary>
    /// Lleva la animacion cargada a su primer cuadro.
    /// </summary>
    void CargarAnimacion()
    {
        // rebobina la animacion actual
        gameObject.animation.Rewind();
    }
	
	/// <summary>
	/// No caller here; presumably invoked as an animation event when the attack ends.
	/// </summary>
	void DesactivarModoAtaque() {
		
		// Clears the flag on the root object's CharacterTexture, so this must sit under that
		// character's hierarchy.
		transform.root.gameObject.GetComponent< CharacterTexture>().ModoAtacando = false ;
    	Alert.showAlertCombatesPartido();

	}
}
