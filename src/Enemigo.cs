/*
 * Holds the data for one enemy: its id, its type, its scene object, its x/z position, an active
 * flag, its pet and an Ataca value. The full constructor sets all of these; the empty one leaves
 * them at their defaults.
 */
using UnityEngine;

public class Enemigo
{
	public int Id;

	public string Tipo;

	public int IdTipo;

	public GameObject Objeto;

	public float x;

	public float z;

	public bool Activo;

	public pet Pet;

	public int Ataca;

	public Enemigo(int Id, string Tipo, int IdTipo, GameObject Objeto, float x, float z, bool Activo, pet Pet, int Ataca)
	{
		this.Id = Id;
		this.Tipo = Tipo;
		this.IdTipo = IdTipo;
		this.Objeto = Objeto;
		this.x = x;
		this.z = z;
		this.Activo = Activo;
		this.Pet = Pet;
		this.Ataca = Ataca;
	}

	public Enemigo()
	{
	}
}
