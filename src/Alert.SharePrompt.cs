/*
 * Builds a Facebook share prompt from the FaceBook/PublicarFB prefab, fills its shared labels,
 * then picks the headline, name and picture according to tipo. The tipo values handled are an
 * object, a captured pet, an attack, an evolution, a screenshot or a zone. For "Capturar" and
 * "PantallaInfo" it also disables the library through BiblioManager. Any other tipo leaves FBTxt,
 * FBNombre and FBobjeto as the prefab has them. Finally tipo, id and id2 are handed to the
 * BtnPublicar components on the yes and no buttons, and the instance is returned to the caller.
 */
using UnityEngine;

public partial class Alert : MonoBehaviour
{
	public static GameObject AlertFbPublicar(string tipo, int id, Vector3 Pos, int id2 = -1)
	{
		GameObject PublicarFB = (GameObject)GameObject.Instantiate(Resources.Load("FaceBook/PublicarFB"), Pos, Quaternion.Euler(0, 0, 0));
		// Unity names clones with a "(Clone)" suffix, so the instance is renamed to the fixed name
		// "PublicarFB".
		PublicarFB.transform.name = "PublicarFB";
		PublicarFB.transform.Find("AlertaFB/Cancelar").GetComponent<TextMesh>().text = IdiomaManager.GetText("PFBNo");
		PublicarFB.transform.Find("AlertaFB/Publicar").GetComponent<TextMesh>().text = IdiomaManager.GetText("PFBSi");
		// Shows the reward amount with a leading plus sign, for example "+" followed by the value
		// of DineroPorPublicar.
		PublicarFB.transform.Find("AlertaFB/Money").GetComponent<TextMesh>().text = "+" + Configuration.DineroPorPublicar;
		if (tipo == "Objeto")
		{
			// 30 is passed as GetTextMulti's second argument, the same parameter that
			// DameDescripcion fills with MaximoCaracteres.
			PublicarFB.transform.Find("AlertaFB/FBTxt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("PublicarObjeto", 30);
			PublicarFB.transform.Find("AlertaFB/FBNombre").GetComponent<TextMesh>().text = IdiomaManager.GetText("OBJECT_TITLE_" + id);
			PublicarFB.transform.Find("AlertaFB/FBobjeto").renderer.material.mainTexture = (Texture2D)Resources.Load("Objetos/" + id);
		}
		else
		{
			if (tipo == "Capturar")
			{
				PublicarFB.transform.Find("AlertaFB/FBTxt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("PublicarCapturar", 30);
				// For "Capturar" and "Evolucion", id is an index into UsersManager.Player.Pets, so
				// it must be a valid index into that collection.
				PublicarFB.transform.Find("AlertaFB/FBNombre").GetComponent<TextMesh>().text = UsersManager.Player.Pets[id].Name;
				PublicarFB.transform.Find("AlertaFB/FBobjeto").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + UsersManager.Player.Pets[id].id_pet);
				BiblioManager.DeshabilitarBiblioteca();
			}
			else
			{
				if (tipo == "Ataque")
				{
					PublicarFB.transform.Find("AlertaFB/FBTxt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("PublicarAtaque", 30);
					PublicarFB.transform.Find("AlertaFB/FBNombre").GetComponent<TextMesh>().text = IdiomaManager.GetText("ATTACK" + id);
					// The picture is the icon of the attack's type, loaded from Tipos/ under the
					// type's name, not an image of the attack itself.
					PublicarFB.transform.Find("AlertaFB/FBobjeto").renderer.material.mainTexture = (Texture2D)Resources.Load("Tipos/" + AttacksManager.Dameataque(id).type);
				}
				else
				{
					if (tipo == "Evolucion")
					{
						PublicarFB.transform.Find("AlertaFB/FBTxt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("PublicarEvolucion", 30);
						PublicarFB.transform.Find("AlertaFB/FBNombre").GetComponent<TextMesh>().text = UsersManager.Player.Pets[id].Name;
						PublicarFB.transform.Find("AlertaFB/FBobjeto").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + UsersManager.Player.Pets[id].id_pet);
					}
					else
					{
						if (tipo == "Pantalla" || tipo == "PantallaInfo")
						{
							if (tipo == "PantallaInfo")
							{
								BiblioManager.DeshabilitarBiblioteca();
							}
							PublicarFB.transform.Find("AlertaFB/FBTxt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("PublicarPantalla", 30);
							PublicarFB.transform.Find("AlertaFB/FBNombre").GetComponent<TextMesh>().text = IdiomaManager.GetText("CapturaPantalla");
							// Without a captured screenshot, FBobjeto keeps the prefab's texture
							// and scale. The 1.5 widening applies only together with the
							// screenshot, so a scale x of 1 becomes 1.5.
							if (JuegoManager.TexturaCapturaPantalla != null)
							{
								Vector3 localScale = PublicarFB.transform.Find("AlertaFB/FBobjeto").transform.localScale;
								localScale.x = localScale.x * 1.5f;
								PublicarFB.transform.Find("AlertaFB/FBobjeto").transform.localScale = localScale;
								PublicarFB.transform.Find("AlertaFB/FBobjeto").renderer.material.mainTexture = JuegoManager.TexturaCapturaPantalla;
							}
						}
						else
						{
							if (tipo == "Zona")
							{
								PublicarFB.transform.Find("AlertaFB/FBTxt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("PublicarNuevaZona", 30);
								PublicarFB.transform.Find("AlertaFB/FBNombre").GetComponent<TextMesh>().text = ZonesManager.getZonaWithID(id).Nombre;
								PublicarFB.transform.Find("AlertaFB/FBobjeto").renderer.material.mainTexture = (Texture2D)Resources.Load("Zonas/" + id);
								// Zone pictures are always widened by 1.5 on x, whatever their
								// texture.
								Vector3 localScale2 = PublicarFB.transform.Find("AlertaFB/FBobjeto").transform.localScale;
								localScale2.x = localScale2.x * 1.5f;
								PublicarFB.transform.Find("AlertaFB/FBobjeto").transform.localScale = localScale2;
							}
						}
					}
				}
			}
		}
		// Both buttons are null-checked so that a prefab lacking either one still produces a
		// prompt instead of throwing. id2 is used only by this forwarding.
		if (PublicarFB.transform.Find("AlertaFB/FBSi") != null)
		{
			PublicarFB.transform.Find("AlertaFB/FBSi").GetComponent<BtnPublicar>().PasaDatos(tipo, id, id2);
		}
		if (PublicarFB.transform.Find("AlertaFB/FBNo") != null)
		{
			PublicarFB.transform.Find("AlertaFB/FBNo").GetComponent<BtnPublicar>().PasaDatos(tipo, id, id2);
		}
		return PublicarFB;
	}
}
