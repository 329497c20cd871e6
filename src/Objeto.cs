/*
 * Holds one catalogue item: its id, category, name and description, up to four attribute strings
 * and two prices. It can also draw the item's icon as a textured plane. Data arrives through the
 * constructors or through CargarDatos, which copies an entry from ObjectsManager. DrawSprite sizes
 * the icon by id, and DrawPlane builds it and adds an animation chosen from both the current
 * screen and the same id split. Icono holds the drawn plane until RemoveSprite destroys it. The
 * static helpers refresh the backpack, destroy shop objects and spawn arrows.
 */
using System;
using UnityEngine;

public class Objeto : Behaviour
{
	public GameObject RotPlane;

	public GameObject plano;

	public Shader shaderText;

	public GameObject Icono;

	public AnimationClip ObjetoAnim;

	public int Id;

	public string Categoria;

	public string Nombre;

	public string Descripcion;

	public string Caracter1;

	public string Caracter2;

	public string Caracter3;

	public string Caracter4;

	public string Fichas;

	public GameObject texto_Id;

	public GameObject texto_Nombre;

	public int Quantity;

	public int FichasDePago;

	public int VaueName;

	public int RequiereItem = -1;

	private float SizeOcarinaWidth = 0.3603631f;

	private float SizeOcarinaHeight = 0.240242f;

	private float SizeObjectWidth = 0.33f;

	private float SizeObjectHeight = 0.33f;

	public Objeto()
	{
		this.Id = 0;
	}

	/// <summary>
	/// Copies the catalogue fields and shares the RotPlane, plano and shaderText references. Icono,
	/// ObjetoAnim, the text objects, Quantity and VaueName are left at their defaults.
	/// </summary>
	public Objeto(Objeto obje)
	{
		this.Id = obje.Id;
		this.Categoria = obje.Categoria;
		this.Nombre = obje.Nombre;
		this.Descripcion = obje.Descripcion;
		this.Caracter1 = obje.Caracter1;
		this.Caracter2 = obje.Caracter2;
		this.Caracter3 = obje.Caracter3;
		this.Caracter4 = obje.Caracter4;
		this.Fichas = obje.Fichas;
		this.RotPlane = obje.RotPlane;
		this.plano = obje.plano;
		this.shaderText = obje.shaderText;
		this.FichasDePago = obje.FichasDePago;
		this.RequiereItem = obje.RequiereItem;
	}

	public Objeto(int Id2, string Categoria2, string Nombre2, string Descripcion2, string Temporal2, int Fichas2, int FichasDePago2, string nose2, int RequiereItem2 = -1)
	{
		this.RequiereItem = RequiereItem2;
		this.Id = Id2;
		this.Categoria = Categoria2;
		this.Nombre = Nombre2;
		this.Descripcion = Descripcion2;
		// Splits Temporal2 on commas into the four Caracter fields. For example, "a,b" gives
		// Caracter1 "a" and Caracter2 "b", leaves Caracter3 and Caracter4 null, and drops any
		// parts after the fourth. Temporal2 must not be null.
		string[] array = Temporal2.Split(new char[]
		{
			","[0]
		});
		int num = array.Length;
		if (num > 0)
		{
			this.Caracter1 = array[0];
		}
		else
		{
			this.Caracter1 = null;
		}
		if (num > 1)
		{
			this.Caracter2 = array[1];
		}
		else
		{
			this.Caracter2 = null;
		}
		if (num > 2)
		{
			this.Caracter3 = array[2];
		}
		else
		{
			this.Caracter3 = null;
		}
		if (num > 3)
		{
			this.Caracter4 = array[3];
		}
		else
		{
			this.Caracter4 = null;
		}
		// The number of Fichas is stored as its decimal string, while FichasDePago stays an int.
		this.Fichas = Fichas2.ToString();
		this.FichasDePago = FichasDePago2;
	}

	public Objeto(int id_objeto)
	{
		this.Id = 0;
	}

	public string DameNombre(int MaximoCaracteres)
	{
		// The title comes from the language table under "OBJECT_TITLE_" plus Id, for example
		// "OBJECT_TITLE_12", and not from the Nombre field. LimitarTexto then trims it to
		// MaximoCaracteres.
		return JuegoManager.LimitarTexto(IdiomaManager.GetText("OBJECT_TITLE_" + this.Id), MaximoCaracteres);
	}

