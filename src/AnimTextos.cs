/*
 * While ActiveAnimation is set, Update plays the object's animation. Most objects wait until a
 * per-frame counter reaches Cuenta, then play once and clear the flag, while objects named
 * Texto_Level and Texto_Coins play on every frame.
 */
using UnityEngine;

public class AnimTextos : MonoBehaviour {
	public bool ActiveAnimation;
	float Value;
	public float Cuenta = 50.0f;

	// Use this for initialization
	void Start () {
		Value = 0;
	}

	void Update ()
	{
        if(ActiveAnimation)
        {
            Debug.Log("UPDATE ANIMO TEXTOS 2");
            if(gameObject.transform.name != "Texto_Level" && gameObject.transform.name != "Texto_Coins"){
                // The counter counts frames, not time, so with Cuenta at 50 the animation starts
                // after 500 frames.
                Value += 0.1f;
                if(Value >= Cuenta)
                {
                    gameObject.animation.Play();
                    Value = 0;
                    ActiveAnimation = false;
                }
            }else{
                Debug.Log("UPDATE ANIMO TEXTOS 4");
                gameObject.animation.Play();
            }
            
        }
	}

	void HacerSonido()
	{
		SoundsManager.PlayEffect("GolpeTextos");
	}
}
