using UnityEngine;

/// <summary>
/// Pet catalogue: one species per slot, the slot being its id (ConfigurationPets fills it).
/// </summary>
public class PetsManager {

	/// <summary>
	/// The array of Configuration itself. Built on first use, because zones ask for pets
	/// (ObjetoNulo.Start -> ZonesManager.LeerXML) whether or not Configuration.Inicializar already ran.
	/// </summary>
	public static pet[] Pets {
		get {
			if (Configuration.Pets == null)
				ConfigurationPets.Inicializar();
			return Configuration.Pets;
		}
	}

	/// <summary>
	/// A new pet of that species. Callers level it, name it and give it attacks, so it is a copy and
	/// the catalogue entry never changes.
	/// </summary>
	public static pet DameMascota(int idPet) {
		return CopiaMascota(Pets[idPet]);
	}

	/// <summary>
	/// Copies the pet field by field. Attacks are copied too (battles spend their pp); the held
	/// object and the scene objects are shared, as in pet.getNextEvo.
	/// </summary>
	public static pet CopiaMascota(pet original) {
		pet nuevo = new pet();
		nuevo.attacksCapture = CopiaAtaques(original.attacksCapture);
		nuevo.Key = original.Key;
		nuevo.id_pet = original.id_pet;
		nuevo.Name = original.Name;
		nuevo.type1 = original.type1;
		nuevo.type2 = original.type2;
		nuevo.level = original.level;
		nuevo.PS = original.PS;
		nuevo.TOTAL_PS = original.TOTAL_PS;
		nuevo.AT = original.AT;
		nuevo.DF = original.DF;
		nuevo.VE = original.VE;
		nuevo.AT_EXP = original.AT_EXP;
		nuevo.DF_EXP = original.DF_EXP;
		nuevo.Altura = original.Altura;
		nuevo.TOTAL_AT = original.TOTAL_AT;
		nuevo.TOTAL_DF = original.TOTAL_DF;
		nuevo.TOTAL_VE = original.TOTAL_VE;
		nuevo.TOTAL_AT_EXP = original.TOTAL_AT_EXP;
		nuevo.TOTAL_DF_EXP = original.TOTAL_DF_EXP;
		nuevo.PS_def = original.PS_def;
		nuevo.AT_def = original.AT_def;
		nuevo.DF_def = original.DF_def;
		nuevo.VE_def = original.VE_def;
		nuevo.AT_EXP_def = original.AT_EXP_def;
		nuevo.DF_EXP_def = original.DF_EXP_def;
		nuevo.attacks = CopiaAtaques(original.attacks);
		nuevo.nuevoatake = original.nuevoatake == null ? null : AttacksManager.CopiaAtaque(original.nuevoatake);
		nuevo.attackstotales = CopiaAtaques(original.attackstotales);
		nuevo.exp_base = original.exp_base;
		nuevo.exp = original.exp;
		nuevo.evo_vel = original.evo_vel;
		nuevo.evolution_to = original.evolution_to;
		nuevo.evolution_level = original.evolution_level;
		nuevo.evolution_object = original.evolution_object;
		nuevo.preyOptions = original.preyOptions;
		nuevo.genPS = original.genPS;
		nuevo.genAT = original.genAT;
		nuevo.genDF = original.genDF;
		nuevo.genVE = original.genVE;
		nuevo.genAT_EXP = original.genAT_EXP;
		nuevo.genDF_EXP = original.genDF_EXP;
		nuevo.esfPS = original.esfPS;
		nuevo.esfAT = original.esfAT;
		nuevo.esfDF = original.esfDF;
		nuevo.esfVE = original.esfVE;
		nuevo.esfAT_EXP = original.esfAT_EXP;
		nuevo.esfDF_EXP = original.esfDF_EXP;
		nuevo.combates = original.combates;
		nuevo.victorias = original.victorias;
		nuevo.mascotas = original.mascotas;
		nuevo.petobject = original.petobject;
		nuevo.plano = original.plano;
		nuevo.planot = original.planot;
		nuevo.equipplanepet = original.equipplanepet;
		nuevo.equipplanetype1 = original.equipplanetype1;
		nuevo.equipplanetype2 = original.equipplanetype2;
		nuevo.texto_nivel = original.texto_nivel;
		nuevo.texto_Info = original.texto_Info;
		nuevo.texto_nivelmasc = original.texto_nivelmasc;
		nuevo.texto_Fondo = original.texto_Fondo;
		nuevo.position_in_stage = original.position_in_stage;
		nuevo.circle = original.circle;
		nuevo.stat = original.stat;
		nuevo.stat_name = original.stat_name;
		nuevo.stat_damage = original.stat_damage;
		nuevo.stat_pos_damage = original.stat_pos_damage;
		nuevo.stat_pos_cure = original.stat_pos_cure;
		nuevo.stat_pos_attack = original.stat_pos_attack;
		nuevo.ObjetoPet = original.ObjetoPet;
		nuevo.Show_PS = original.Show_PS;
		nuevo.Show_AFINIDAD = original.Show_AFINIDAD;
		nuevo.Version = original.Version;
		nuevo.Afinidad = original.Afinidad;
		nuevo.ColorCazado = original.ColorCazado;
		nuevo.Colores = original.Colores;
		nuevo.last_rest_ps = original.last_rest_ps;
		nuevo.lastdifference = original.lastdifference;
		nuevo.Sexo = original.Sexo;
		nuevo.GanaExperiencia = original.GanaExperiencia;
		return nuevo;
	}

	// Same length as the original; empty (null) slots stay null.
	private static Attack[] CopiaAtaques(Attack[] ataques) {
		if (ataques == null)
			return null;
		Attack[] copia = new Attack[ataques.Length];
		for (int i = 0; i < ataques.Length; i++) {
			if (ataques[i] != null)
				copia[i] = AttacksManager.CopiaAtaque(ataques[i]);
		}
		return copia;
	}

	/// <summary>
	/// Attack.affect_who as the library shows it: 1 the pet that attacks, 2 its rival (pet.changeStat).
	/// </summary>
	public static string Who_Name(int idWho) {
		if (idWho == 1)
			return "Self";
		if (idWho == 2)
			return "Enemy";
		return "";
	}

	/// <summary>
	/// Attack.affect_what as the library shows it, the same labels as the new-attack panel (Alert.Rewards.cs).
	/// </summary>
	public static string What_Name(int idWhat) {
		if (idWhat == 1)
			return "PS";
		if (idWhat == 2)
			return "AT";
		if (idWhat == 3)
			return "DF";
		if (idWhat == 4)
			return "VE";
		if (idWhat == 5)
			return "AT.ESP";
		if (idWhat == 6)
			return "DF.ESP";
		return "";
	}

	/// <summary>
	/// Number of species in the catalogue (ids 1 to this number).
	/// </summary>
	public static int getNumberPets() {
		return Pets.Length - 1;
	}
}
