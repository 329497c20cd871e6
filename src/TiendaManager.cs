/*
 * Builds the shop list from static state that every caller shares. CambiarApartado stores the
 * category and calls EliminarObjetos, which destroys the current scroll parent, loads a new
 * ScrollBar, labels the FondoTienda page and then runs CalcularNumeroObjetos and RellenarTienda in
 * that order. CalcularNumeroObjetos copies the objects of the category that pass its rules into
 * ObjetosGuardados and sets NumeroObjetos, and RellenarTienda reads both to create one row per
 * object under the new parent. CerrarTienda destroys the scroll objects.
 */
using UnityEngine;

public class TiendaManager : MonoBehaviour {

    /// <summary>
    /// Category being listed; it is compared with each object's Categoria and also names the GUIBtn
    /// texture, and an empty value makes EliminarObjetos leave the new scroll without rows.
    /// </summary>
    public static string ApartadoTienda="OutGame";
    public static int NumeroObjetos = 0;
    /// <summary>
    /// Rows made by RellenarTienda, indexed like ObjetosGuardados; each fill overwrites entries
    /// from index 0 and does not clear the rest.
    /// </summary>
    public static GameObject[] BotonesObjetos = new GameObject[302];
    /// <summary>
    /// Objects picked for the current category, packed from index 0; only the first NumeroObjetos
    /// entries count, and the 302 slots cap how many objects can be stored.
    /// </summary>
    public static Objeto[] ObjetosGuardados = new Objeto[302];
    /// <summary>
    /// Parent of every row; each rebuild destroys it, together with its rows, and loads a new one.
    /// </summary>
    private static GameObject ObjetoPadre = null;
	public static GameObject BotonGUI=null;
	 
	public static int MinimosPantalla = 3;
  
	
		 
	 /// <summary>
	 /// Bubble-sorts the first NumeroObjetos entries by ascending FichasDePago, swapping neighbours
	 /// only when both have a non-zero Id; any key other than "FichasDePago" leaves the order
	 /// unchanged. Example: prices 30, 10, 20 become 10, 30, 20 and then 10, 20, 30 in the first
	 /// pass, and the later passes find nothing to swap.
	 /// </summary>
	 static void OrdenarObjetos(string OrdenarPor)
	 {
		  bool Ordenado = true;
		  
		  Ordenado = false;
		  for (int i=0; i<NumeroObjetos;i++)
		  {
			    for (int j=0; j<(NumeroObjetos-1);j++)
				{
					   if ((ObjetosGuardados[j].Id != 0) && (ObjetosGuardados[j+1].Id != 0) && (OrdenarPor == "FichasDePago")&& (ObjetosGuardados[j].FichasDePago >  ObjetosGuardados[j+1].FichasDePago))
					   {
	    					 Ordenado = true;
	    					 Objeto aux = ObjetosGuardados[j+1];
	    					 ObjetosGuardados[j+1] = ObjetosGuardados[j];
	    					 ObjetosGuardados[j] = aux;
					   }
				}
		  }
	 }
    
    //En esta funcion lo que se busca es contar los objetos que cumplen los requisitos para que 
    //se muestren en funcion del apartado en el que nos encontremos (Clave,InGame,Equipamiento)
    public static void CalcularNumeroObjetos()
    {
        //Funcion que limpia el array de objetosguardados, dejandolos todos vacios
        for(int i=0;i<ObjetosGuardados.Length;i++)
        {
            // Every slot gets a new Objeto, including those past the previous count, so no entry
            // from the last category stays in the array.
            ObjetosGuardados[i] = new Objeto();
        }
        
        //variable para guardar el numero total de objetos, que cumplen los requisitos
        int Total = 0;
        //Recorro la totalidad de objetos existentes
		for(int i = 0; i < ObjectsManager.Objects.Length; i++)
		{
		    //si la categoria es igual a la que esta seleccionada
		    if(ObjectsManager.Objects[i].Categoria == ApartadoTienda)
			{
			    //Si la categoria seleccionada es la de objetos imprescindibles se entran en esta condicion
    			if(ObjectsManager.Objects[i].Categoria == "Key Objects")
    			{
    			    //si los fichas de pago son diferente de 0, es decir nos podemos comprar el objeto con la ficha mensual y no lo tenemos almacenado se pinta
    				if(ObjectsManager.Objects[i].FichasDePago != 0 && 
    				    UsersManager.Player.TieneObjeto(ObjectsManager.Objects[i].Id)==false)
        			{
    					//Se guarda en el array de objetos el objeto
    					ObjetosGuardados[Total] = ObjectsManager.Objects[i];
    					// Total is both the count and the next free index, which keeps the matches
    					// packed from index 0.
    					Total++;
        			}
    			}
    			else if(ObjectsManager.Objects[i].Categoria == "Equipar")
    			{
		    		//Se recoge un numero aleatorio y en funcion a su calculo se muestra el objeto 
					if(Random.Range(0,99999)%8 == 1)
					{
		    			//Se guarda en el array de objetos el objeto
						ObjetosGuardados[Total] = ObjectsManager.Objects[i];
						// Random.Range with int bounds leaves out the upper bound, so 0 to 99998
						// is drawn and about one Equipar object in eight is listed; the selection
						// changes on every rebuild.
						Total++;
					}
    			}
    			else
    			{
    				//Se guarda en el array de objetos el objeto
					ObjetosGuardados[Total] = ObjectsManager.Objects[i];
					// Every other category lists all of its objects without conditions.
					Total++;
    			}
			}
		}
		//Guardo en una variable global de tienda el total de objetos
		NumeroObjetos = Total;
		
		// Sorting runs after NumeroObjetos is set because OrdenarObjetos reads it, and only
		// Equipar lists are sorted by price.
		if(ApartadoTienda == "Equipar")
        {
            OrdenarObjetos("FichasDePago");
        }
    }

