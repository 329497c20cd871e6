/// <summary>
/// Id 0 marks an empty challenge; DesafiosManager skips those.
/// </summary>
public class Desafio
{
	public int Id;

	public string Titulo;

	public string Tipo;

	public int Cantidad;

	public int Puntos;

	public Desafio()
	{
		Id = 0;
	}

	private void DebugDesafios()
	{
		UnityEngine.Debug.Log("--->Desafio ID:" + Id + " -- Titulo:" + Titulo + " -- Tipo:" + Tipo + " -- Cantidad:" + Cantidad + " -- Puntos:" + Puntos);
	}
}
