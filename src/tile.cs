/*
 * Holds one map cell: its grid position, terrain type, decoration, object with its
 * characteristics, whether it can be walked on, and whether it is active. Both constructors start
 * the cell active with no decoration.
 */
using UnityEngine;

public class Tile
{ 
    public int Tipo;
    public int TipoDecoracion;
    public string TipoObjeto;
    public int CaracteristicasObjeto;
    public bool Caminable;
    public int X;
    public int Y;
    public bool Activo;


	//Inicializacion
	public Tile(int X2, int Y2)
	{
		// This constructor leaves Tipo at 0 and Caminable false, so a cell made this way cannot be
		// walked on until it is set. It uses "NO" for an empty object.
		X = X2;
		Y = Y2;
		TipoDecoracion = 0;
		TipoObjeto = "NO";
		CaracteristicasObjeto = 0;
		Activo = true;
	}
	
	//Inicializacion2
	public Tile(int X2, int Y2, int Tipo2, bool Caminable2, string TipoObjeto2 = "NO", int CaracteristicasObjeto2 = 0)
	{
		X = X2;
		Y = Y2;
		Tipo = Tipo2;
		Caminable = Caminable2;
		TipoObjeto = TipoObjeto2;
		CaracteristicasObjeto = CaracteristicasObjeto2;
		// Decoration always starts at 0; only the type, walkability and object come from the
		// arguments.
		TipoDecoracion = 0;
		Activo = true;
	}
}
