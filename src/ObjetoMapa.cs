/*
 * Plain data record for one object on a map grid, built either empty and inactive at position
 * -1,-1 or positioned and active.
 */
using UnityEngine;

public class ObjetoMapa
{
	public string Tipo;
	public bool Caminable;
	public int X;
	public int Y;
	public Texture2D Textura;
	public bool Activo;
	public int id_pet;
	public int level_pet;

	public ObjetoMapa()
	{
		id_pet=0;
		X=-1;
		Y=-1;
		Tipo="Ninguno";
		Textura=null;
		Activo=false;
	}

	public ObjetoMapa(int X2,int Y2, string Tipo2,Texture2D Textura2)
	{
		this.X=X2;
		this.Y=Y2;
		this.Tipo=Tipo2;
		this.Textura=Textura2;
		Activo=true;
	}
}
