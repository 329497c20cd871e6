/// <summary>
/// Represents a pet offered for sale: CopyFromPet fills it from an existing pet, then a pricing
/// method derives a price from exp_base, level and the ZonesManager rarity plus one. The price is
/// stored in Precio and returned, and each call adds fresh random jitter.
/// </summary>
public class PetsMercado : pet
{
	public int Precio;
	public int TipoPrecio;

	public PetsMercado()
	{
		Precio = 0;
		TipoPrecio = 0;
	}
	
	/// <summary>
	/// Copies stats, gen/esf values and attacks field by field; call it before pricing, which reads
	/// id_pet, exp_base and level.
	/// </summary>
	public void CopyFromPet(pet PetDeUnaZona)
	{
		id_pet = PetDeUnaZona.id_pet;
		level = PetDeUnaZona.level;
		Name = PetDeUnaZona.Name;
		type1 = PetDeUnaZona.type1;
		type2 = PetDeUnaZona.type2;
		PS_def = PetDeUnaZona.PS_def;
		AT_def = PetDeUnaZona.AT_def;
		DF_def = PetDeUnaZona.DF_def;
		VE_def = PetDeUnaZona.VE_def;
		AT_EXP_def = PetDeUnaZona.AT_EXP_def;
		DF_EXP_def = PetDeUnaZona.DF_EXP_def;
		exp_base = PetDeUnaZona.exp_base;
		evo_vel = PetDeUnaZona.evo_vel;
		evolution_to = PetDeUnaZona.evolution_to;
		evolution_level = PetDeUnaZona.evolution_level;
		ColorCazado = PetDeUnaZona.ColorCazado;
		genPS = PetDeUnaZona.genPS;
		genAT = PetDeUnaZona.genAT;
		genDF = PetDeUnaZona.genDF;
		genVE = PetDeUnaZona.genVE;
		genAT_EXP = PetDeUnaZona.genAT_EXP;
		genDF_EXP = PetDeUnaZona.genDF_EXP;
		esfPS = PetDeUnaZona.esfPS;
		esfAT = PetDeUnaZona.esfAT;
		esfDF = PetDeUnaZona.esfDF;
		esfVE = PetDeUnaZona.esfVE;
		esfAT_EXP = PetDeUnaZona.esfAT_EXP;
		esfDF_EXP = PetDeUnaZona.esfDF_EXP;
		attacks = PetDeUnaZona.attacks;
		attackstotales = PetDeUnaZona.attackstotales;
	}
	
	public int CalculaPrecio()
	{
		int RaritySalePriceMultiplier = ZonesManager.DameRarezaEstePet(id_pet, true) + 1;
		int NewPrecio = ((exp_base) * level * RaritySalePriceMultiplier * 50);
		// Integer Range excludes its upper bound, so e.g. exp_base 64, level 10, rarity 0 gives
		// 32000 with jitter in -3200..3199.
		int DifPrecio = UnityEngine.Random.Range(-(NewPrecio/10),(NewPrecio/10));
		int PrecioFinal = NewPrecio + DifPrecio;

		
		
		
		Precio = PrecioFinal;
		return Precio;
	}

	public int CalculaPrecioDiamante()
	{
		int RaritySalePriceMultiplier = ZonesManager.DameRarezaEstePet(id_pet, true) + 1;
		// Each term truncates: exp_base 64, level 10 gives 12 + 3 = 15.
		int NewPrecio = ((exp_base/5 + level/3) * RaritySalePriceMultiplier);
		int DifPrecio = UnityEngine.Random.Range(-(NewPrecio/10),(NewPrecio/10));
		int PrecioFinal = NewPrecio + DifPrecio;

		
		
		
		Precio = PrecioFinal;
		return Precio;
	}

	public int CalculaPrecioMio()
	{
		int RaritySalePriceMultiplier = ZonesManager.DameRarezaEstePet(id_pet, true) + 1;
		int NewPrecio = ((exp_base) * level * RaritySalePriceMultiplier * 50);
		int DifPrecio = UnityEngine.Random.Range(-(NewPrecio/10),(NewPrecio/10));
		int PrecioFinal = NewPrecio + DifPrecio;
		// Truncates to hundreds first, so 199 loses 50, leaving 149.
		int Quitar = ((PrecioFinal / 100) * 50);
		PrecioFinal = PrecioFinal - Quitar;
		
		
		Precio = PrecioFinal;
		return Precio;
	}


}
