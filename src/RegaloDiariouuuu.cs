/*
 * Tracks the daily-login streak and builds its alert. RegaloDiario is one possible gift, and its
 * Tipo chooses how its texture, title and description are looked up. RegaloDiarioManager reads and
 * writes the last-gift time and the streak count through EncryptedPlayerPrefs and turns the
 * elapsed time into a streak day. It wraps that day to MaximoDiaPremio and collects the day's
 * gifts from Configuration.RegalosPosibles. It then opens the popup whose RegaloDiarioShow spins
 * through them.
 */
using UnityEngine;
using System;

/// <summary>
/// Percentaje is a relative weight that is only summed, so it need not total 100. Acumulado is
/// filled in by RegaloDiarioShow.CalcularAcumulados. Because these objects come straight from
/// Configuration, that value is written onto shared entries.
/// </summary>
public class RegaloDiario{
	public int Percentaje;
    public int Acumulado;
	public int Id=-1;
	public string Tipo=string.Empty;
	
	public RegaloDiario(string Tipo2, int Id2, int Percentaje2){
		Id=Id2;
		Tipo=Tipo2;
		Percentaje=Percentaje2;
	}
	
	/// <summary>
	/// Item and Pet load a texture named by Id, while Diamantes and TeraCoins use one fixed image
	/// whatever the amount. Any other Tipo gives null.
	/// </summary>
	public Texture2D DameTextura(){
		if(Tipo=="Item"){
			return (Texture2D)Resources.Load("Objetos/"+Id);	
		}else if(Tipo=="Diamantes"){
            return (Texture2D)Resources.Load("Batalla/diamantes");
            
        }else if (Tipo == "TeraCoins")
        {
            return (Texture2D)Resources.Load("moneda3");
        }else if(Tipo=="Pet"){
			return (Texture2D)Resources.Load("Pets/"+Id);
		}
		return null;
	}
	
	public string DameTitulo(){
		if(Tipo=="Item"){
			return IdiomaManager.GetText("OBJECT_TITLE_"+Id);
		}else if(Tipo=="Diamantes"){
			// For currency gifts Id is the amount, so Id 50 shows "50 " followed by the localized
			// Diamantes text.
			return Id+" "+IdiomaManager.GetText("Diamantes");
		}else if (Tipo == "TeraCoins")
        {
            return Id + " " + IdiomaManager.GetText("TeraCoins");
        }else if(Tipo=="Pet"){
			return PetsManager.DameMascota(Id).Name;
		}
		return string.Empty;
	}
	
	/// <summary>
	/// MaximoCaracteres only affects Item descriptions; the other types reuse their title text.
	/// </summary>
	public string DameDescripcion(int MaximoCaracteres){
		if(Tipo=="Item"){
			return IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_"+Id,MaximoCaracteres);
		}else if(Tipo=="Diamantes"){
			return Id+" "+IdiomaManager.GetText("Diamantes");
		}else if (Tipo == "TeraCoins")
        {
            return Id + " " + IdiomaManager.GetText("TeraCoins");
        }else if(Tipo=="Pet"){
			return PetsManager.DameMascota(Id).Name;
		}
		return string.Empty;
	}

        
}

public class RegaloDiarioManager : MonoBehaviour {
	
    public static int CantidadRegaloDiario=0;

	/// <summary>
	/// Stays DateTime.MinValue until Inicializar finds a stored value.
	/// </summary>
	public static DateTime FechaUltimoRegaloDiario;
	public static int LastNumeroDiaRegalo;
	
	public static void Inicializar(){
		if(EncryptedPlayerPrefs.HasKey(Configuration.KeyStringRegaloDiario)){
			// GuardaDatos stores the value as DateTime.ToBinary written as a decimal string, and
			// FromBinary restores it.
			FechaUltimoRegaloDiario=DateTime.FromBinary(long.Parse(EncryptedPlayerPrefs.GetString(Configuration.KeyStringRegaloDiario)));
		}

        if (EncryptedPlayerPrefs.HasKey(Configuration.KeyStringCantidadRegaloDiario))
        {
            CantidadRegaloDiario = EncryptedPlayerPrefs.GetInt(Configuration.KeyStringCantidadRegaloDiario,0);
        }
	}
	
