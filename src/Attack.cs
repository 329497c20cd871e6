/*
 * Attack holds one move's data: name, type, power, precision, pp, status effect values, target
 * codes and animation codes. The (int,int) constructor copies a template from
 * AttacksManager.Dameataque and sets the level. The constructor taking every field stores its
 * arguments directly. Both fill the stat_* fields from StatsManager.Damestat when stat is nonzero,
 * or use "Normal" defaults otherwise; the other two constructors set only id to 0.
 */
using UnityEngine;

public class Attack {

	public int id;
	public string namee;
	public int type;
	public int power;
	public int precision;
	public int pp;
	public int maxpp;
	
	public int stat;
	public int pos_stat;
	public string stat_name;
	public int stat_damage;
	public int stat_pos_damage;
	public int stat_pos_cure;
	public int stat_pos_attack;

	public int affect_who;
	public int affect_what;
	public int affect_how;
	
	public int level;
	
	public int position;
	
	public int animation1;
	public int animation2;

	public Attack ()
	{
		id = 0;
	}
	public Attack (string id_ataque)
	{
		id=0;
	}
	/// <summary>
	/// Builds an attack at a given level from the object AttacksManager.Dameataque(id2) returns;
	/// level2 is written onto that object first, so copying atk.level below yields level2.
	/// </summary>
	public Attack(int id2, int level2)
	{
		Attack atk = AttacksManager.Dameataque(id2);
		atk.level = level2;
		id=atk.id;
		namee=atk.namee;
		type=atk.type;
		power=atk.power;
		precision=atk.precision;
		pp=atk.pp;
		maxpp=atk.maxpp;
		stat=atk.stat;
		// A stat of 0 means no status effect; any other value is looked up in StatsManager to fill
		// the stat_* fields.
		if (stat != 0)
		{
			Stat stat_comprobacion = new Stat();
			stat_comprobacion = StatsManager.Damestat(stat);

			stat_name = stat_comprobacion.namee;
			stat_damage=stat_comprobacion.damage;
			stat_pos_damage = stat_comprobacion.pos_damage;
			stat_pos_cure = stat_comprobacion.pos_cure;
			stat_pos_attack = stat_comprobacion.pos_attack;
		}
		else
		{
			// For no status effect, every stat_* number is zero except stat_pos_attack, which is
			// 100.
			stat_name = "Normal";
			stat_damage = 0;
			stat_pos_damage = 0;
			stat_pos_cure = 0;
			stat_pos_attack = 100;
		}
		affect_who=atk.affect_who;
		affect_what=atk.affect_what;
		affect_how=atk.affect_how;
		level=atk.level;
		position=atk.position;
		
		animation1=atk.animation1;
		animation2=atk.animation2;
		
	}
	
	// ---> Estereotipo constructor  
	public Attack(int id2,string namee2, int type2, int power2,int precision2,int maxpp2,int pp2, int stat2, int pos_stat2, int affect_who2, int affect_what2, int affect_how2, int animation12 , int animation22)
	{
		// Arguments are stored as given; level and position keep their default of 0.
		id=id2;
		namee=namee2;
		type=type2;
		power=power2;
		precision=precision2;
		maxpp = maxpp2;
		pp=pp2;  // PP 
		stat=stat2;
		pos_stat=pos_stat2;
		affect_who=affect_who2;
		affect_what=affect_what2;
		affect_how=affect_how2;
		animation1=animation12;
		animation2=animation22;
		
		if (stat != 0)
		{
			Stat stat_comprobacion = new Stat();

			stat_comprobacion = StatsManager.Damestat(stat);
			stat_name = stat_comprobacion.namee;
			stat_damage=stat_comprobacion.damage;
			stat_pos_damage = stat_comprobacion.pos_damage;
			stat_pos_cure = stat_comprobacion.pos_cure;
			stat_pos_attack = stat_comprobacion.pos_attack;
		}
		else
		{
			stat_name = "Normal";
			stat_damage = 0;
			stat_pos_damage = 0;
			stat_pos_cure = 0;
			stat_pos_attack = 100;
		}
	}
	
	private void Debugattack()
	{
		Debug.Log("Ataque CON ID:" +  id + " POWER: " + power + " con nombre:" + namee + " LEVEL:"+ level);
	}
	
}
