/*
 * Builds the shop's scroll list and top menu. Both list builders clear the previous list, create a
 * fresh ScrollBar root and remember its x as DragX. They place one card per entry 4.5 units apart
 * as children of that root. They then publish the count to DragShop and ShopManager so the drag
 * limits match the list. PintarMenuTienda refreshes the currency labels and names the category
 * buttons after the top-level sections.
 */
using UnityEngine;

public class ShopManagerView : MonoBehaviour {
	
	/// <summary>
	/// Root of the current list; ShopManager.EliminarObjetos destroys it together with all its
	/// cards.
	/// </summary>
	public static GameObject ObjetoPadre=null;
	/// <summary>
	/// Right-hand drag limit for DragShop, equal to the root's starting x.
	/// </summary>
	public static float DragX;
	
	public static void PintarObjetosTienda(Objeto[] ListaObjetos){
		ShopManager.EliminarObjetos();
		
		ObjetoPadre = (GameObject) Instantiate (Resources.Load("Tienda/TiendaTerapets2/ScrollBar"));
		ObjetoPadre.transform.name="ScrollBarTienda";
		DragX=ObjetoPadre.transform.position.x;
		int NumeroElementos = ListaObjetos.Length;

		GameObject objetoTiendaScroll =  Resources.Load("Tienda/TiendaTerapets2/ObjetoTiendaScroll") as GameObject;
		Sprite Temp = Resources.Load<Sprite>("Tienda/2.0/BotonVerde");
		Sprite Temp2 = Resources.Load<Sprite>("Tienda/2.0/BotonAmarillo");
		
		for(int i=0; i< ListaObjetos.Length; i++){
			Objeto tobjeto = ListaObjetos[i];		
			// Card i sits at x = 221.22 + 4.5 i, so the third card (i = 2) is at 230.22. The 4.5
			// spacing is the same value DragShop uses for its left limit.
			GameObject ScrollObjeto=(GameObject)Instantiate (objetoTiendaScroll,new Vector3((221.22f+(i*4.5f)),(-0.55f),15),Quaternion.Euler(90,180, 0)); 
			ScrollObjeto.transform.parent=ObjetoPadre.transform;
			ScrollObjeto.name="ScrollTienda"+i;
			
			ScrollObjeto.transform.Find("Comprar").GetComponent<PulsoObjeto>().IdObjeto=tobjeto.Id;
			bool Enable = false;
			// A card is locked when its object requires another item (RequiereItem not -1) that
			// the player does not own.
			if(tobjeto.RequiereItem!=-1 && !UsersManager.Player.TieneObjeto(tobjeto.RequiereItem)){
				Enable=true;	
			}

		    // Fichas is a string parsed each time; a positive value shows that price with the
		    // green button, otherwise FichasDePago with the yellow one. The buy button gets the same
		    // price and currency (Valor 2 coins, 1 diamonds) for its dialog, as in TiendaManager.
		    if(int.Parse (tobjeto.Fichas)>0){
				ScrollObjeto.transform.Find("Precio").GetComponent<TextMesh>().text=tobjeto.Fichas.ToString();
                ScrollObjeto.transform.Find("Comprar").GetComponent<SpriteRenderer>().sprite = Temp;
				ScrollObjeto.transform.Find("Comprar").GetComponent<PulsoObjeto>().Precio=tobjeto.Fichas;
				ScrollObjeto.transform.Find("Comprar").GetComponent<PulsoObjeto>().Valor=2;
			}else{
				ScrollObjeto.transform.Find("Precio").GetComponent<TextMesh>().text=tobjeto.FichasDePago.ToString();
                ScrollObjeto.transform.Find("Comprar").GetComponent<SpriteRenderer>().sprite = Temp2;
				ScrollObjeto.transform.Find("Comprar").GetComponent<PulsoObjeto>().Precio=tobjeto.FichasDePago.ToString();
				ScrollObjeto.transform.Find("Comprar").GetComponent<PulsoObjeto>().Valor=1;
			}
			
			ScrollObjeto.transform.Find("ImgObjeto").renderer.material.mainTexture= (Texture2D)Resources.Load("Objetos/"+tobjeto.Id);
			ScrollObjeto.transform.Find("Nombre").GetComponent<TextMesh>().text=tobjeto.DameNombre(18);
			ScrollObjeto.transform.Find("Descripcion").GetComponent<TextMesh>().text=tobjeto.DameDescripcion(22,-1);
			// Locked cards show the chain image and "Needs" with the required item's name.
			// Unlocked cards hide the chain and clear that label.
			if(Enable==true){
				Objeto NameObjeto= ObjectsManager.GetObject(tobjeto.RequiereItem);
				ScrollObjeto.transform.Find("Cadenas").renderer.enabled=true;
				ScrollObjeto.transform.Find("CadenasTexto").GetComponent<TextMesh>().text="Needs "+NameObjeto.DameNombre(18);	
			}else{
				ScrollObjeto.transform.Find("Cadenas").renderer.enabled=false;
				ScrollObjeto.transform.Find("CadenasTexto").GetComponent<TextMesh>().text=string.Empty;	
			}
			tobjeto=null;
		}
		objetoTiendaScroll=null;
		Temp=null;
		Temp2=null;
		// DragShop reads this count for its left limit, so it has to match the cards just built.
		DragShop.NumeroInvitaciones=NumeroElementos;
		ShopManager.NumeroObjetos=NumeroElementos;
	}

