/*
 * Describes one pet that can appear in a zone: the pet, its level range, its hour range, a Pos
 * value, the map id, and flags that limit it to fights or to exploration. DameRareza turns Pos, or
 * a hunted color, into a rarity number, and DameHorario names the hour range.
 */
using UnityEngine;

public class PetsZona
{
	public int id;

	public pet Pet;

	public int Level_Min;

	public int Level_Max;

	public int Hour_Min;

	public int Hour_Max;

	public int Pos;

	public int Id_Map;

	public int Acumulado;

	public bool OnlyFight;

	public bool OnlyExplore;

	public PetsZona()
	{
		id = 0;
		Pet = new pet();
	}

	public PetsZona(int id, int MascotaId, int Level_Min, int Level_Max, int Hour_Min, int Hour_Max, int Pos, int OnlyFight = 0, int OnlyExplore = 0, int Id_Map = 0)
	{
		this.id = id;
		// Looks up the pet by id through PetsManager.DameMascota; the int flags below become true
		// for any nonzero value.
		Pet = PetsManager.DameMascota(MascotaId);
		this.Level_Min = Level_Min;
		this.Level_Max = Level_Max;
		this.Hour_Min = Hour_Min;
		this.Hour_Max = Hour_Max;
		this.Pos = Pos;
		this.Id_Map = Id_Map;
		if (OnlyFight == 0)
		{
			this.OnlyFight = false;
		}
		else
		{
			this.OnlyFight = true;
		}
		if (OnlyExplore == 0)
		{
			this.OnlyExplore = false;
		}
		else
		{
			this.OnlyExplore = true;
		}
	}

	private void CargarDatos(int id_pet)
	{
	}

	private void DebugMascotaZona()
	{
	}

	public int DameRareza()
	{
		// A pet with ColorCazado above 0 gets 5. Otherwise a lower Pos gives a higher rarity: Pos
		// 20 gives 3, 40 gives 2, 80 gives 1 and 150 gives 0.
		if (Pet.ColorCazado > 0)
		{
			return 5;
		}
		if (Pos <= 25)
		{
			return 3;
		}
		if (Pos <= 50)
		{
			return 2;
		}
		if (Pos < 100)
		{
			return 1;
		}
		if (Pos >= 100)
		{
			return 0;
		}
		Debug.Log("RAREZA MAL PORQUE DARIA -1");
		return 0;
	}

	public string DameHorario()
	{
		if (Hour_Min == 0 && Hour_Max == 24)
		{
			return "Todo";
		}
		if (Hour_Min == 18 && Hour_Max == 6)
		{
			return "Noche";
		}
		if (Hour_Min == 6 && Hour_Max == 18)
		{
			return "Dia";
		}
		return "Todo";
	}
}
