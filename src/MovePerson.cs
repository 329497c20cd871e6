/*
 * Moves a character towards targetPosition at 3 units per second while Mueve is true, and updates
 * its directional texture each frame. On arrival it snaps to the target, reports the step to
 * AventuraManager and clears the move. The static Calcula flag is false while any character is
 * moving.
 */
using UnityEngine;


public class MovePerson : MonoBehaviour {
		
	
	public  string id;
	public  int dirx;
	public  int diry;
	public bool Mueve;
	public Vector3 targetPosition;
	
	Vector3 VTemp;
	Vector3 Per;
	float Velocidad = 3f;
	float MargenD = 0.1f;
	
	
	string Direct = string.Empty;	
	private   CharacterTexture MyCharacterTexture;
	/// <summary>
	/// Calcula is static, so every instance shares it.
	/// </summary>
	public static bool Calcula =true;
	
	void  Start ()
	{		
			
		MyCharacterTexture = GetComponent<CharacterTexture>();
		
	}	
	
		
	void Update () {
		
		if(Mueve)
		{
			Calcula = false;
				Per = Vector3.MoveTowards(transform.position, targetPosition, Velocidad * Time.deltaTime);
				transform.position  = Per;
				
				AnimacionSprite();
				if(transform.position == targetPosition)
				{
					Calcula= true;				
					Parado();
				}				
		}						
	}
	
	void AnimacionSprite()
	{
		GetComponent<CharacterTexture>().DirectionTexture(dirx,diry);
	}		

		
	
	void Parado()
	{	
		// This sets localPosition, while arrival was tested on world position.
		transform.localPosition = targetPosition;	
		// The direction is reported before dirx and diry are cleared.
		AventuraManager.PersonajePlayer.SetPosTiles(dirx,diry);
		Mueve=false;
		dirx=0;diry=0;
	}
}
