/*
 * Scrolls this object vertically by how far the first touch moved since the last frame, while the
 * pointer is held over a collider tagged ScrollBag. Scrolling needs NumeroInvitaciones above
 * MinimosObjetos, and the position is clamped between a fixed floor and a ceiling that grows with
 * that count. StartDrag is set once the finger moves more than one pixel in a frame and is reset
 * on release.
 */
using UnityEngine;

public class DragMochila : MonoBehaviour {

    private Ray ray;
    private RaycastHit hit;
    public static int NumeroInvitaciones =0;
    public static bool StartDrag;

    private float YAnterior=0;
    private float YActual=0;
    private float Diferencia=0;
    private int MinimosObjetos=3;
    void Update () {

        ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out hit, Mathf.Infinity))
        {
            if(Input.touchCount>0) {
                if(Input.GetMouseButtonUp(0)) {
                    StartDrag=false;
                }

                YAnterior =YActual;
                YActual = Input.GetTouch(0).position.y;
                // YActual starts at 0, so the first sample only primes YAnterior and no movement
                // is applied.
                if(YAnterior != 0) {
                    if(Input.GetTouch(0).phase != TouchPhase.Began) {
                        if(NumeroInvitaciones > MinimosObjetos) {
                            Diferencia = YActual-YAnterior;
                            if(Input.GetMouseButton(0)) {

                                if(Mathf.Abs(Diferencia) >1) {
                                    StartDrag =true;
                                }
                                if(hit.transform.tag == "ScrollBag") {
                                    // Pixels are scaled by frame time: a 30 pixel move in a 0.02
                                    // second frame moves the object 0.6 units.
                                    transform.position = new Vector3(transform.position.x,transform.position.y+(Diferencia*Time.deltaTime),transform.position.z);
                                    if(transform.position.y<2.4f) {
                                        transform.position = new Vector3(transform.position.x,2.4f,transform.position.z);
                                    }
                                    // Ceiling is NumeroInvitaciones * 1.5 - 3; with 6 items it is
                                    // 6, with 4 items it is 3.
                                    if(transform.position.y>(NumeroInvitaciones*1.5f)-MinimosObjetos) {
                                        transform.position = new Vector3(transform.position.x,(NumeroInvitaciones*1.5f)-MinimosObjetos,transform.position.z);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
