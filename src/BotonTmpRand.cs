/*
 * Each mouse click builds a character from a random string and places four of its enemy instances,
 * indices 0 to 3, side by side in a scaled row under the Padre object. Rows stack downward, and
 * the whole display resets after four rows.
 */
using UnityEngine;

public class BotonTmpRand : MonoBehaviour {
	
	float Contx;
	float Conty;
	
	GameObject Ene;
	
	int lineas;
	
	float Escale = 1.5f;
	
	void OnMouseDown ()
	{
		GameObject Padre = GameObject.Find ("Padre");
		
		// After four rows have been placed, the fifth click destroys every child of Padre and
		// starts again at the top row.
		if(lineas > 3)
		{
			lineas = 0;
			Conty = 0;
			BorrarTodos();
		}
		
		Personaje b = new Personaje();
		string cadena = PersonajesManager.CreateCadenaRandomPersonaje(); 
		b.CrearPersonaje(cadena);
		
		Ene = b.InstanciarEnemigo(new Vector3(-152.0f + Contx, 2 - Conty, 15.0f), 0);
		AumentarScala(Ene, Escale);
		Ene.transform.parent = Padre.transform;
		
		Ene = b.InstanciarEnemigo(new Vector3(-152.0f + Contx + Escale, 2 - Conty, 15.0f), 1);
		AumentarScala(Ene, Escale);
		Ene.transform.parent = Padre.transform;
		
		Ene = b.InstanciarEnemigo(new Vector3(-152.0f + Contx + (Escale*2.0f), 2 - Conty, 15.0f), 2);
		AumentarScala(Ene, Escale);
		Ene.transform.parent = Padre.transform;
		
		Ene = b.InstanciarEnemigo(new Vector3(-152.0f + Contx + (Escale*3.0f), 2 - Conty, 15.0f), 3);
		AumentarScala(Ene, Escale);
		Ene.transform.parent = Padre.transform;
		
		// Rows step down by the scale plus a 0.5 gap, so with Escale 1.5 the rows sit at y 2, 0,
		// -2 and -4.
		Conty = Conty + Escale + 0.5f;
		lineas++;
	}
	
	void AumentarScala (GameObject obj, float escala)
	{
		Vector3 SumadorEscala = obj.transform.localScale;
    	SumadorEscala.x *= escala;
    	SumadorEscala.y *= escala;
    	SumadorEscala.z *= escala;
		
		obj.transform.localScale = SumadorEscala;
		
		// Ene holds the instance just passed in as obj, so this stops the animations on that
		// instance's children.
		foreach (Transform child in (Ene.transform))
		{
			if(child.animation != null)
			{
				child.animation.Stop();
			}
		}
	}
	
	
	void BorrarTodos ()
	{
		GameObject Padre = GameObject.Find ("Padre");
		
		foreach (Transform child in (Padre.transform))
		{
			Destroy(child.gameObject);
		}
		
	}
}
