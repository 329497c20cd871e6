using UnityEngine;

/// <summary>
/// Shop item; opens the buy alert. Only "Equipar" items pass their description along; a category
/// tile (Tipo "Apartado") opens its category instead.
/// </summary>
public class PulsoObjeto : MonoBehaviour
{
	public int IdObjeto=0;	
	public string Precio="0";
	public int Valor =2;
	public string Descripcion =string.Empty;
	public string Tipo = string.Empty;

	void OnMouseDown(){				
		if(Tipo=="Apartado"){
			// A category tile (ShopManagerView.PintarApartadosTienda) carries the category's Id.
			ShopManager.PintarTienda(ShopManager.DameApartadoConId(IdObjeto),"Random",false);
		}
		else if(Tipo=="Equipar"){
			// Any Valor other than 1 or 2 does nothing.
			if(Valor==1){
				Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"),Precio,IdObjeto,Tipo,Valor,Descripcion);	
				SoundsManager.PlayEffect("Fxmp3/flyby");}
        	else if(Valor==2){
				Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"),Precio,IdObjeto,Tipo,Valor,Descripcion);
				SoundsManager.PlayEffect("Fxmp3/flyby");}						
		}
		else{
			if(Valor==1){
				Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"),Precio,IdObjeto,Tipo,Valor,string.Empty);
				SoundsManager.PlayEffect("Fxmp3/flyby");}
        	else if(Valor==2){
				Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"),Precio,IdObjeto,Tipo,Valor,string.Empty);
				SoundsManager.PlayEffect("Fxmp3/flyby");}		
		}
	}
}
