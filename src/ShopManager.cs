/*
 * Defines shop sections and opens them. Sections live in Configuration.Apartados and form a tree
 * through CategoriaPadre, which names the parent's Categoria. PintarTienda destroys the current
 * cards and optionally refreshes the menu. It then shows either the child sections of the chosen
 * section, sorted by OrdenarApartados, or the objects of its Categoria, both drawn by
 * ShopManagerView.
 */
using UnityEngine;
public class ShopApartado{

	public int Id;
	
	public string CategoriaPadre;
	
	public string KeyTitulo;
	
	/// <summary>
	/// When true the section lists its child sections; when false it lists the objects whose
	/// category equals Categoria.
	/// </summary>
	public bool MuestraSoloSubcategorias;
	
	public string Categoria;
	
	public Texture2D Textura;
	
	public ShopApartado(int Id2,string KeyTitulo2,bool MuestraSoloSubcategorias2,string CategoriaPadre2,string Categoria2,Texture2D Textura2=null){
		Id=Id2;
		CategoriaPadre=CategoriaPadre2;
		KeyTitulo=KeyTitulo2;
		MuestraSoloSubcategorias=MuestraSoloSubcategorias2;
		Categoria=Categoria2;
		Textura=Textura2;
	}
	
	public string DameNombre(){
		return IdiomaManager.GetText(KeyTitulo);
	}
	
}

public class ShopButtonComprar : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

public class ShopManager : MonoBehaviour {
    
	public static int NumeroCategorias=0;
    public static int NumeroObjetos;

	/// <summary>
	/// Sorts in place and returns the same array. "Id" and "Nombre" are bubble sorts that repeat
	/// passes until one makes no swap, and "Nombre" compares localized titles. "Random" does one
	/// pass of Length-1 swaps between random indexes, since Fin is never set again. Any other key
	/// leaves the order unchanged.
	/// </summary>
	static ShopApartado[] OrdenarApartados(ShopApartado[] ListaApartados,string OrdenarPor="Id"){
		bool Fin=true;
		while(Fin){
			Fin=false;
			for(int i=0;i<ListaApartados.Length-1;i++){
				if(OrdenarPor=="Id"){
					if(ListaApartados[i].Id>ListaApartados[i+1].Id){
				       	Fin=true;
				        ShopApartado Temp=ListaApartados[i+1];
				        ListaApartados[i+1]=ListaApartados[i];
						ListaApartados[i]=Temp;
					}
				}else if(OrdenarPor=="Nombre"){
					if(string.Compare(IdiomaManager.GetText(ListaApartados[i].KeyTitulo),IdiomaManager.GetText(ListaApartados[i+1].KeyTitulo))>0){
				       	Fin=true;
				        ShopApartado Temp=ListaApartados[i+1];
				        ListaApartados[i+1]=ListaApartados[i];
						ListaApartados[i]=Temp;
					}
				}else if(OrdenarPor=="Random"){
					int ToInt=UnityEngine.Random.Range(0, ListaApartados.Length);
					int ToInt2=UnityEngine.Random.Range(0, ListaApartados.Length);
				       	
			        ShopApartado Temp=ListaApartados[ToInt];
			        ListaApartados[ToInt]=ListaApartados[ToInt2];
					ListaApartados[ToInt2]=Temp;
					
				}
				
				
			}
		}
		return ListaApartados;
	}
	
	public static void PintarTienda(ShopApartado Apartado,string OrdenarPor="Random",bool RepintarMenu=true){
		EliminarObjetos();
		if(RepintarMenu==true){
			ShopManagerView.PintarMenuTienda();
		}
		
		if(Apartado.MuestraSoloSubcategorias==true){
			ShopApartado[] ListaApartados=DameListaApartados(Apartado,OrdenarPor);
			
			ShopManagerView.PintarApartadosTienda(ListaApartados);
		}else{
			Objeto[] ListaObjetos = ObjectsManager.DameListaObjetosConStringCategoria(Apartado.Categoria,OrdenarPor);
			
			ShopManagerView.PintarObjetosTienda(ListaObjetos);
			
		}
	}
	
	/// <summary>
	/// Every card is a child of ObjetoPadre, so destroying it removes the whole list.
	/// </summary>
	public static void EliminarObjetos(){
		Destroy(ShopManagerView.ObjetoPadre);
	}


	/// <summary>
	/// Makes two passes over Configuration.Apartados: it counts the children of the given section's
	/// Categoria, then fills an exact-size array in table order before sorting. A section with no
	/// children gives an empty array.
	/// </summary>
	public static ShopApartado[] DameListaApartados(ShopApartado CategoriaPadre,string OrdenarPor="Id"){
		int j=0;
		for(int i=0;i<Configuration.Apartados.Length;i++){
			if(Configuration.Apartados[i].CategoriaPadre==CategoriaPadre.Categoria){
				j++;
			}
		}
		
		ShopApartado[] ArrayConDatosPosibles=new ShopApartado[j];

		
		int j2=0;
		for(int i=0;i<Configuration.Apartados.Length;i++){
			if(Configuration.Apartados[i].CategoriaPadre==CategoriaPadre.Categoria){
				ArrayConDatosPosibles[j2]=Configuration.Apartados[i];
				j2++;
			}
		}
		ArrayConDatosPosibles=OrdenarApartados(ArrayConDatosPosibles,OrdenarPor);
		return ArrayConDatosPosibles;
	}
	
	/// <summary>
	/// Returns the first section with this Id, or null.
	/// </summary>
	public static ShopApartado DameApartadoConId(int Id){
		for(int i=0;i<Configuration.Apartados.Length;i++){
			if(Configuration.Apartados[i].Id==Id){
				return Configuration.Apartados[i];
			}
		}
		return null;
		
	}
	
	public static ShopApartado DameApartadoConCategoria(string Categoria){
		for(int i=0;i<Configuration.Apartados.Length;i++){
			if(Configuration.Apartados[i].Categoria==Categoria){
				return Configuration.Apartados[i];
			}
		}
		return null;
		
	}
	
}
