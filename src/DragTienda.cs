/*
 * Scrolls a shop list vertically by the first touch's per-frame Y movement while the pointer is
 * held over a collider tagged ScrollTienda. Each new press refreshes NumeroInvitaciones from
 * TiendaManager.NumeroObjetos, and scrolling only happens when that count is above MinimosObjetos.
 * The position is clamped between a fixed floor and a ceiling that grows with the count. StartDrag
 * is set once the finger moves more than one pixel in a frame and reset on release.
 */
using UnityEngine;

public class DragTienda : MonoBehaviour {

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
            // Determinamos lo que hemos tocado en un pulso
            if(Input.touchCount>0) {
                if(Input.GetMouseButtonDown(0)) {
                    // Refreshed on press so the scroll limits follow the current number of shop
                    // items.
                    NumeroInvitaciones = TiendaManager.NumeroObjetos;
                }
                else if(Input.GetMouseButtonUp(0)) {
                    StartDrag =false;
                }
                YAnterior =YActual;
                YActual = Input.GetTouch(0).position.y;
                // The first sample after start only primes YAnterior, and a touch in its Began
                // phase is skipped so a new press does not jump by the distance from the last one.
                if(YAnterior != 0) {
                    if(Input.GetTouch(0).phase != TouchPhase.Began) {
                        if(NumeroInvitaciones > MinimosObjetos) {
                            Diferencia = YActual-YAnterior;
                            if(Input.GetMouseButton(0)) {
                                
                                if(Mathf.Abs(Diferencia) >1) {
                                    StartDrag =true;
                                }
                                if(hit.transform.tag == "ScrollTienda") {
                                    transform.position = new Vector3(transform.position.x,transform.position.y+Diferencia*Time.deltaTime,transform.position.z);
                                    // Lower bound keeps the list from scrolling below its starting
                                    // position.
                                    if(transform.position.y<1.454804f) {
                                        transform.position = new Vector3(transform.position.x,1.454804f,transform.position.z);
                                    }
                                    // With 5 items the ceiling is 5 * 1.5 - 3 = 4.5; with 4 items
                                    // it is 3.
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
