/*
 * Drives a paged pet library screen by mapping a run of pet ids onto child slots named Pos1, Pos2
 * and so on under FondoBiblio/MascotasLibreria. CargarDatos fills the slots for PaginaActual,
 * tinting owned pets white and the rest black, and sets every filled slot to alpha zero before
 * arming its PintarPets so the slots fade in one after another. The page-turn methods replay the
 * arrow animations when a flag says an arrow is hidden, move PaginaActual and reload, and
 * CargarDatos then decides which arrow to hide again. BorrarDatos blanks the slots of the current
 * page.
 */
using UnityEngine;

public class Biblioteca : MonoBehaviour
{
	// valores maximos que hay de los diferentes contenidos de las bibliotecas
	public int MinPagina = 1 ;
	public int MaxPaginas = 1;
	/// <summary>
	/// Page being shown; page p covers pet ids (p-1)*NumeroMascotasPagina+1 up to
	/// p*NumeroMascotasPagina, so with 12 per page, page 2 covers ids 13 to 24.
	/// </summary>
	public int PaginaActual = 1;
	private static string[] string_total = new string[2000];
	private static bool[] TienePet = new bool[2000];
	private string TieneTipo2;
    private string TieneEvolucion;    
	private int Espacios = 16;	
	private bool NoCargar = true;
	private float speed = 0.1f;
	public GUISkin guiSkinPositive;
	public GUISkin guiSkinNegative;
	public Texture2D PaginaDerecha;
	public Texture2D PaginaIzquierda;
	private bool ParaDeCargar;
	private int Cantidad;
	/// <summary>
	/// Running slot number during a fill: CargarDatos resets it to 0 and each loop pass adds one,
	/// so the k-th id of the page goes to slot Pos k.
	/// </summary>
	public int Contador = 1;
	private bool FinCuenta;
	private Vector2 touchDeltaPosition;
	private GameObject PosPet;
	private GameObject PetName;
	/// <summary>
	/// True after CargarDatos has hidden this arrow, so the next page turn knows to replay its
	/// visible animation.
	/// </summary>
	public bool BtnIzqBiblioNoVis;
	public bool BtnDerBiblioNoVis;
	private void Start()
	{
		FinCuenta = true;
	}
	
	/// <summary>
	/// Swaps the renderer's texture between the two page images; any other texture is left as it
	/// is.
	/// </summary>
	void CambiaPagina()
	{
		if(this.gameObject.renderer.material.mainTexture == PaginaDerecha)
		{
			this.gameObject.renderer.material.mainTexture = PaginaIzquierda;
		}
		else if(this.gameObject.renderer.material.mainTexture == PaginaIzquierda)
		{
			this.gameObject.renderer.material.mainTexture =PaginaDerecha;
		}
	}
	void CargarPaginaAnterior()
	{	
		GameObject PosPet = GameObject.Find("FondoBiblio/MascotasLibreria/Pos12");
		GameObject FondoBiblio = GameObject.Find("FondoBiblio");
		
		// The arrows are shown again before the page moves, and CargarDatos hides one of them
		// again if the new page is the first or the last.
		if(BtnIzqBiblioNoVis == true)
		{
			FondoBiblio.transform.FindChild("MascotasLibreria/BotonMenosPets").animation.Play("FlechaIzqBiblioVisible");
		}
		if(BtnDerBiblioNoVis == true)
		{
			FondoBiblio.transform.FindChild("MascotasLibreria/BotonMasPets").animation.Play("FlechaDerBiblioVisible");
		}
		// Page 1 is the floor, so here the arrows are restored even when the page does not change.
		if(PaginaActual > 1)
		{
			PaginaActual--;
			CargarDatos();
		}
	}
	
