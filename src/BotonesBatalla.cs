/*
 * Routes a click on a battle button or box to a BattleManager action chosen by the string in
 * nextfunc. Actions that need an index read it from nextparameter, and the two-versus-two enemy
 * choice also passes nextparameter2. The capture action first sets the capture tutorial flag from
 * PlayerPrefs, then starts the capture.
 */
using UnityEngine;


public class BotonesBatalla : MonoBehaviour
{
	public string nextfunc = "SINNADA"; // realiza una funcion al pulsar el boton o caja
	public string nextparameter = "SINNADA"; // se puede asignar un parametro a la funcion
	public string nextparameter2 = "SINNADA"; // alternativamente un segundo parametro
	
	public BotonesBatalla()
	{
	
	}

	// Use this for initialization
	void Start () 
	{
		// Start overwrites any value set in the Inspector, so whatever configures the button must
		// assign these fields after Start has run.
		nextfunc = "SINNADA";
		nextparameter = "SINNADA";
		nextparameter2 = "SINNADA";
	}
	
	void OnMouseDown()
	{
		// Once nextparameter is set, only the three indexed actions are checked. For example,
		// nextfunc "luchar" with a parameter does nothing.
		if(nextfunc != "SINNADA")
		{
			if(nextparameter != "SINNADA")
			{
				if(nextfunc == "attacker")
				{		
					// int.Parse throws if the parameter is not numeric.
					BattleManager.attacker(int.Parse(nextparameter));			
						if(GameObject.Find("ChangePetNuevo(Clone)") != null)
						{
							Destroy(GameObject.Find("ChangePetNuevo(Clone)"));					
						}		
				}
				else if(nextfunc == "SelectPet2vs2")
				{
					
					BattleManager.SelectPet2vs2(int.Parse(nextparameter));		
				}
				else if(nextfunc == "SelectEnemy2vs2")
				{
					BattleManager.SelectEnemy2vs2(int.Parse(nextparameter),nextparameter2);	
				}    
			}
			else if(nextfunc == "luchar")
			{
				BattleManager.luchar(-1);
			}
			else if(nextfunc == "pets_team")
			{
				BattleManager.pets_team(true);
			}
			else if(nextfunc == "click_objects")
			{
				Debug.Log("clixk objects");
				BattleManager.click_objects();
			}
			else if(nextfunc == "capturar")
			{
				Debug.Log("Capturar Pet");
				// This runs before BattleManager.capturar so that JuegoManager.TutorialCaptura is
				// already set when the capture screen reads it.
				CaptureTuto();			
				BattleManager.capturar();
			}
			else if(nextfunc == "huir")
			{
				BattleManager.huir();
			}			
		}
	}

    private void CaptureTuto()
    {
        // The tutorial flag is true only on the first capture: that call stores the key, so every
        // later call finds it and sets the flag to false.
        if (PlayerPrefs.HasKey("FlechasCapturar"))
            JuegoManager.TutorialCaptura = false;
        else
        {
            JuegoManager.TutorialCaptura = true;               
            UnityEngine.PlayerPrefs.SetInt("FlechasCapturar", 1);
            
        }
      
    }
}
