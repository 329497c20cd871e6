using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BattleManagerObjectSC : MonoBehaviour {

	IEnumerator LoadUrl(string Url)
	{
		Debug.Log ("LoadUrl" + Url);
		WWW www = new WWW(Url);
		yield return www;
		Debug.Log ("DESPUES DE YIIELD");
		Debug.Log ("www.text" + www.text);
		
		string[] CadenaParseada =  www.text.Split ('@');
		Debug.Log("CadenaParseada[0]" + CadenaParseada[0]);
		Debug.Log("CadenaParseada[1]" + CadenaParseada[1]);
		
		if(CadenaParseada[0] == "0")
		{
			GameObject.Find("BattleManagerObject").SendMessage("PurchaseSucc",CadenaParseada[1]);	
		}
		else
		{
			GameObject.Find("BattleManagerObject").SendMessage("purchaseFailed",(string)CadenaParseada[0]);	
		}
		
	}
	
	void addPet(int id_pet)
	{
		
		global::pet m = new global::pet();
		m = PetsManager.DameMascota(id_pet);
		m.SetLevelAndExp(Configuration.level_in_start);
		m.setAttacksPetLevel(Configuration.level_in_start);
		int mipos =  UsersManager.Player.addPet(m);
		EquipManager.PetEnInfo = mipos;
		UsersManager.guardaPlayerGamePref();
		JuegoManager.Pantalla = Configuration.IntEquip;
		EquipManager.DrawPetsEquip();
		EquipManager.infopet(mipos);
		Vector3 poscamara = Configuration.Biblioteca_Position;
		poscamara.z = 1;
		Alert.AlertNewZoneCaptured(mipos,poscamara);
		BiblioManager.EntraDesdeEquip = true;
		int pet = mipos;
		EquipManager.infopet(pet);
		EquipManager.PetObj = pet;
		JuegoManager.Pantalla = Configuration.IntBiblioteca;
		JuegoManager.MoveCameraInmediate(Configuration.Biblioteca_Position);
		SoundsManager.PlayEffect("beepz");
		Biblioteca2Manager.IniciarPetSoloMio(pet);
		
		
	}
	void addItem(int id_item)
	{
		UsersManager.getPlayer().AddObject(id_item);	
		Alert.AlertFbPublicar("Objeto",id_item,new Vector3(Camera.main.transform.position.x,Camera.main.transform.position.y,1),-1);
		UsersManager.guardaPlayerGamePref();
	}
	
	
	void showSimpleAlert(string Texto)
	{
		Alert.showAlert(Texto);	
	}
	void AddDiamonds(int Dnr)
	{
		UsersManager.Player.Fichas = UsersManager.Player.Fichas + Dnr;
		Alert.showAlert ("RECEIBED DIAMONDS: " + Dnr);
		JuegoManager.ActualizarHud();
		UsersManager.guardaPlayerGamePref ();
		
	}
	
	void AddTeraCoins(int Dnr)
	{
		UsersManager.Player.dinero = UsersManager.Player.dinero + Dnr;
		Alert.showAlert ("RECEIBED TERACOINS: " + Dnr);
		JuegoManager.ActualizarHud();
		UsersManager.guardaPlayerGamePref ();
	}
	
	void RecargarSiEsZonanueva(int Mapa)
	{
		PlayerPrefs.SetInt("Terapets2MapaActual",Mapa);
		PlayerPrefs.SetInt("Terapets2CeldaX", UnityEngine.Random.Range(1,15));
		PlayerPrefs.SetInt("Terapets2CeldaY", UnityEngine.Random.Range(1,15));
		if (AventuraManager.Pintado == true)
			AventuraManager.MiMapa.BorrarObjetos();	
		else
			Debug.Log ("MI MAPA ERA NULL");
		Mapas.RecargarSiEsZonanueva(Mapa);
		global::Mapa m = Mapas.DameMapa (Mapa);
		AventuraManager.MiMapa = m;
		
		AventuraManager.MiMapa.PintarMapa(true);
		int[] possicion = AventuraManager.MiMapa.DameUnaPuerta ();
		int celdax = possicion [0];
		int celday = possicion [1];
		AventuraManager.PersonajePlayer = new Character(celdax,celday);
		AventuraManager.Pintado = true;
	}
	
	void showAlertEsperaCompra()
	{
		Alert.showAlertEsperaCompra();
	}
	
	void LoadData(byte[] bytes)
	{
		BattleManager.LoadData(bytes);
	}
	
	void LoadDataNormal(string str)
	{
		BattleManager.LoadDataNormal(str);
	}
	
	void PurchaseSucc(string text)
	{
		Debug.Log ("=====>PurchaseSucc" + text);
		int dineroincrementado=0;
		float valorencompra=0;
		if (text==Configuration.PagoTeraCoins1) {dineroincrementado=33; valorencompra=0.99f;}	
		else if (text==Configuration.PagoTeraCoins2) {dineroincrementado=67; valorencompra=1.99f;}
		else if (text==Configuration.PagoTeraCoins3) {dineroincrementado=127; valorencompra=3.99f;}
		else if (text==Configuration.PagoTeraCoins4) {dineroincrementado=209; valorencompra=5.99f;}
		else if (text==Configuration.PagoTeraCoins5) {dineroincrementado=341; valorencompra=0.99f;}
		else if (text==Configuration.PagoTeraCoins6) {dineroincrementado=699; valorencompra=19.99f;}
		else if (text==Configuration.PagoTeraCoins7) {dineroincrementado=1699; valorencompra=49.99f;}
		else if (text==Configuration.PagoTeraCoins8) {dineroincrementado=3398; valorencompra=99.99f;}
		else if (text==Configuration.PagoTeraCoins9) {dineroincrementado=209; valorencompra=4.5f;}
		else if (text==Configuration.PagoTeraCoins10) {dineroincrementado=67; valorencompra=0.99f;}

		UsersManager.Player.Fichas = UsersManager.Player.Fichas + dineroincrementado;
		Alert.HideAlertEsperaCompra ();
		
		
		Alert.showAlert (""+IdiomaManager.GetText("PurchaseSucces") + " - " + dineroincrementado);		
		JuegoManager.ActualizarHud();
		UsersManager.guardaPlayerGamePref ();
		Estadisticas.ActualizarCompra(valorencompra);
		
		#if (!UNITY_WEBPLAYER && (UNITY_IPHONE || UNITY_ANDROID))
			Dictionary<string, string> parametros = new Dictionary<string, string>();
			parametros.Add("Que", text);
			parametros.Add("DondeAB", PlayerPrefs.GetString("ABTestingTerapetsObtenerTeraCoins"));
			FlurryAndroid.logEvent("Compra", parametros, false);
			ResultLogger.logObject(parametros);
		#endif
	}
	
	void PurchaseRefund(string text)
	{
		Debug.Log ("=====>PurchaseSucc" + text);
		int dineroincrementado=0;
		float valorencompra=0;
		if (text==Configuration.PagoTeraCoins1) {dineroincrementado=33; valorencompra=0.99f;}	
		else if (text==Configuration.PagoTeraCoins2) {dineroincrementado=67; valorencompra=1.99f;}
		else if (text==Configuration.PagoTeraCoins3) {dineroincrementado=127; valorencompra=3.99f;}
		else if (text==Configuration.PagoTeraCoins4) {dineroincrementado=209; valorencompra=5.99f;}
		else if (text==Configuration.PagoTeraCoins5) {dineroincrementado=341; valorencompra=0.99f;}
		else if (text==Configuration.PagoTeraCoins6) {dineroincrementado=699; valorencompra=19.99f;}
		else if (text==Configuration.PagoTeraCoins7) {dineroincrementado=1699; valorencompra=49.99f;}
		else if (text==Configuration.PagoTeraCoins8) {dineroincrementado=3398; valorencompra=99.99f;}
		else if (text==Configuration.PagoTeraCoins9) {dineroincrementado=209; valorencompra=4.5f;}
		else if (text==Configuration.PagoTeraCoins10) {dineroincrementado=67; valorencompra=0.99f;}
		
		UsersManager.Player.Fichas = UsersManager.Player.Fichas -  dineroincrementado;
		Alert.HideAlertEsperaCompra ();
		
		
		Alert.showAlert (""+IdiomaManager.GetText("PurchaseSucces") + " - " + dineroincrementado);		
		GameObject fichasHud = GameObject.Find ("HubDiamDats");
		fichasHud.GetComponent<TextMesh>().text = "" + UsersManager.Player.Fichas;
		UsersManager.guardaPlayerGamePref ();
		Estadisticas.BorrarCompra(valorencompra);

		#if (!UNITY_WEBPLAYER && (UNITY_IPHONE || UNITY_ANDROID))
			Dictionary<string, string> parametros = new Dictionary<string, string>();
			parametros.Add("Que", text);
			FlurryAndroid.logEvent("Refund", parametros, false);
		#endif
	}
	
	
	void PurchaseSuccTapJoy(int Dinero)
	{
		if (Dinero > 0)
		{
			Debug.Log ("=====>PurchaseSuccTapJoy" + Dinero);
			int dineroincrementado=(int)Dinero;
			TapjoyAndroid.spendTapPoints((int)Dinero);
			UsersManager.Player.Fichas = UsersManager.Player.Fichas + dineroincrementado;
			Alert.HideAlertEsperaCompra ();
			
			
			Alert.showAlert (""+IdiomaManager.GetText("PurchaseSucces") + " - " + dineroincrementado);		
			JuegoManager.ActualizarHud();
			UsersManager.guardaPlayerGamePref ();
		}
		
		#if (!UNITY_WEBPLAYER && (UNITY_IPHONE || UNITY_ANDROID))
			Dictionary<string, string> parametros = new Dictionary<string, string>();
			parametros.Add("Cuanto", Dinero.ToString());
			FlurryAndroid.logEvent("Tapjoy", parametros, false);
		#endif
	}
	
	void PurchaseError(string text)
	{
		if (GameObject.Find ("AlertasEsperaCompra") != null)
			Alert.HideAlertEsperaCompra ();
		
		Alert.showAlert (""+IdiomaManager.GetText("PurchaseError"));			
		
		#if (!UNITY_WEBPLAYER && (UNITY_IPHONE || UNITY_ANDROID))
			Dictionary<string, string> parametros = new Dictionary<string, string>();
			parametros.Add("text", text);
			parametros.Add("Idioma", Application.systemLanguage.ToString());
			FlurryAndroid.logEvent("PurchaseError", parametros, false);
		#endif
	}	
	
	void PurchaseCancel(string text)
	{
		
		if (GameObject.Find ("AlertasEsperaCompra") != null)
			Alert.HideAlertEsperaCompra ();
		
		Alert.showAlert (""+IdiomaManager.GetText("PurchaseCancel"));		
		
		#if (!UNITY_WEBPLAYER && (UNITY_IPHONE || UNITY_ANDROID))
			Dictionary<string, string> parametros = new Dictionary<string, string>();
			parametros.Add("text", text);
			parametros.Add("Idioma", Application.systemLanguage.ToString());
			FlurryAndroid.logEvent("PurchaseCancel", parametros, false);
		#endif
	}
	
	void LoadFriends(string text)
	{
	}
}
