/// <summary>
/// Holds one challenge record with IdGameCenter and IdAndroid ids, title, type, target count and
/// points. The parameterless constructor leaves Id at 0, which DesafiosManager's checks skip as an
/// empty slot.
/// </summary>
public class Desafio
{
	public int Id;

	public string IdGameCenter;

	public string IdAndroid;

	public string Titulo;

	public string Tipo;

	public int Cantidad;

	public int Puntos;

	public Desafio()
	{
		Id = 0;
	}

	public Desafio(int id, string IdGameCenter2, string IdAndroid2, string Titulo2, string Tipo2, int Cantidad2, int Puntos2)
	{
		Id = id;
		IdGameCenter = IdGameCenter2;
		IdAndroid = IdAndroid2;
		Titulo = Titulo2;
		Tipo = Tipo2;
		Cantidad = Cantidad2;
		Puntos = Puntos2;
	}

	private void DebugDesafios()
	{
		UnityEngine.Debug.Log("--->Desafio ID:" + Id + " -- Titulo:" + Titulo + " -- Tipo:" + Tipo + " -- Cantidad:" + Cantidad + " -- Puntos:" + Puntos);
	}
}
