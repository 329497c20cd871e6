/*
 * Plays a beep on each click; clicking BtnExit destroys the AlertaAfinidad object when one exists.
 */
using UnityEngine;
	
	public class BotonAfinidad : MonoBehaviour {

	 void OnMouseDown()
	{
				SoundsManager.PlayEffect("beepz");
		switch(transform.name )
		{
		case "BtnExit":
			if(GameObject.Find("AlertaAfinidad")!=null)
			{
				GameObject.Destroy(GameObject.Find("AlertaAfinidad"));
			}
		break;
	}
		
	}

}
