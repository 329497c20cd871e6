/*
 * Static helpers that spawn effect prefabs from Resources: attack particles, zone animations,
 * state labels and state particles. They also play looping clips on existing objects and add extra
 * buttons that owned items unlock in battle and hospital. Most spawns shift z by -1, and several
 * are destroyed automatically after a configured delay.
 */
using UnityEngine;

public class Particulas : Behaviour
{
	public static void DestroyGameObject(GameObject Prefab)
	{
		GameObject.Destroy(Prefab);
	}

	public static GameObject ShowAttack(string Name, Vector3 position, Quaternion rotation)
	{
		// position is a struct copy, so the shift toward the viewer does not change the caller's
		// vector.
		position.z -= 1f;
		GameObject gameObject = null;
		// Skill buffs are loaded from the particulas root, and every other name is loaded from
		// particulas/Ataques.
		if (Name == "SkillsDown" || Name == "SkillsUp")
		{
			gameObject = (GameObject)GameObject.Instantiate(Resources.Load("particulas/" + Name), position, rotation);
		}
		else
		{
			gameObject = (GameObject)GameObject.Instantiate(Resources.Load("particulas/Ataques/" + Name), position, rotation);
		}
		if (Name == "Injured")
		{
			SoundsManager.PlayEffect("Fxmp3/Golpe");
		}
		// The returned object is destroyed after TiempoMaxMostrarAttackEffect, so callers must not
		// keep using it beyond that delay.
		GameObject.Destroy(gameObject, Configuration.TiempoMaxMostrarAttackEffect);
		return gameObject;
	}

	public static GameObject ShowAnimationZone(int Name, Vector3 position, Quaternion rotation)
	{
		position.z -= 1f;
		// Unlike the other spawns, zone animations are not destroyed here; the caller owns the
		// returned object.
		return (GameObject)GameObject.Instantiate(Resources.Load("Zonas/Animaciones/Zona" + Name), position, rotation);
	}

	public static void ShowStateText(string Name, Vector3 position, Quaternion rotation)
	{
		Debug.Log("** SHOW ESTADO : " + Name);
		position.z -= 1f;
		GameObject gameObject = (GameObject)GameObject.Instantiate(Resources.Load("Estados/" + Name), position, rotation);
		GameObject.Destroy(gameObject, Configuration.TiempoMaxMostrarAttackEffect);
	}

	public static GameObject StateAnimation(string Name, Vector3 position, Quaternion rotation)
	{
		position.z -= 1f;
		GameObject gameObject = (GameObject)GameObject.Instantiate(Resources.Load("particulas/" + Name), position, rotation);
		GameObject.Destroy(gameObject, Configuration.TiempoMostrarEffectEstado);
		return gameObject;
	}

	public static void ShowLoopAttak(GameObject gamreObject, string nameAnimacion, int rotation)
	{
		// Facing 180 degrees selects the mirrored clip, so a clip named X becomes "X_Invert". The
		// object must already have an Animation component.
		if (rotation == 180)
		{
			nameAnimacion += "_Invert";
		}
		gamreObject.animation.AddClip((AnimationClip)Resources.Load("Animaciones/" + nameAnimacion), nameAnimacion);
		gamreObject.animation.Play(nameAnimacion);
		gamreObject.animation.wrapMode = WrapMode.Loop;
		gamreObject.transform.rotation = Quaternion.Euler(0f, (float)rotation, 0f);
	}

	public static void PrintAttacksExtra(Attack CurrentAttack)
	{
		// Later checks overwrite earlier ones, so the highest owned tier decides the count. For
		// example, owning the first two items gives 3 buttons.
		int num = 0;
		if (UsersManager.Player.TieneObjeto(Configuration.VictoriasBotonesExtraAtake1))
		{
			num = 1;
		}
		if (UsersManager.Player.TieneObjeto(Configuration.VictoriasBotonesExtraAtake2))
		{
			num = 3;
		}
		if (UsersManager.Player.TieneObjeto(Configuration.VictoriasBotonesExtraAtake3))
		{
			num = 5;
		}
		for (int i = 0; i < num; i++)
		{
			Vector3 position = BattleManager.viewbattlescene_currentpetimagen.transform.position;
			position.z -= 3f;
			// The power is raised to at least 10 on the caller's Attack object itself. Fuerza then
			// uses integer division, so power 25 gives Fuerza 2.
			if (CurrentAttack.power < 10)
			{
				CurrentAttack.power = 10;
			}
			GameObject gameObject = (GameObject)GameObject.Instantiate(Resources.Load("particulas/BtnTipe1"), position, Quaternion.Euler(90f, 180f, 0f));
			(gameObject.GetComponent("RandomMovement") as RandomMovement).Texturizar(CurrentAttack.type.ToString());
			(gameObject.GetComponent("RandomMovement") as RandomMovement).Fuerza = CurrentAttack.power / 10;
		}
	}

	public static void PrintHospitalExtra()
	{
		if (UsersManager.Player.TieneObjeto(Configuration.VictoriasEsfercaCura))
		{
			for (int i = 0; i < Configuration.NumeroBotonesExtraHospital; i++)
			{
				// Every extra button appears at the hospital's x and y, at a fixed z of 13.
				GameObject gameObject = (GameObject)GameObject.Instantiate(Resources.Load("particulas/BtnTipe2"), new Vector3(Configuration.Hospital_Position.x, Configuration.Hospital_Position.y, 13f), Quaternion.Euler(90f, 180f, 0f));
			}
		}
	}
}