    /// <summary>
    /// Switches the category and rebuilds the list. When ObjetoPadre is not known yet it looks up
    /// ScrollBar and then ScrollBar(Clone), and EliminarObjetos then destroys whatever was found
    /// and puts a freshly loaded ScrollBar in its place.
    /// </summary>
    public static void CambiarApartado(string Apartado)
    {
        ApartadoTienda = Apartado;
        
        //Se recoge el objeto padre que sustenta la POOL de invitaciones
        if (ObjetoPadre == null)
        {
            ObjetoPadre = GameObject.Find("ScrollBar");
            if (ObjetoPadre == null)
            {
                ObjetoPadre = GameObject.Find("ScrollBar(Clone)");
            }
        }
        EliminarObjetos();
    }

    public static void RellenarTienda()
    {
        // The row prefab and both currency textures are loaded once, before the loop, and every
        // row shares them.
        GameObject ScrollTienda = Resources.Load("Tienda/TiendaTerapets2/ObjetoTiendaScroll") as GameObject; 
        Texture2D TextureTMoneda = (Texture2D)Resources.Load("Tienda/TiendaTerapets2/Texturas/TM"); 
        Texture2D TextureDMoneda = (Texture2D)Resources.Load("Tienda/TiendaTerapets2/Texturas/TD"); 
        for (int i = 0; i < NumeroObjetos; i++)
		{
		     // Rows stack downward 1.5 units apart from y 0 at a fixed x and z, so row 3 sits at y
		     // -4.5.
		     BotonesObjetos[i] = (GameObject) Instantiate(ScrollTienda,new Vector3(226f, i *-1.5f,15.3635f), Quaternion.Euler(90, 180, 0));
		     //Trato de renombar el GameObject para poder reconocerlo, y a las variables de cada grupo lo mismo
		     BotonesObjetos[i].name = "ScrollTienda";
		     
		     // The buy button's PulsoObjeto carries the id, the category, the price, the currency
		     // code and, for some Equipar items, the full description.
		     BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().IdObjeto = ObjetosGuardados[i].Id;
		     BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().Tipo = ObjetosGuardados[i].Categoria;
		     
		     // Fichas is a string passed through int.Parse, which throws on text that is not a
		     // whole number. Above 0 it prices the item with Valor 2 and the TM icon; otherwise
		     // FichasDePago is used with Valor 1 and the TD icon, so Fichas "0" with FichasDePago
		     // 5 shows a price of 5.
		     if(int.Parse(ObjetosGuardados[i].Fichas)>0)
		     {
		         BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().Precio = ObjetosGuardados[i].Fichas.ToString();
		         BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().Valor = 2;
		         BotonesObjetos[i].transform.FindChild("Precio").GetComponent<TextMesh>().text = ObjetosGuardados[i].Fichas.ToString(); 
		         BotonesObjetos[i].transform.FindChild("Moneda").renderer.material.mainTexture = TextureTMoneda;
		    }
		     else
		     {
		         BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().Precio = ObjetosGuardados[i].FichasDePago.ToString();
		         BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().Valor = 1;
		         BotonesObjetos[i].transform.FindChild("Precio").GetComponent<TextMesh>().text = ObjetosGuardados[i].FichasDePago.ToString(); 
		         BotonesObjetos[i].transform.FindChild("Moneda").renderer.material.mainTexture = TextureDMoneda;
		     }
		     
		     // Among Key Objects, ids 2, 4 and 6 require the player to own 1, 3 and 5
		     // respectively; without it the image is dimmed to 0.3 grey and the buy button's 2D
		     // collider is disabled. Other Key Object ids keep the colour the prefab gives them.
		     if(ObjetosGuardados[i].Categoria == "Key Objects")
             {
                 if(ObjetosGuardados[i].Id == 2)
                 {
                     if(UsersManager.getPlayer().TieneObjeto(1) == true)
                     {
                        BotonesObjetos[i].transform.FindChild("ImgObjeto").renderer.material.color = new Color(1,1,1,1);
                     }
                     else
                     {
                         BotonesObjetos[i].transform.FindChild("ImgObjeto").renderer.material.color = new Color(0.3f,0.3f,0.3f,1);
                         BotonesObjetos[i].transform.FindChild("Comprar").collider2D.enabled = false;
                     }
                 }
                 else if(ObjetosGuardados[i].Id == 4)
                 {
                     if(UsersManager.getPlayer().TieneObjeto(3) == true)
                     {
                        BotonesObjetos[i].transform.FindChild("ImgObjeto").renderer.material.color = new Color(1,1,1,1);
                     }
                     else
                     {
                         BotonesObjetos[i].transform.FindChild("ImgObjeto").renderer.material.color = new Color(0.3f,0.3f,0.3f,1);
                         BotonesObjetos[i].transform.FindChild("Comprar").collider2D.enabled = false;
                     }
                 }
                 else if(ObjetosGuardados[i].Id == 6)
                 {
                     if(UsersManager.getPlayer().TieneObjeto(5) == true)
                     {
                        BotonesObjetos[i].transform.FindChild("ImgObjeto").renderer.material.color = new Color(1,1,1,1);
                     }
                     else
                     {
                         BotonesObjetos[i].transform.FindChild("ImgObjeto").renderer.material.color = new Color(0.3f,0.3f,0.3f,1);
                         BotonesObjetos[i].transform.FindChild("Comprar").collider2D.enabled = false;
                     }
                 }
             }
		     else
		     {
		         BotonesObjetos[i].transform.FindChild("ImgObjeto").renderer.material.color = new Color(1,1,1,1);
		     }
		     // The item image is loaded from Objetos/ plus the id.
		     BotonesObjetos[i].transform.FindChild("ImgObjeto").renderer.material.mainTexture = (Texture2D) Resources.Load("Objetos/" + ObjetosGuardados[i].Id);
		     
		     // Title and description come from localisation keys built from the id, and the title
		     // is cut to 18 with LimitarTexto.
		     string Titulo = IdiomaManager.GetText("OBJECT_TITLE_"+ObjetosGuardados[i].Id);
             
             BotonesObjetos[i].transform.FindChild("Nombre").GetComponent<TextMesh>().text = JuegoManager.LimitarTexto(Titulo,18);
             BotonesObjetos[i].transform.FindChild("Tipo").GetComponent<TextMesh>().text = ObjetosGuardados[i].Categoria;
             
             string descripcion = string.Empty ;
             string  LimitarDescripcion = string.Empty;
             string  Descripcion = string.Empty;
             // Equipar text comes from templates. Caracter1 picks the kind, Caracter2 picks the
             // boost template with "1" or the reduction one with "2", Caracter3 fills the stat,
             // type or #Que# slot, and Caracter4 fills #Cantidad#; for example, Caracter3 "2"
             // looks up the key STAT2. The unwrapped text goes to PulsoObjeto.Descripcion and a
             // wrapped copy goes to the label.
             if(ObjetosGuardados[i].Categoria == "Equipar")
             {
                 if(ObjetosGuardados[i].Caracter1 == "Potenciador Estados")
                 {
                     if(ObjetosGuardados[i].Caracter2 == "1")
                     {
                         descripcion = IdiomaManager.GetText("PotenciadorEstados");
                         descripcion = descripcion.Replace("#Estado#",IdiomaManager.GetText("STAT"+ObjetosGuardados[i].Caracter3));
                         descripcion = descripcion.Replace("#Cantidad#",(ObjetosGuardados[i].Caracter4));
                         
                         BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().Descripcion = descripcion;
                         
                         // Boost texts wrap at 22; the reduction variants use 18 or 19 for stats
                         // and types and 22 for characteristics.
                         LimitarDescripcion = IdiomaManager.GetTextMultiConString(descripcion,22);
                         
                         BotonesObjetos[i].transform.FindChild("Descripcion").GetComponent<TextMesh>().text = LimitarDescripcion;
                     }
                     else if(ObjetosGuardados[i].Caracter2 == "2")
                     {
                         descripcion = IdiomaManager.GetText("ReductorEstados");
                         descripcion = descripcion.Replace("#Estado#",IdiomaManager.GetText("STAT"+ObjetosGuardados[i].Caracter3));
                         descripcion = descripcion.Replace("#Cantidad#",(ObjetosGuardados[i].Caracter4));
                         
                         BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().Descripcion = descripcion;
                         
                         LimitarDescripcion = IdiomaManager.GetTextMultiConString(descripcion,18);
                         
                         BotonesObjetos[i].transform.FindChild("Descripcion").GetComponent<TextMesh>().text = LimitarDescripcion;
                     }
                 }
                 else if(ObjetosGuardados[i].Caracter1 == "Potenciador Ataques")
                 {
                     if(ObjetosGuardados[i].Caracter2 == "1")
                     {
                         descripcion = IdiomaManager.GetText("PotenciadorAtaques");
                         descripcion = descripcion.Replace("#Tipo#",IdiomaManager.GetText("TYPES"+ObjetosGuardados[i].Caracter3));
                         descripcion = descripcion.Replace("#Cantidad#",(ObjetosGuardados[i].Caracter4));
                         
                         BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().Descripcion = descripcion;
                         
                        LimitarDescripcion = IdiomaManager.GetTextMultiConString(descripcion,22);
                         
                         BotonesObjetos[i].transform.FindChild("Descripcion").GetComponent<TextMesh>().text = LimitarDescripcion;
                     }
                     else if(ObjetosGuardados[i].Caracter2 == "2")
                     {
                         descripcion = IdiomaManager.GetText("ReductorAtaques");
                         descripcion = descripcion.Replace("#Tipo#",IdiomaManager.GetText("TYPES"+ObjetosGuardados[i].Caracter3));
                         descripcion = descripcion.Replace("#Cantidad#",(ObjetosGuardados[i].Caracter4));
                         
                         BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().Descripcion = descripcion;
                         
                        LimitarDescripcion = IdiomaManager.GetTextMultiConString(descripcion,19);
                         
                         BotonesObjetos[i].transform.FindChild("Descripcion").GetComponent<TextMesh>().text = LimitarDescripcion;
                     }
                 }
                 else if(ObjetosGuardados[i].Caracter1 == "Potenciador Caracteristicas")
                 {
                     if(ObjetosGuardados[i].Caracter2 == "1")
                     {
                         descripcion = IdiomaManager.GetText("PotenciadorCaracteristicas");
                         descripcion = descripcion.Replace("#Que#",ObjetosGuardados[i].Caracter3);
                         descripcion = descripcion.Replace("#Cantidad#",(ObjetosGuardados[i].Caracter4));
                         
                         BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().Descripcion = descripcion;
                         LimitarDescripcion = IdiomaManager.GetTextMultiConString(descripcion,22);
                         BotonesObjetos[i].transform.FindChild("Descripcion").GetComponent<TextMesh>().text = LimitarDescripcion;
                     }
                     else if(ObjetosGuardados[i].Caracter2 == "2")
                     {
                         descripcion = IdiomaManager.GetText("ReductorCaracteristicas");
                         descripcion = descripcion.Replace("#Que#",ObjetosGuardados[i].Caracter3);
                         descripcion = descripcion.Replace("#Cantidad#",(ObjetosGuardados[i].Caracter4));
                         
                         BotonesObjetos[i].transform.FindChild("Comprar").GetComponent<PulsoObjeto>().Descripcion = descripcion;
                         
                        LimitarDescripcion = IdiomaManager.GetTextMultiConString(descripcion,22);
                         
                         BotonesObjetos[i].transform.FindChild("Descripcion").GetComponent<TextMesh>().text = LimitarDescripcion;
                     }
                 }
                 else if(ObjetosGuardados[i].Caracter1 == "Evolucion")
                 {
                     // Evolucion sets only the label and leaves PulsoObjeto.Descripcion as it was;
                     // a Caracter1 or Caracter2 value that matches no branch sets neither, and the
                     // label keeps the prefab's text.
                     BotonesObjetos[i].transform.FindChild("Descripcion").GetComponent<TextMesh>().text = IdiomaManager.GetText("Evolucion");
                 }
             }
             else
             {
                // Other categories use the per-id description key, cut to 18.
                descripcion = IdiomaManager.GetText("OBJECT_DESCRIPTION_"+ObjetosGuardados[i].Id);

                LimitarDescripcion = JuegoManager.LimitarTexto(descripcion,18);
                BotonesObjetos[i].transform.FindChild("Descripcion").GetComponent<TextMesh>().text = LimitarDescripcion;
             }
		     // Parenting comes after the row is filled; assigning Transform.parent keeps the world
		     // position given at Instantiate.
		     BotonesObjetos[i].transform.parent = ObjetoPadre.transform;
		     
		     // The scroll animation starts once, when the last row is attached; with NumeroObjetos
		     // at 0 the loop never runs and it does not play.
		     if(i == NumeroObjetos - 1)
		     {
		     	ObjetoPadre.animation.Play("MoverScroll");
		     }
		}
		ScrollTienda = null;
		TextureTMoneda = null;
		TextureDMoneda = null;
		// DragTienda receives the number of rows just created.
		DragTienda.NumeroInvitaciones = NumeroObjetos;
    }
    /// <summary>
    /// Destroys the object named ScrollBar(Clone), the name Unity gives an instance of the
    /// ScrollBar prefab, and then ObjetoPadre; the static reference itself is not set to null.
    /// </summary>
    public static void CerrarTienda()
    {
        if(GameObject.Find("ScrollBar(Clone)") != null)
        {
            Destroy(GameObject.Find("ScrollBar(Clone)"));
        }
        Destroy(ObjetoPadre);
    }

