/*
 * Start lifts the object to y = 6; while Recolocar is set, Update lowers it by Speed units per
 * second until it reaches PosY, then snaps it there and clears the flag.
 */
using UnityEngine;

public class AnimBtnTienda : MonoBehaviour
{
    public float PosY;
    public bool Recolocar;
    float Speed = 15.0f;
    // Use this for initialization
    void Start ()
    {
        gameObject.transform.position = new Vector3(gameObject.transform.position.x,6,gameObject.transform.position.z);
    }

    void Update()
    {
        Debug.Log("UPDATEAnimBtnTienda");
        if(Recolocar){
            // Going from 6 down to a PosY of 0 takes 6 / 15 = 0.4 s, and a PosY at or above the
            // current y snaps at once.
            if(PosY < gameObject.transform.position.y){
                Vector3 mivector = gameObject.transform.position;
                mivector.y -= Speed*Time.deltaTime;
                gameObject.transform.position = mivector;
            }else{
                Vector3 mivector = gameObject.transform.position;
                mivector.y = PosY;
                gameObject.transform.position = mivector;
                Recolocar = false;
            }
        }
    }
}