	// MaximoLineas: the only caller passes -1 (no limit).
	public string DameDescripcion(int MaximoCaracteres, int MaximoLineas)
	{
		return IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + this.Id, MaximoCaracteres);
	}

	public void RemoveSprite()
	{
		GameObject.Destroy(this.Icono);
	}

	/// <summary>
	/// Refreshes this instance in place from the ObjectsManager entry for id_objeto, so that entry
	/// must exist. The scene references RotPlane, plano and shaderText are not copied.
	/// </summary>
	public void CargarDatos(int id_objeto)
	{
		Objeto objeto = ObjectsManager.GetObject(id_objeto);
		this.Id = objeto.Id;
		this.Categoria = objeto.Categoria;
		this.Nombre = objeto.Nombre;
		this.Descripcion = objeto.Descripcion;
		this.Caracter1 = objeto.Caracter1;
		this.Caracter2 = objeto.Caracter2;
		this.Caracter3 = objeto.Caracter3;
		this.Caracter4 = objeto.Caracter4;
		this.Fichas = objeto.Fichas;
		this.FichasDePago = objeto.FichasDePago;
		this.RequiereItem = objeto.RequiereItem;
	}

	public void ObjetoDebug()
	{
		Debug.Log("this.Id" + this.Id);
		Debug.Log("this.Categoria" + this.Categoria);
		Debug.Log("this.Nombre" + this.Nombre);
		Debug.Log("this.Descripcion" + this.Descripcion);
		Debug.Log("this.Caracter1" + this.Caracter1);
		Debug.Log("this.Caracter2" + this.Caracter2);
		Debug.Log("this.Caracter3" + this.Caracter3);
		Debug.Log("this.Caracter4" + this.Caracter4);
		Debug.Log("this.Fichas" + this.Fichas);
		Debug.Log("this.RotPlane" + this.RotPlane);
		Debug.Log("this.plano" + this.plano);
		Debug.Log("this.FichasDePago" + this.FichasDePago);
	}

	public void DrawPlane(float x, float y, float z, float Ancho, float Alto, int key, string Nombre)
	{
		this.Icono = GameObject.CreatePrimitive(PrimitiveType.Plane);
		this.Icono.name = Nombre;
		this.Icono.transform.position = new Vector3(x, y, z);
		this.Icono.transform.localScale = new Vector3(Ancho, 1f, Alto);
		// Copies the rotation of the scene object named "Mascota". GameObject.Find returns null
		// when no such object exists, and reading its transform then throws.
		this.Icono.transform.rotation = GameObject.Find("Mascota").transform.rotation;
		// The shader is always replaced with Unity's mobile alpha-blended particle shader. The
		// texture is loaded from Objetos/ under key, the same name DrawSprite passes.
		this.Icono.renderer.material.shader = Shader.Find("Mobile/Particles/Alpha Blended");
		this.Icono.renderer.material.mainTexture = (Texture2D)Resources.Load("Objetos/" + key.ToString());
		// The screen decides which animation family is used, and key decides the variant inside
		// it: ids above 6 use ObjetoAnim clips, ids up to 6 use the Ocarine clips. On a screen
		// matching neither check, no Animation component is added.
		if (JuegoManager.Pantalla == Configuration.IntMochila || JuegoManager.Pantalla == Configuration.IntEquipMochila)
		{
			if (key > 6)
			{
				this.Icono.AddComponent<Animation>().animation.AddClip((AnimationClip)Resources.Load("Animaciones/ObjetoAnimMochila"), "ObjetoAnimMochila");
				this.Icono.animation.Play("ObjetoAnimMochila");
			}
			else
			{
				this.Icono.AddComponent<Animation>().animation.AddClip((AnimationClip)Resources.Load("Animaciones/ObjetoAnimOcarineMochila"), "ObjetoAnimOcarineMochila");
				this.Icono.animation.Play("ObjetoAnimOcarineMochila");
			}
		}
		if (JuegoManager.Pantalla == Configuration.IntTienda || JuegoManager.Pantalla == Configuration.IntAventura || JuegoManager.Pantalla == Configuration.IntComprando)
		{
			if (key > 6)
			{
				this.Icono.AddComponent<Animation>().animation.AddClip((AnimationClip)Resources.Load("Animaciones/ObjetoAnim"), "ObjetoAnim");
				this.Icono.animation.Play("ObjetoAnim");
			}
			else
			{
				this.Icono.AddComponent<Animation>().animation.AddClip((AnimationClip)Resources.Load("Animaciones/ObjetoAnimOcarine"), "ObjetoAnimOcarine");
				this.Icono.animation.Play("ObjetoAnimOcarine");
			}
		}
	}

	public void DrawSprite(int NumId, float x, float y, float z, string Textos, string Descip, string Cantidad, string Categoria)
	{
		// Ids above 6 get the square 0.33 by 0.33 plane, and ids up to 6 get the wider 0.36 by
		// 0.24 plane. The object is named after its resource path, for example "Objetos/8".
		if (NumId > 6)
		{
			this.DrawPlane(x, y, z, this.SizeObjectWidth, this.SizeObjectHeight, NumId, "Objetos/" + NumId.ToString());
		}
		else
		{
			this.DrawPlane(x, y, z, this.SizeOcarinaWidth, this.SizeOcarinaHeight, NumId, "Objetos/" + NumId.ToString());
		}
	}

	public static void RecargarMochila(int Value)
	{
		// Redraws the backpack only while the equip-backpack screen is showing, by re-selecting
		// its current tab.
		if (JuegoManager.Pantalla == Configuration.IntEquipMochila)
		{
			MochilaManager.CambiarApartado(MochilaManager.ApartadoMochila);
		}
	}

	public static void DestroyObjShop(GameObject nombre)
	{
		GameObject.Destroy(nombre);
	}

	public static void DrawFlecha()
	{
		// Spawns the down and up arrows at fixed world positions. The up arrow faces the opposite
		// way from the down arrow, which is rotated 180 degrees on y.
		GameObject.Instantiate(Resources.Load("Equipo/FlechaDown"), new Vector3(147.2626f, 4.255879f, 18.25817f), Quaternion.Euler(0f, 180f, 0f));
		GameObject.Instantiate(Resources.Load("Equipo/FlechaUp"), new Vector3(145.2425f, 4.255879f, 18.25817f), Quaternion.Euler(0f, 0f, 0f));
	}
}