	public static long DameTiempoRegaloDiario(){
		return Estadisticas.DameTiempoRespectoAhora(FechaUltimoRegaloDiario);
	}

    public static void GuardaDatos()
    {

        // Always records the current moment, so each granted day restarts the waiting window.
        EncryptedPlayerPrefs.SetString(Configuration.KeyStringRegaloDiario, DateTime.Now.ToBinary().ToString());

        EncryptedPlayerPrefs.SetInt(Configuration.KeyStringCantidadRegaloDiario, CantidadRegaloDiario);
    }

	/// <summary>
	/// The thresholds are hours converted to seconds. With 24 and 48 hours, a gap of 30 hours
	/// (108000 s) extends the streak, 50 hours resets it to 1, and 10 hours returns -1 without
	/// saving, meaning no gift yet. An elapsed time of -1 is taken as no earlier gift and starts
	/// the streak at 1.
	/// </summary>
	public static int DameNumeroDiasRegaloDiario(){
		if(DameTiempoRegaloDiario()==-1){
			Debug.Log("PRIMER REGALO DIARIO");
			CantidadRegaloDiario=1;
            GuardaDatos();
            return CantidadRegaloDiario;
		}else if(DameTiempoRegaloDiario()>=Configuration.NumeroHorasSiguienteRegalo*60*60 && DameTiempoRegaloDiario()<Configuration.NumeroHorasFalloSiguienteRegalo*60*60){
			Debug.Log("REGALO DIARIO HACE "+DameTiempoRegaloDiario());
			CantidadRegaloDiario++;
            GuardaDatos();
			return CantidadRegaloDiario;
		}else if(DameTiempoRegaloDiario()>=Configuration.NumeroHorasFalloSiguienteRegalo*60*60){
			Debug.Log("NO HAT REGALO DIARIO -REGALO DIARIO HACE "+DameTiempoRegaloDiario());
			CantidadRegaloDiario=1;
            GuardaDatos();
			return CantidadRegaloDiario;
		}
		return -1;
	}

    public static  RegaloDiario[] RandomizeArray(RegaloDiario[] ArraYRegalos)
    {
        // Shuffles in place and returns the same array. Each step swaps position t with an index
        // from 0 to t-1, since Unity's integer Range excludes its top.
        for (int t = ArraYRegalos.Length - 1; t > 0; t--)
        {
            int r = UnityEngine.Random.Range(0, t);
            RegaloDiario tmp = ArraYRegalos[t];
            ArraYRegalos[t] = ArraYRegalos[r];
            ArraYRegalos[r] = tmp;
        }
        return ArraYRegalos;
    }

    public static void PintarDiaMuestra(int Dia, GameObject ObjetoPadre, RegaloDiario[] RegalosPosibles1)
    {
        ObjetoPadre.transform.Find("Dia").GetComponent<TextMesh>().text = Dia + " dias consecutivos.";

        // Fills five preview slots, where slot k shows gift k. Slots beyond the list length show a
        // random gift from index 0 to Length-2, so with three gifts slots 4 and 5 repeat gift 0 or
        // 1. With one gift, Range(0,0) gives 0.
        for (int k = 0; k < 5; k++)
        {
            int IdRegalo=0;

            
                if (k >= RegalosPosibles1.Length)
                {
                    IdRegalo = UnityEngine.Random.Range (0,RegalosPosibles1.Length-1);
                }
                else
                {
                    IdRegalo = k;
                }
            

            ObjetoPadre.transform.Find("Imagen" + (k + 1)).renderer.material.mainTexture = RegalosPosibles1[IdRegalo].DameTextura();
            
        }
    }

	
	public static RegaloDiario[] DameRegalosDiariosConDia(int Dia){
        
		// Returns null for -1 or for a day past MaximoDiaPremio. Otherwise it first counts, then
		// copies, the filled entries of row Dia-1 (non-null, Id not -1). The result has no gaps
		// and keeps column order.
		if(Dia!=-1 && Dia<=Configuration.MaximoDiaPremio){
			int j=0;
	        
			for(int i=0;i<Configuration.MaximoOpcionesRegalosEnUnDia;i++){
				if(Configuration.RegalosPosibles[Dia-1,i]!=null && Configuration.RegalosPosibles[Dia-1,i].Id!=-1){
					j++;
				}
	            
			}
			
			RegaloDiario[] ArrayConRegalosPosibles=new RegaloDiario[j];

	        
			int j2=0;
			for(int i=0;i<Configuration.MaximoOpcionesRegalosEnUnDia;i++){
				if(Configuration.RegalosPosibles[Dia-1,i]!=null && Configuration.RegalosPosibles[Dia-1,i].Id!=-1){
					ArrayConRegalosPosibles[j2]=Configuration.RegalosPosibles[Dia-1,i];
					j2++;
				}
	            
			}

			return ArrayConRegalosPosibles;
			
		}
		return null;
	}
	
