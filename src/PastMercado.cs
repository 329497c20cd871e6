/*
 * Handles clicks in the market. A click on an item records the item and the action, then opens a
 * confirmation alert. A click on the accept button carries out that action. Pos, TempT and
 * TransName are static, so the item click must come before the accept click.
 */
using UnityEngine;

public class PastMercado : MonoBehaviour
{
    public PastMercado()
    {
    
    }

    /// <summary>
    /// This is the prefix length removed from an owned pet's object name to get its index.
    /// </summary>
    public static int prefijo = 3; 
	public static int Pos=0;  
	public static GameObject AlertaCV;
	public static Transform TempT;
	public static string TransName;
	public static bool NoVenderPet=false;
    void OnMouseDown()
    {
        // The parent's name must have at least three characters, or Substring throws.
        if (transform.parent.name.Substring(0, 3) == "Pet")
        {
            Pos = 0;
            TempT = transform;
            TransName = transform.parent.name;
            AlertaCompraVenta();
        }
        else if (transform.parent.name.Substring(0, 3) == "PeM")
        {
            Pos = 1;
            TempT = transform;            
            // While NoVenderPet is true, the sell alert is replaced by a refusal and Pos becomes
            // -1.
            if(NoVenderPet==false){
                AlertaCompraVenta();
            }
            else{
                Pos = -1;
                AlertaNoPuedesVender();
            }
        }
        else if (transform.parent.name.Substring(0, 3) == "Obj")
        {
            Pos = 2;
            TempT = transform;
            AlertaCompraVenta();
        }
		else if(transform.name =="BtnCancelarCurar"){
			// Plays the exit animation on the alert and does nothing else.
			transform.root.transform.FindChild("AlertRect").animation.Play("ExitNewAttack2");	
		}
		else if(transform.name =="HubBotFonCoint"){
			transform.root.transform.FindChild("AlertRect").animation.Play("ExitNewAttack2");				
			Aceptar();
		}
    }
	
	private void AlertaCompraVenta(){
		
		AlertaCV = (GameObject)Object.Instantiate (Resources.Load ("Alertas/AlertasComprarMercado"),new Vector3(-70f, 0f, 6f), Quaternion.Euler(0, 0, 0));
		AlertaCV.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");	
		if(Pos==0)
			AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroComprar", 25);				
		else if(Pos==1)			
			AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroVender", 25);				
		else if(Pos==2)			
			AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroVenderObjeto", 25);		
		
		AlertaCV.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");	
		AlertaCV.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
	}	
	
	private void AlertaNoPuedesVender(){
		Alert.showAlertEquiparBatalla(IdiomaManager.GetTextMulti("NoPuedesVenderPet", 25),-70f, 0f, 6f);
	}
	
	private void Aceptar()
	{
		if(Pos ==0)		
			ComprarPet();				
		else if(Pos ==1)		
			VenderPet();				
		else if(Pos ==2)		
			VenderObject();					
		else if(Pos ==-1)		
			NoPuedesVenderPet();					
	}
	private void ComprarPet(){
		// The parent name is split on '#'. In "Pet#3#0", index 1 picks ListadoPets[3] and index 2
		// picks the currency: 0 for Fichas, 1 for dinero.
		string[] pets = TransName.Split("#"[0]);
		
		// The check is strictly greater, so a balance equal to the price falls through to the
		// alert offering coins.
		if(int.Parse(pets[2])==0 && UsersManager.Player.Fichas > MercadoManager.ListadoPets[int.Parse(pets[1])].Precio){
			DestroyImmediate(TempT.parent.gameObject);
			MercadoManager.addPetM(int.Parse(pets[1]),int.Parse(pets[2]));
		}
		else if(int.Parse(pets[2])==1 && UsersManager.Player.dinero > MercadoManager.ListadoPets[int.Parse(pets[1])].Precio){
			DestroyImmediate(TempT.parent.gameObject);
			MercadoManager.addPetM(int.Parse(pets[1]),int.Parse(pets[2]));
		}
		else{
			Alert.showAlertObtenerTeraCoins();
			//Flurry for analytics
			System.Collections.Generic.Dictionary<string, string> dict = new System.Collections.Generic.Dictionary<string, string>();
			dict.Add("Donde","PetsMercado");
			FlurryAndroid.logEvent("ComDiamantes", dict, false);	
			HospitalManager.MostrandoAlertCurar = false;
		}		
	}
	
	private void VenderPet(){
		// For "PeM12", the first three characters are dropped, which leaves index 12.
		int TempInt = int.Parse(TempT.parent.name.Substring(prefijo,TempT.parent.name.Length-prefijo));
		DestroyImmediate(TempT.parent.gameObject);
		MercadoManager.addPetMio(TempInt);
	}
	
	private void VenderObject(){
		int TempId = int.Parse(TempT.parent.transform.Find("Id").GetComponent<TextMesh>().text);
		int TempLevel = int.Parse(TempT.parent.transform.Find("Level").GetComponent<TextMesh>().text);
		// Each sale lowers the shown level by one. The row is removed once the level reaches 0,
		// and the object is credited every time.
		if(TempLevel>0){
			TempLevel--;
			TempT.parent.transform.Find("Level").GetComponent<TextMesh>().text = ""+TempLevel;
		}
		if(TempLevel<=0)		
			DestroyImmediate(TempT.parent.gameObject);
		MercadoManager.addObjMio(TempId);
	}
	
	private void NoPuedesVenderPet(){
	}
}
