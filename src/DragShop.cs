/*
 * Lets the player drag the shop's scroll strip sideways. OnMouseDown stores the offset between the
 * object and the pointer. It also passes the click on to a "ComprarTienda" collider under the
 * pointer. OnMouseDrag moves the strip only along x, within limits taken from
 * ShopManagerView.DragX and the item count.
 */
using UnityEngine;

public class DragShop : MonoBehaviour {
	
	private Ray ray;
	private RaycastHit hit;
	
	private Vector3 screenPoint;
    private Vector3 offset;
	
	private int MinimosObjetos=3;

    public static int NumeroInvitaciones = 0;
	
	void OnMouseDown()
    {
        screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
       
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, transform.position.y, transform.position.z));

        ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// Only colliders in layer mask 512 are tested, and the first hit gets OnMouseDown. A buy
		// button under the pointer therefore still reacts although this object took the click.
		if (Physics.Raycast (ray, out hit, Mathf.Infinity, 512)) {
			if(Input.touchCount > 0 || Input.GetMouseButtonDown(0)){	
				if(hit.transform.tag=="ComprarTienda"){
					hit.transform.gameObject.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
				}
			}
		}
    }

    void OnMouseDrag()
    {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, transform.position.y, transform.position.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        if (curPosition.x > ShopManagerView.DragX)
        {
            curPosition = new Vector3(transform.position.x, transform.position.y, transform.position.z);
        }

        // The left limit is DragX - (N - 3) * 4.5, where 4.5 is the card spacing. With DragX 0 and
        // 5 cards it is -9, and any move past either limit keeps the current position.
        if (curPosition.x <  (ShopManagerView.DragX-((NumeroInvitaciones-MinimosObjetos)*4.5f)))
        {
            curPosition = new Vector3(transform.position.x, transform.position.y, transform.position.z);
        }

		transform.position = curPosition;
    }
}
