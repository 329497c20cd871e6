/*
 * Inicializar writes fixed values into static Configuration fields: two flags off, capture object
 * ids 341 to 348, eight ascending ball positions spaced about 1.9 apart, and a ladder of negative
 * thresholds.
 */
using UnityEngine;

public class ConfigurationCapture 
{			
	public ConfigurationCapture()
	{		
       
    }
   public static void  Inicializar()	
   {
	Configuration.CapturaConAmuletos=false;
	Configuration.ObjetoSuperiorIncluyeAnterior=false;
	// The alert id reuses the first capture id, 341.
	Configuration.IdObjetoCapturaAlerta=341; 
	Configuration.IdObjetoCaptura1=341;
	Configuration.IdObjetoCaptura2=342;
	Configuration.IdObjetoCaptura3=343;
	Configuration.IdObjetoCaptura4=344;
	Configuration.IdObjetoCaptura5=345;
	Configuration.IdObjetoCaptura6=346;
	Configuration.IdObjetoCaptura7=347;
	Configuration.IdObjetoCaptura8=348;
	Configuration.PosBolaA=198.7345f;
	Configuration.PosBolaS=200.6101f;
	Configuration.PosBolaD=202.5051f;
	Configuration.PosBolaF=204.3963f;
	Configuration.PosBolaH=206.2834f;
	Configuration.PosBolaJ=208.1526f;
	Configuration.PosBolaK=210.041f;
	Configuration.PosBolaL=211.9148f;	
	Configuration.multiplica=3;	
	// Fueras works out to -1.9; the values after it fall by 0.4 each, from -2.3 to -4.3, with
	// Perfect in the middle.
	Configuration.Fueras=(-2*0.95f);
	Configuration.Regular=(-2.3f);
	Configuration.Regular1=(-2.7f);
	Configuration.Good=(-3.1f);
	Configuration.Perfect=(-3.5f);
	Configuration.Good2=(-3.9f);
	Configuration.Regular2=(-4.3f);
    }   
}
