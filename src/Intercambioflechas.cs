/*
 * While the mouse button or a touch is held, raycasts from the pointer and calls
 * IntercambioManager.Mueve with "Up" or "Down" when it hits FlechaU or FlechaD, once per frame
 * held.
 */
using UnityEngine;

public class Intercambioflechas : MonoBehaviour {

    void Start () {
     
    }

    void Update(){
        // Logs on every frame, whether or not there is input.
        Debug.Log("UPDATE juego Intercambioflechas ");
        if(Input.GetMouseButton(0))
        {
            RaycastHit hit;
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

            // Colliders beyond 100 units are ignored.
            if (Physics.Raycast(ray, out hit, 100.0f))
            {
                if(hit.collider.gameObject.name == "FlechaU") 
                {
                    IntercambioManager.Mueve("Up");
                }
                else if(hit.collider.gameObject.name == "FlechaD") 
                {
                    IntercambioManager.Mueve("Down");
                }
            }
        }
    }
}
