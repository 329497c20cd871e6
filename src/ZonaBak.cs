/*
 * A Mapas subclass whose static CargarMapas has an empty body.
 */
using UnityEngine;

public class ZonaBak : Mapas
{
		
	public ZonaBak () : base()
	{			
	}
	
	public static void CargarMapas()
	{

	}
}