	void CargarPaginaPosterior()
	{
		GameObject PosPet = GameObject.Find("FondoBiblio/MascotasLibreria/Pos12");
		GameObject FondoBiblio = GameObject.Find("FondoBiblio");
		
		if(BtnIzqBiblioNoVis == true)
		{
			FondoBiblio.transform.FindChild("MascotasLibreria/BotonMenosPets").animation.Play("FlechaIzqBiblioVisible");
		}
		if(BtnDerBiblioNoVis == true)
		{
			FondoBiblio.transform.FindChild("MascotasLibreria/BotonMasPets").animation.Play("FlechaDerBiblioVisible");
		}
		
		// The bound is checked before the increment, so from MaxPaginas the page can still advance
		// to MaxPaginas + 1.
		if(PaginaActual <= MaxPaginas)
		{
			print("entraaaaaa");
			PaginaActual++;
			CargarDatos();
		}
	}
	/// <summary>
	/// Destroys this object's parent, and this object with it.
	/// </summary>
	void DeletePaginas()
	{
		Destroy(transform.parent.gameObject);
	}
	//Se rellenan la totalidad de los gameobjets con contenido vacio
	public void BorrarDatos()
	{
		// Contador is not reset here, so the slot names depend on its value on entry; from its
		// initial 1 the first pass raises it to 2 and targets Pos1.
		for(int i = ((PaginaActual-1)*Configuration.NumeroMascotasPagina)+1 ; i < ((PaginaActual)*Configuration.NumeroMascotasPagina)+1 ; i++)
		{
			Contador++;
			// An occupied id gets a blank slot whose PintarPets is armed again, which later
			// restores its alpha to 1. An empty id is only blanked.
			if(PetsManager.Pets[i].id_pet != 0)
			{
				
					GameObject quad= GameObject.Find("FondoBiblio/MascotasLibreria");		
					 
					if(quad.transform.FindChild("Pos" + (Contador - 1)) != null)
					{
    					quad.transform.FindChild("Pos" + (Contador - 1)).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
    					quad.transform.FindChild("Pos" + (Contador - 1) + "/NamePet").GetComponent<TextMesh>().text = string.Empty;
    					

					(quad.transform.FindChild("Pos" + (Contador - 1)).GetComponent("PintarPets") as PintarPets).PasarParametros(Contador);
					}
			}
			else
			{
					GameObject quad= GameObject.Find("FondoBiblio/MascotasLibreria");		
					 
					if(quad.transform.FindChild("Pos" + (Contador - 1)) != null)
					{
    					quad.transform.FindChild("Pos" + (Contador - 1)).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
    					quad.transform.FindChild("Pos" + (Contador - 1) + "/NamePet").GetComponent<TextMesh>().text = string.Empty;
					}
			}
		}
	}
	//Se rellenan la totalidad de los gameobjets
	public void CargarDatos()
	{
		GameObject FondoBiblio = GameObject.Find("FondoBiblio");
		// Recomputed on every load from the total pet count and the page size.
		MaxPaginas = Mathf.CeilToInt(PetsManager.getNumberPets() / Configuration.NumeroMascotasPagina);
		Contador = 0;
		
		// Page 1 hides the left arrow and page 24 the right one; pages in between only clear both
		// flags and play nothing, leaving the arrows as the page-turn methods showed them.
		if(PaginaActual == 1)
		{
			BtnIzqBiblioNoVis = true;
			BtnDerBiblioNoVis = false;
			FondoBiblio.transform.FindChild("MascotasLibreria/BotonMenosPets").animation.Play("FlechaIzqBiblioNoVisible");
		}
		else if(PaginaActual == 24)
		{
			BtnDerBiblioNoVis = true;
			BtnIzqBiblioNoVis = false;
			FondoBiblio.transform.FindChild("MascotasLibreria/BotonMasPets").animation.Play("FlechaDerBiblioNoVisible");
		}
		if(PaginaActual > 1 && PaginaActual < 24)
		{
			BtnIzqBiblioNoVis = false;
			BtnDerBiblioNoVis = false;
		}
		
		string MensajeLibreria = IdiomaManager.GetText("PetsLibreria");
		// The placeholders take the count of distinct pets the player has and the total number of
		// pets.
		MensajeLibreria = MensajeLibreria.Replace("#NumberPet#",UsersManager.getPlayer().getnumberDistincPets().ToString());
		MensajeLibreria = MensajeLibreria.Replace("#TotalPet#",PetsManager.getNumberPets().ToString());
		FondoBiblio.transform.FindChild("MascotasLibreria/TusPets").GetComponent<TextMesh>().text = MensajeLibreria;
		
		for(int i = ((PaginaActual-1)*Configuration.NumeroMascotasPagina)+1 ; i < ((PaginaActual)*Configuration.NumeroMascotasPagina)+1 ; i++)
		{
			Contador++;
			// An id_pet of 0 marks an empty entry, which gets the transparent texture and no name.
			if(PetsManager.Pets[i].id_pet != 0)
			{
				// Owned pets (BiblioPets true) are tinted white and the others show the same image
				// tinted black; both are set to alpha 0 here so that PintarPets can reveal them
				// later.
				if(UsersManager.Player.BiblioPets[i] == true)
				{	
					GameObject quad= GameObject.Find("FondoBiblio/MascotasLibreria");			
					
					if(quad.transform.FindChild("Pos" + Contador) != null)
					{
    					quad.transform.FindChild("Pos" + Contador).renderer.material.color = Color.white;
    					quad.transform.FindChild("Pos" + Contador).renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + i);
    					quad.transform.FindChild("Pos" + Contador + "/NamePet").GetComponent<TextMesh>().text = PetsManager.Pets[i].id_pet +". "+ PetsManager.Pets[i].Name;
						

    					// Color is a struct, so it is read, changed and written back; only alpha
    					// changes, and the tint set above stays.
    					Color c = quad.transform.FindChild("Pos" + Contador).renderer.material.color;
    					c.a = 0f;
    					quad.transform.FindChild("Pos" + Contador).renderer.material.color = c;
    					
    					Color NombrePet = quad.transform.FindChild("Pos" + Contador +"/NamePet").renderer.material.color;
    					NombrePet.a = 0f;
    					quad.transform.FindChild("Pos" + Contador +"/NamePet").renderer.material.color = NombrePet;
						
						(quad.transform.FindChild("Pos" + Contador).GetComponent("PintarPets") as PintarPets).PasarParametros(Contador);
					}
				}
				else 
				{
					GameObject quad= GameObject.Find("FondoBiblio/MascotasLibreria");		
					 
					if(quad.transform.FindChild("Pos" + Contador) != null)
					{
    					quad.transform.FindChild("Pos" + Contador).renderer.material.color = Color.black;
    					quad.transform.FindChild("Pos" + Contador).renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + i);
    					
    					quad.transform.FindChild("Pos" + Contador + "/NamePet").GetComponent<TextMesh>().text = PetsManager.Pets[i].id_pet +". "+ PetsManager.Pets[i].Name;
						

    					Color c = quad.transform.FindChild("Pos" + Contador).renderer.material.color;
    					c.a = 0;
    					quad.transform.FindChild("Pos" + Contador).renderer.material.color = c;
    					
    					Color NombrePet = quad.transform.FindChild("Pos" + Contador +"/NamePet").renderer.material.color;
    					NombrePet.a = 0;
    					quad.transform.FindChild("Pos" + Contador +"/NamePet").renderer.material.color = NombrePet;
						
						(quad.transform.FindChild("Pos" + Contador).GetComponent("PintarPets") as PintarPets).PasarParametros(Contador);
					}
				}
				
			}
			else
			{
					GameObject quad= GameObject.Find("FondoBiblio/MascotasLibreria");		
					 
					if(quad.transform.FindChild("Pos" + Contador) != null)
					{
    					quad.transform.FindChild("Pos" + Contador).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
    					quad.transform.FindChild("Pos" + Contador + "/NamePet").GetComponent<TextMesh>().text = string.Empty;
					}
			}
		}
	}
}