    public static void PintarApartadosTienda(ShopApartado[] ListaApartados){
		ShopManager.EliminarObjetos();
		
		ObjetoPadre = (GameObject) Instantiate (Resources.Load("Tienda/TiendaTerapets2/ScrollBar"));
		ObjetoPadre.transform.name="ScrollBarTienda";
		DragX=ObjetoPadre.transform.position.x;

		int NumeroElementos = ListaApartados.Length;
		GameObject objetoTiendaScroll =  (Resources.Load("Tienda/TiendaTerapets2/ObjetoTiendaApartado") as GameObject);

		for(int i=0; i< ListaApartados.Length; i++){
			ShopApartado tobjeto = ListaApartados[i];		
            GameObject ScrollObjeto = (GameObject)Instantiate(objetoTiendaScroll, new Vector3((221.22f + (i * 4.5f)), (-0.55f), 15), Quaternion.Euler(90, 180, 0));
			ScrollObjeto.transform.parent=ObjetoPadre.transform;
			ScrollObjeto.name="ScrollTienda"+i;
			
			ScrollObjeto.transform.Find("Comprar").GetComponent<PulsoObjeto>().IdObjeto=tobjeto.Id;
			// Section cards mark their button with Tipo "Apartado" and the section Id instead of
			// an object Id.
			ScrollObjeto.transform.Find("Comprar").GetComponent<PulsoObjeto>().Tipo="Apartado";
			
			ScrollObjeto.transform.Find("ImgObjeto").renderer.material.mainTexture=tobjeto.Textura;
			ScrollObjeto.transform.Find("Nombre").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti(tobjeto.KeyTitulo,14);
			ScrollObjeto.transform.Find("Entrar").GetComponent<TextMesh>().text=IdiomaManager.GetText("ENTER");
			tobjeto=null;
		}
		objetoTiendaScroll=null;
		DragShop.NumeroInvitaciones=NumeroElementos;
		ShopManager.NumeroObjetos=NumeroElementos;
	}
	
	public static void PintarMenuTienda(){
		Debug.Log("PINTAR MENU TIENDA");
		GameObject FondoTienda = GameObject.Find("FondoTienda");
		FondoTienda.transform.Find("TiendaDiamantes").GetComponent<TextMesh>().text= string.Empty+UsersManager.Player.Fichas;
		FondoTienda.transform.Find("TiendaTeracoins").GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.dinero;
		FondoTienda.transform.Find("Titulo").GetComponent<TextMesh>().text= IdiomaManager.GetText("Tienda");
		FondoTienda.transform.Find("TituloN").GetComponent<TextMesh>().text= IdiomaManager.GetText("Tienda");
		
		int NCategoria=0;
		// Only the first NumeroCategorias sections are checked. NCategoria counts just the
		// top-level ones (empty CategoriaPadre), so the labels Boton1, Boton2 and so on stay
		// consecutive. ShopMenuButtons opens Apartados[K-1] for BotonK, so labels and actions
		// agree when the top-level sections are the first entries.
		for(int i=0; i< Configuration.NumeroCategorias; i++){
			if(Configuration.Apartados[i].CategoriaPadre==string.Empty){
				NCategoria++;
				Debug.Log(Configuration.Apartados[i].KeyTitulo+"==>"+IdiomaManager.GetText(Configuration.Apartados[i].KeyTitulo));
				FondoTienda.transform.Find("Botones/Boton"+NCategoria+"Texto").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti(Configuration.Apartados[i].KeyTitulo,11);
			}
		}
		
	}

	
		
    
}
