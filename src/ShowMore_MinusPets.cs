/*
 * Scrolls the "menutext" pets list up or down while the mouse button is held over the
 * "FlechaUp(Clone)" or "FlechaDown(Clone)" arrow. Each frame it raycasts from the mouse position
 * and moves the list by Speed × deltaTime. Speed grows the longer the button is held and returns
 * to 1 on release. The list's y is kept between 0 and a limit set by the number of pets.
 */
using UnityEngine;

public class ShowMore_MinusPets : MonoBehaviour 
{
    public ShowMore_MinusPets()
    {

    }

    void Start()
	{
		ObjetoMisPets = GameObject.Find("menutext");
		NumPets= UsersManager.Player.getnumberTotalPets();
		// The upper limit rises 1.5 units for each pet beyond ten. With 14 pets it is (14 − 10) ×
		// 1.5 = 6.
		CalcAltura = (NumPets-10)*1.5f;		
		MiCamera = GameObject.Find("Main Camera");
		Historia = GameObject.Find("Historia1");		
	}
	
	private GameObject ObjetoMisPets;
	private int NumPets;
	private float CalcAltura;
	private GameObject MiCamera;
	private float Speed = 1;
	private GameObject Historia;
	private int MiPet;

	void Update () 
	{			
		if(Input.GetMouseButton(0))
		{
			UnityEngine.Debug.Log("UPDATE ShowMore_MinusPets 2");
			Ray Ri = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit Di;
			
			if (Physics.Raycast (Ri, out Di, Mathf.Infinity)) 
			{			
				if(Di.transform.name == "FlechaDown(Clone)")
				{
					Vector3 TempPos = ObjetoMisPets.transform.position;
					TempPos.y-=Speed * Time.deltaTime;
					ObjetoMisPets.transform.position = TempPos;
					// Speed rises by 1 each second the arrow is held.
					Speed+=1 * Time.deltaTime;
					
					if(ObjetoMisPets.transform.position.y<0)
						{ Vector3 TempInt =  ObjetoMisPets.transform.position;
						 TempInt.y= 0;
						 ObjetoMisPets.transform.position = TempInt;}
				}
				else if(Di.transform.name == "FlechaUp(Clone)")
				{
					Vector3 TempPos = ObjetoMisPets.transform.position;
					TempPos.y+=Speed * Time.deltaTime;
					ObjetoMisPets.transform.position = TempPos;
					Speed+=1 * Time.deltaTime;
					
					if(ObjetoMisPets.transform.position.y>CalcAltura)
						{ Vector3 TempInt =  ObjetoMisPets.transform.position;
						 TempInt.y= CalcAltura;
						 ObjetoMisPets.transform.position = TempInt;}
				}										
			}
		}
		else if(Input.GetMouseButtonUp(0))
		{			
			Speed = 1;
		}
	}

	void OnMouseDown()
	{
	}
	
	
	/// <summary>
	/// Clears the pet cards, moves on to the next story step, and sends OnMouseDown to that step
	/// before recording the chosen pet.
	/// </summary>
	private void DatosHistoria()
	{
		(Historia.GetComponent("HistoriaManager") as HistoriaManager).BorrarCartasPets();
		(Historia.GetComponent("HistoriaManager") as HistoriaManager).HistoriaNum+=1;
		(Historia.GetComponent("HistoriaManager") as HistoriaManager).SendMessage("OnMouseDown",SendMessageOptions.DontRequireReceiver);
		(Historia.GetComponent("HistoriaManager") as HistoriaManager).PetElegido = MiPet;
	}

}
