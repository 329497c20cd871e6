/*
 * Plays background music and sound effects through GameObjects found by name. Both are gated by
 * two static PlayerPrefs flags loaded in CargarSoundPrefs, where 0 means enabled.
 */
using UnityEngine;

public class SoundsManager: MonoBehaviour {
		static private int SoundON;
		static private int EffectON;
		private static SoundsManager soundsmanager = null;
	//========================== Inicializar Gestor Sonidos
		private SoundsManager(){
			CargarSoundPrefs();
		}

		public static void getSoundsManager() {
			if (soundsmanager == null) {
				soundsmanager = new SoundsManager();
			}
		}
		
		
	//=========================== Funciones
		public static void PlaySound(string SoundName)
		{
		
			GameObject Sound = GameObject.Find("Sonidos");
			GameObject Sound1 = GameObject.Find("Sonidos1");
			GameObject Sound2 = GameObject.Find("Sonidos2");
			GameObject Sound3 = GameObject.Find("Sonidos3");
			// Every call first stops all four music sources and sets them to loop, then starts
			// only the one mapped to SoundName. An unmapped name leaves them all silent.
			if(SoundON == 0)
			{
				//Stop Sound
				Sound.audio.Stop();
				Sound.audio.loop = true;
				Sound1.audio.Stop();
				Sound1.audio.loop = true;
				Sound2.audio.Stop();
				Sound2.audio.loop = true;
				Sound3.audio.Stop();
				Sound3.audio.loop = true;
				
				if(SoundName == "Fxmp3/TerapetsSongIntro"){
					Sound.audio.Play();
				}else if(SoundName == "petedit"){
					Sound1.audio.Play();
				}else if(SoundName == "Fxmp3/TerapetsSongCaptura"){
					Sound2.audio.Play();
				}else if(SoundName == "Fxmp3/Aventura"){
					Sound3.audio.Play();
				}
			}
			else
			{
				//Stop Sound
				Sound.audio.Stop();
				Sound1.audio.Stop();
				Sound2.audio.Stop();
				Sound3.audio.Stop();
			}
		}
		
		public static void PlayEffect(string EffectName)
		{
		
			GameObject Effect = GameObject.Find("Efectos");
			
			if(EffectON == 0){
				// Effects share the single "Efectos" source, so a new effect replaces the clip of
				// one still playing. The clip path is "Sonidos/" plus the name.
				AudioClip Clip = (AudioClip)Resources.Load("Sonidos/" + EffectName);
				Effect.audio.clip = Clip;
				Effect.audio.Play();
			}else{
				Effect.audio.Stop();
			}
		}
	
		public static void CargarSoundPrefs()
		{
			// Missing keys read as 0, so music and effects play until a nonzero value is stored.
			SoundON = PlayerPrefs.GetInt("Sonidos");
			EffectON = PlayerPrefs.GetInt("Efectos");
		}
		
		
		
		public static void PlayEffectBattle(string EffectBatName, GameObject obj)
		{
		
			GameObject Effect = obj;
			
			if(EffectON == 0){
				AudioClip Clip = (AudioClip)Resources.Load("Sonidos/" + EffectBatName);
				Effect.audio.clip = Clip;
				Effect.audio.Play();
			}else{
				Effect.audio.Stop();
			}
		}
	
	
	
	
}// FIN CLASS SoundManager
