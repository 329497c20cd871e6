/*
 * Shows a tutorial arrow next to a falling capture ball and hands clicks on the ball to
 * CaptureManager. The arrow logic runs only while JuegoManager.TutorialCaptura is true. The arrow
 * is named after the ball plus "Flecha", and every later lookup and removal finds it by that name.
 */
using UnityEngine;

public class CapturaBolas : MonoBehaviour
{
	public CapturaBolas()
	{
	
	}

    #region Public variables

    #endregion

    #region Private variables

    private Transform myTransform;
    private GameObject MyGameObject;
    private float CurrentY;

    #endregion

    #region Private methods

    private void Awake()
    {
        myTransform = this.gameObject.transform;
    }

    private void Update()
    {
        if (JuegoManager.TutorialCaptura)
        {
            CurrentY = myTransform.position.y;
            // The arrow appears once, while the ball is between y -1.9 and -4. ScarFlecha then
            // blocks another spawn, and below -4 the arrow is removed.
            if (CurrentY < -1.9f && CurrentY > -4f && ScarFlecha)
            {
                InstantFlecha();
                ScarFlecha = false;
            }
            else if (CurrentY < -4f && GameObject.Find(this.gameObject.name + "Flecha") != null)
            {
                Destroy(GameObject.Find(this.gameObject.name + "Flecha").gameObject);
            }
        }
    }

    void OnMouseDown()
    {
        // Clicking removes the ball's arrow if there is one, then reports the click.
        if (JuegoManager.TutorialCaptura && GameObject.Find(this.gameObject.name + "Flecha") != null)
        {
            Destroy(GameObject.Find(this.gameObject.name + "Flecha").gameObject);  
        }        
        CaptureManager.checkClick(this.transform);
    }

    private void InstantFlecha()
    {
        // The arrow is placed at the ball's position with z reduced by 0.2, rotated 180 degrees
        // about y and 90 about z.
        GameObject go = (GameObject)Instantiate(Resources.Load("Alertas/Flecha"), new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 0.2f), Quaternion.Euler(0, 180, 90));
        go.name = this.gameObject.name + "Flecha";   
    }

    private bool ScarFlecha = true;

    #endregion
	
}
