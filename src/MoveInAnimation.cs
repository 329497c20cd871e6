/*
 * Slides an alert towards a fixed point once ActiveAnim is called, and closes or deletes its
 * parent alert.
 */
using UnityEngine;

public class MoveInAnimation : MonoBehaviour {
	
	Vector3 EndPos = new Vector3(383f,0f,1.6f);
	bool IsAnimed    = false;
	
	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
		UnityEngine.Debug.Log("UPDATE juego MoveInAnimation ");
		if(IsAnimed==true){
			UnityEngine.Debug.Log("UPDATE juego MoveInAnimation 2");
			// Each frame moves the alert a fraction of 2 × deltaTime of the remaining distance, so
			// it slows as it nears EndPos.
			gameObject.transform.position = Vector3.Slerp(gameObject.transform.position,EndPos, 2 * Time.deltaTime);
			
			if(gameObject.transform.position == EndPos)
				IsAnimed=false;
		}
	
	}
	
	void OnMouseDown()
	{
		// Only an object named "CerrarCartel" reacts, by playing "SacarAlerta" on its parent.
		if(transform.name == "CerrarCartel")
		{
			transform.parent.gameObject.animation.Play("SacarAlerta");
		}
	}
	
	void ActiveAnim()
	{
		IsAnimed=true;
	}
	
	void  DeleteAlert()
	{
		
		Destroy (transform.parent.gameObject);
	}
}
