/*
 * Handles clicks on the daily gift panel, choosing the action by the clicked object's name. Both
 * buttons act only once RegaloDiarioShow.Estado is "Ganado"; before that a click only logs. Cancel
 * plays the parent's exit animation. Use also records the current screen, grants the prize
 * described by Button.TypeObjInUse and Button.ObjInUse, saves player prefs and reports an
 * analytics event.
 */
using UnityEngine;
using System.Collections.Generic;

public class BotonesRegaloDiario : MonoBehaviour {
	
	
	void OnMouseDown(){
		
		SoundsManager.PlayEffect("beepz");
		Debug.Log("BotonesMenu"+transform.name);
		
		switch (transform.name)
		{
		case "BtnCancelar":
			
			if(RegaloDiarioShow.Estado=="Ganado"){
				gameObject.transform.parent.animation.Play("ExitNewAttack2");
			}else{
				Debug.Log("HEMOS PULSADO ANTES DE QUE ACABE DE SORTEARSE EL REGALO");
			}
			break;
					
		case "BtnUsar":
			
			if(RegaloDiarioShow.Estado=="Ganado"){
				
				gameObject.transform.parent.animation.Play("ExitNewAttack2");
				
				LastPantallaManager.GuardaUltimaPantalla(Configuration.IntMenu,Configuration.Menu_Position);
				
				// The prize kind picks which message goes to BattleManagerObject, with ObjInUse as
				// its argument. A kind matching none of the four grants nothing, but is still
				// saved and reported.
				if(Button.TypeObjInUse=="Item"){
					GameObject.Find("BattleManagerObject").SendMessage("addItem",Button.ObjInUse);
				}else if(Button.TypeObjInUse=="Pet"){
					GameObject.Find("BattleManagerObject").SendMessage("addPet",Button.ObjInUse);
				}else if(Button.TypeObjInUse=="Diamantes"){
					GameObject.Find("BattleManagerObject").SendMessage("AddDiamonds",Button.ObjInUse);
					StatisticsManager.RegistrarRegaloDiamantes("RegaloDiario",Button.ObjInUse);
				}else if(Button.TypeObjInUse=="TeraCoins"){
					GameObject.Find("BattleManagerObject").SendMessage("AddTeraCoins",Button.ObjInUse);
				}

				
				UsersManager.guardaPlayerGamePref();
				transform.parent.gameObject.animation.Play("ExitNewAttack2");
				
				Dictionary<string, string> ev = new Dictionary<string, string>();
				ev.Add("Que", Button.TypeObjInUse.ToString());
				ev.Add("Cual", Button.ObjInUse.ToString());
				ev.Add("QueCompuesto", Button.TypeObjInUse.ToString()+""+Button.ObjInUse.ToString());
				ev.Add("Dia", RegaloDiarioManager.LastNumeroDiaRegalo.ToString());
				StatisticsManager.EnviarEvento("RegaloDiario",ev);
				
			}else{
				Debug.Log("HEMOS PULSADO ANTES DE QUE ACABE DE SORTEARSE EL REGALO");
			}
			
			break;
		

		}
	}
	
}
