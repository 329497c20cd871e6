/*
 * Delays a library slot's reveal: PasarParametros stores the slot number and arms the component,
 * and Update sets the alpha of the slot and of its NamePet child to 1 once a static counter shared
 * by every instance reaches that number. Only Pos12 advances the counter, at 5 per second.
 */
using UnityEngine;

public class PintarPets : MonoBehaviour
{
	public bool ActivePintando;
	private static float Contador = 1;
	public int NumPosPet;
	
	// Update is called once per frame
	void Update () 
	{
	
			Debug.Log("UPDATE PintarPets ");
		
	
		if(ActivePintando==true)
		{
			Debug.Log("UPDATE PintarPets 2");
			
			if(this.gameObject.transform.name == "Pos12")
			{
    			Contador+=(5) * (Time.deltaTime);
			}
			if(Contador >= NumPosPet)
			{
				Debug.Log("Objeto que lleva " + NumPosPet);
				Debug.Log("Contador         " + Contador);
    			Color c = gameObject.renderer.material.color;
    			
    			c.a = 1f;
    			gameObject.renderer.material.color = c;

    			
    			Color NombrePet = ( this.gameObject.transform.FindChild("NamePet")).renderer.material.color;
    			
    			NombrePet.a = 1f;
    			( this.gameObject.transform.FindChild("NamePet")).renderer.material.color = NombrePet;
    			
				if(this.gameObject.transform.name == "Pos12")
				{
    				// The counter grows only while Pos12 itself is armed; from -2, slot 1 appears
    				// after 0.6 s and slot 12 after 2.8 s.
    				Contador = -2;
				}
    			ActivePintando=false;
			}
		}
	}
	
	public void PasarParametros(int NumPos)
	{
		NumPosPet = NumPos;
		ActivePintando=true;
	}
}