	/// <summary>
	/// Wraps a streak longer than the prize table, so day 9 with a maximum of 7 gives 2. Days at or
	/// below the maximum, including -1, pass unchanged.
	/// </summary>
	public static int DameDiaSegunMaximoDia(int Dia,int MaximoDia){
		int DameDiaCorrespondiente=Dia;
		
		while(DameDiaCorrespondiente>MaximoDia)
			DameDiaCorrespondiente=DameDiaCorrespondiente-MaximoDia;
		
		return DameDiaCorrespondiente;
	}
	
	
	public static GameObject showAlertRegaloDiario(){
		// This call has side effects: a granted day saves the current time right away, before the
		// popup is built.
		int NumeroDia=DameNumeroDiasRegaloDiario();
		NumeroDia=DameDiaSegunMaximoDia(NumeroDia,Configuration.MaximoDiaPremio);
		LastNumeroDiaRegalo=NumeroDia;
		Debug.Log("NumeroDiaRegalo"+NumeroDia);
		if(NumeroDia!=-1){
			GameObject mipopup = (GameObject)Instantiate (Resources.Load("Alertas/AlertRegaloDiario"), new Vector3(6f,0,2.1f),Quaternion.Euler(0, 0, 0));
			mipopup.name = "AlertRegaloDiario";
			
			// Centres the popup on camera1's x so it appears wherever that camera currently is.
			mipopup.transform.position=new Vector3(JuegoManager.camara1.transform.position.x,mipopup.transform.position.y,	mipopup.transform.position.z);			

			mipopup.transform.Find("AlertRect/BtnUsar").GetComponent<BoxCollider>().enabled=true;
			mipopup.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text=IdiomaManager.GetText("Aceptar");
			// The roulette gets the gifts of the wrapped current day, while the previews below
			// always show days 1 to 5.
			mipopup.transform.Find("AlertRect/ImagenOBJ").GetComponent<RegaloDiarioShow>().Inicializar(DameRegalosDiariosConDia(NumeroDia),
			                                                                                           mipopup.transform.Find("AlertRect/ImagenOBJ").gameObject,
			                                                                                           mipopup.transform.Find("AlertRect/TituloObjeto").gameObject,
			                                                                                           mipopup.transform.Find("AlertRect/DescripOBJ").gameObject);
			mipopup.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text=IdiomaManager.GetText("Cancelar");
			mipopup.transform.Find("AlertRect/Hoy").GetComponent<TextMesh>().text=IdiomaManager.GetText("HoyDia")+" "+NumeroDia;

			PintarDiaMuestra(1,mipopup.transform.Find("AlertRect/Next1").gameObject,DameRegalosDiariosConDia(1));
			PintarDiaMuestra(2,mipopup.transform.Find("AlertRect/Next2").gameObject,DameRegalosDiariosConDia(2));
			PintarDiaMuestra(3,mipopup.transform.Find("AlertRect/Next3").gameObject,DameRegalosDiariosConDia(3));
			PintarDiaMuestra(4,mipopup.transform.Find("AlertRect/Next4").gameObject,DameRegalosDiariosConDia(4));
			PintarDiaMuestra(5,mipopup.transform.Find("AlertRect/Next5").gameObject,DameRegalosDiariosConDia(5));

			mipopup.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
			
			SoundsManager.PlayEffect("Fxmp3/Fanfar");

			return mipopup;
		}
		return null;
	}
	
	
}
