/*
 * Drives the end-of-battle alert panels one at a time, branching on the GameObject's name. A panel
 * waits until its delay counter expires and APanels equals Button.ActPanels + 1. It then plays its
 * entry animation, evolves the enemy pet, hands off experience data, or starts filling the
 * experience bar. The fill grows RectExpLlena and either triggers a level-up at full scale or
 * stops at MiExp. In both cases it calls Button.PasarAlertExp to move the sequence on.
 * ActiveAnimation is then cleared so that the panel never fires again.
 */
using UnityEngine;

public class MiPanel : MonoBehaviour
{
 	public int APanels;
	public static int Npanels;
	public bool SumaExperiencia = false;
	private bool ActiveSound;
	private float Contador=0;
	private int FinContador=2;
	public int TipeUser;
	public int MyLevel;
	private GameObject ParticlesLevel;
    public GameObject Dineros;
	public float MiExp;
	public Vector3 SubExp;
    public float ExpAnt = 0;
	public static float TwoLevelPet=0;
	public bool ActiveAnimation=true;
	public bool CrearVariables = false;
	public float PosicionZ;
	public pet MiPet;
	public int ExpLevel;
	public int ExpSiguienteLevel;
	public int currentExperience;
	public int experience;
	public int lastexperience;
	public int Nivel;
	public GameObject ObjetoExp;
	
	
    void Update ()
	{
		if(ActiveAnimation==true){
			
			// Contador grows per frame, not per second. With FinContador 2, the panel fires on the
			// twentieth frame.
			Contador+=0.1f;
			
			if(Contador>=FinContador && APanels == Button.ActPanels+1)
    		{
				if(gameObject.transform.name=="Alert"){		
					AnimarPanel();
				}
				else if(gameObject.transform.name=="AlertNewLevel")
					AnimarPanelNewLevel();	
				else if(gameObject.transform.name=="LastAlert")
					AnimarLastPanel();
				else if(gameObject.transform.name=="AlertExp")
					SumaExperiencia=true;
				else if(gameObject.transform.name=="AlertNivel")
					AnimarLevelPanel();
				else if(gameObject.transform.name=="AlertMoney")
					AnimarMoneyPanel();
				else if(gameObject.transform.name=="Evoluciona2")
				{	
					// Advances the pet in BattleManager.Player2 to its next evolution, then plays
					// the "OldPet" clip once on the enemy image.
					BattleManager.Player2.getCurrentPet().setNextEvo();
					
					GameObject.Find("viewbattlescene.enemyimagen").animation.Play("OldPet");
					GameObject.Find("viewbattlescene.enemyimagen").animation.wrapMode = WrapMode.Once;
					SoundsManager.PlayEffect("Fxmp3/Evolucionar");
					ActiveAnimation=false;
				}
				else if(gameObject.transform.name=="AlertZone")
				{					
					UnityEngine.Debug.Log("AlertZone ------------------------- AlertZone");
					AnimarPanel();				
					SoundsManager.PlayEffect("Fxmp3/TerapetsSongNextZoneNew");
				}
				else if(gameObject.transform.name=="ExpFalsa")
				{
					SoundsManager.PlayEffect("Fxmp3/TerapetsSongExperienciaNew");	
					TraspasoExp();
				}
			}
		}
		
		// This branch is enabled either by an "AlertExp" panel or by AnimarExpPanel. It keeps
		// running every frame until one of the two exits below clears it.
		if(SumaExperiencia==true)
		{
			GameObject ObjectExp = gameObject.transform.Find("RectExpLlena").gameObject;
			float ScaleAux = ObjectExp.transform.localScale.x;
			
			if(ScaleAux <= 1)
			{	
					
				UnityEngine.Vector3 TempScale = ObjectExp.transform.localScale;			
				// The bar grows 0.2 per second. Going from 0 to 1 takes five seconds, and going
				// from 0.2 to a MiExp of 0.6 takes two.
				TempScale.x+=0.2f*Time.deltaTime;			
				ObjectExp.transform.localScale=TempScale;
				
				// The full-bar test comes first, so a MiExp of 1 or more always takes the level-up
				// path.
				if(ObjectExp.transform.localScale.x>=1)
				{

					(gameObject.GetComponent("Button") as Button).PasarAlertExp();
					// Particles spawn at x 108.222 under a "NewExpEnemy" parent and at x 103.5948
					// otherwise, keeping the panel's z.
					ParticlesLevel =Resources.Load("particulas/NextLevel") as GameObject;
					
					if(gameObject.transform.parent.gameObject.name=="NewExpEnemy")
						UnityEngine.Object.Instantiate(ParticlesLevel, new Vector3(108.222f, 4f,gameObject.transform.position.z), Quaternion.Euler(0, 0, 0));					
					else					
						UnityEngine.Object.Instantiate(ParticlesLevel, new Vector3(103.5948f, 4f,gameObject.transform.position.z), Quaternion.Euler(0, 0, 0));
			
					UnityEngine.Vector3 TempScaleAux = ObjectExp.transform.localScale;			
					// The bar is reset to empty after a level-up.
					TempScaleAux.x=0;	
					gameObject.transform.Find("RectExpLlena").transform.localScale=TempScaleAux;			
					GameObject.Find("Efectos").audio.Stop();SoundsManager.PlayEffect("Fxmp3/nextleveltera");
                    SumaExperiencia = false;
					ActiveAnimation=false;
                    
					
				}
				else if(ObjectExp.transform.localScale.x>=  MiExp  )
				{
					(gameObject.GetComponent("Button") as Button).PasarAlertExp();
					UnityEngine.Vector3 TempScaleAux = ObjectExp.transform.localScale;	
					// The bar is snapped to exactly MiExp, so the overshoot from the last frame is
					// not shown.
					TempScaleAux.x=MiExp;
					ObjectExp.transform.localScale=TempScaleAux;	
					GameObject.Find("Efectos").audio.Stop();
                    SumaExperiencia = false;
					ActiveAnimation=false;
				}
			}
		}
		
	}
	


