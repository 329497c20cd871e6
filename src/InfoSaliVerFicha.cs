/*
 * On click, moves the object named Main Camera to x 140.8524 and y 0, keeping its z.
 */
using UnityEngine;

public class InfoSaliVerFicha : MonoBehaviour {

    void OnMouseDown() {
        GameObject Camera = GameObject.Find ("Main Camera");
        Vector3 posicionActual = Camera.transform.position;
        posicionActual.y = 0;
        posicionActual.x = 140.8524f;
        Camera.transform.position = posicionActual;
    }
}
