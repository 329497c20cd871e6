using UnityEngine;

public class BotonMOneda : MonoBehaviour {

	string[] cortoColl = new string[5];

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown(){
		
		// The coin's name holds the amount before "#", e.g. "50#3" adds 50; a name with no number
		// there makes int.Parse throw.
		cortoColl = transform.name.Split("#"[0]);
		UsersManager.Player.dinero += int.Parse(cortoColl[0]);
		// Removed after paying so the coin cannot be collected twice.
		Destroy (gameObject);
	}
}