	private void SonidosMonedas()
	{
		SoundsManager.PlayEffect("Fxmp3/Monedas");
	}

	private void AnimarPanel()
	{	
		
		gameObject.animation.Play("EnterNewAttack");	
		
		ActiveAnimation=false;
	}
	
	private void AnimarPanelNewLevel()
	{
		UnityEngine.Debug.Log("AnimarPanelNewLevel");
		gameObject.transform.animation.Play ("EntrarNewLevelPet2");		
		ActiveAnimation=false;
	}
	
	private void AnimarLastPanel()
	{
		gameObject.animation.Play("EnterNewLastAlert");
		ActiveAnimation=false;
	}
	
	private void AnimarExpPanel()
	{
		SumaExperiencia=true;
	}
	
	private void AnimarLevelPanel()
	{	
		UnityEngine.Debug.Log("MyLevel "+MyLevel);
		// A TipeUser of 1 selects the "enterNEwLevelPet2" clip, and any other value selects
		// "EnterNewLevel".
		BattleManager.PintarNivel(TipeUser,MyLevel);
		if(TipeUser==1)
			gameObject.animation.Play("enterNEwLevelPet2");
		else
			gameObject.animation.Play("EnterNewLevel");
		ActiveAnimation=false;
	}
	
	private  void AnimarMoneyPanel()
	{
		gameObject.animation.Play("EnterNewCoins");		
		ActiveAnimation=false;
	}
	
	private void ExitPanelLevel()
	{
		(gameObject.GetComponent("Button") as Button).PasarAlertExp();
	}
	
	private void ExitPanelMoney()
	{
		(gameObject.GetComponent("Button") as Button).PasarAlertExp();
		// Unlike ExitPanelLevel, this also destroys the panel's parent.
		Destroy (gameObject.transform.parent.gameObject);
	}
	
	private void EnterPanelExp()
	{
		(gameObject.GetComponent("Button") as Button).PasarAlertExp();		
		SumaExperiencia=false;
		ActiveAnimation=false;
	}
    private void SoltarMonedas()
    {
        Instantiate(Dineros);
    }	
	private void TraspasoExp()
	{		
		// All the public experience fields must be filled in before this runs. The parent is
		// destroyed right after they are passed on.
		Alert.AlertNewExpNueva(MiPet,PosicionZ,ExpLevel,ExpSiguienteLevel,currentExperience,experience,APanels,lastexperience,Nivel,ObjetoExp);
		Destroy(gameObject.transform.parent.gameObject);
		
		
	}
}
