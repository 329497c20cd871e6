/*
 * Cycles a sprite's texture through the idle or walking frames, chosen by the static
 * EstadoPersonaje that every instance shares.
 */
using UnityEngine;

public class Sprites : MonoBehaviour
{
	int NumTextura;
	float ContadorSprites;
	public static string EstadoPersonaje="IDLE";
	/// <summary>
	/// FinContadorSprites is static, so one change sets the frame rate for every sprite.
	/// </summary>
	public static float FinContadorSprites=0.2f;
	public Texture2D [] SpritesCaminar = new Texture2D[8];
	public Texture2D [] SpritesIdle = new Texture2D[8]; 
	
	// Update is called once per frame
	void  Update (){
		
		
		if(EstadoPersonaje=="IDLE")
			AnimarSprites(SpritesIdle);	
		else if(EstadoPersonaje=="CAMINANDO")
			AnimarSprites(SpritesCaminar);		
	}
	
	void AnimarSprites(Texture2D[] ArraySprites)
	{
		
		ContadorSprites+=1*	Time.deltaTime;	
		
		if(ContadorSprites>FinContadorSprites)
		{
			NumTextura++;
			
			// The frame index wraps past the last entry. With eight frames, 7 goes back to 0.
			if(NumTextura>ArraySprites.Length-1)
				NumTextura=0;
			
			gameObject.renderer.material.mainTexture =ArraySprites[NumTextura];
			
			ContadorSprites=0;
		}
	}
}