    /// <summary>
    /// Destroying ObjetoPadre also destroys every row parented to it, since Unity destroys children
    /// with their parent, and Destroy only takes effect at the end of the frame, so the old and new
    /// scrolls exist together until then.
    /// </summary>
    public static void EliminarObjetos()
    {
        Destroy(ObjetoPadre);
            ObjetoPadre = (GameObject)Instantiate(Resources.Load("Tienda/TiendaTerapets2/ScrollBar"));
            // With an empty category the new scroll stays empty and the page is neither labelled
            // nor filled.
            if (ApartadoTienda != string.Empty)
            {
                GameObject Pagina = GameObject.Find("FondoTienda");
                
                //Opciones de GuiText
                if(Pagina.transform.FindChild("GUIBtn") != null)
                {
                    BotonGUI = Pagina.transform.FindChild("GUIBtn").gameObject;
                    BotonGUI.renderer.material.mainTexture = (Texture2D)Resources.Load("Tienda/TiendaTerapets2/Texturas/" + ApartadoTienda);
                }
                Pagina.transform.FindChild("Titulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("Tienda");
                Pagina.transform.FindChild("TituloN").GetComponent<TextMesh>().text = IdiomaManager.GetText("Tienda");
                
                // The first three category labels are wrapped at 11 with GetTextMulti, while the
                // last two are shown unwrapped.
                Pagina.transform.FindChild("Botones/KeyObject_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_1",11);
                Pagina.transform.FindChild("Botones/InGame_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_2",11);
                Pagina.transform.FindChild("Botones/OutGame_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_3",11);
                Pagina.transform.FindChild("Botones/Equipar_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("TYPE_TITLE_6");
                Pagina.transform.FindChild("Botones/Ataque_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("TYPE_TITLE_7");
                
                Pagina.transform.FindChild("Objeto").GetComponent<TextMesh>().text = IdiomaManager.GetText ("Objeto");
                Pagina.transform.FindChild("Nombre").GetComponent<TextMesh>().text = IdiomaManager.GetText ("Nombre");
                Pagina.transform.FindChild("Tipo").GetComponent<TextMesh>().text = IdiomaManager.GetText ("Tipo");
                Pagina.transform.FindChild("Descripcion").GetComponent<TextMesh>().text = IdiomaManager.GetText ("Descripcion");
                Pagina.transform.FindChild("Precio").GetComponent<TextMesh>().text = IdiomaManager.GetText ("Precio");
                //Fin de opciones de GuiText
                CalcularNumeroObjetos();
                RellenarTienda();
            }
    }
}
