/*
 * Drives a paged tutorial overlay. TutorialNum picks the page, and CuadroTutorial lays it out: it
 * moves the arrow and text box, sets the localized title and description, and clears Pulsando.
 * EmpezarNuevoJuego starts at page 0, PasarPagina advances one page, and RecargaValoresTutorial
 * redraws the current one. Page 18 hands off to FinalTutorial, which stores that the tutorial was
 * read and moves the overlay away. Pages 0 to 8 sit at the menu screen's x, and pages 9 to 17 at
 * the battle screen's x.
 */
using UnityEngine;

public class BotonesTutorial : MonoBehaviour
{
    /// <summary>
    /// Current page; pages 0 to 18 have layouts. Page -1, and any value above 18 or below -1, gets
    /// only the shared setup at the top of CuadroTutorial. EmpezarNuevoJuego and FinalTutorial set
    /// it back to 0.
    /// </summary>
    public int TutorialNum = 0;
    /// <summary>
    /// FinalTutorial gives the parent this z when the tutorial ends; CuadroTutorial uses its
    /// negative as this object's local z while the tutorial is not being read.
    /// </summary>
    private const float POSITION_INITIAL_Z = 300f;
    /// <summary>
    /// Parent's z while a page is shown; pages 0 and 9 set it together with the screen's x.
    /// </summary>
    private const float POSITION_Z_TUTORIAL = 3f;

	/// <summary>
	/// Local scale applied to ButtonTuto on every redraw.
	/// </summary>
	private const float TEXTMESH_X = 1.5f;
	private const float TEXTMESH_Y =1f;
	private const float TEXTMESH_Z =1f;

	/// <summary>
	/// Local scale applied to CuadroTextos on every redraw.
	/// </summary>
	private const float CUADROTEXT_X =0.613f;
	private const float CUADROTEXT_Y =0.4f;
	private const float CUADROTEXT_Z =0.4f;

	/// <summary>
	/// Line length passed to IdiomaManager.GetTextMulti for descriptions; it is set to 30 on each
	/// redraw, before any page text is fetched.
	/// </summary>
	private int longitudLinea;
	 
	/// <summary>
	/// Local z given to FlechaTuto in every page layout.
	/// </summary>
	const float FLECHATUTO_Z = -0.4f;
	/// <summary>
	/// Cleared on pages 1 to 17 each time they are drawn; page 0 leaves it as it was.
	/// </summary>
	public bool Pulsando = false;
	/// <summary>
	/// Gate for CuadroTutorial: it is true from EmpezarNuevoJuego until FinalTutorial, and while it
	/// is false no page is drawn.
	/// </summary>
	public bool LeerTutorial = false;
	public bool InicioTuto = false;

	/// <summary>
	/// Redraws the current page without changing TutorialNum, which also reapplies the localized
	/// texts and the Skip and Next labels.
	/// </summary>
	public void RecargaValoresTutorial()
	{
		CuadroTutorial (); 	
	} 


    /// <summary>
    /// Advances one page and redraws it. For example, from page 17 it goes to 18, which ends the
    /// tutorial. After that LeerTutorial is false, so further calls only raise TutorialNum from 0
    /// and park the object.
    /// </summary>
    public void PasarPagina()
    {
        TutorialNum++;
		CuadroTutorial ();
    }
	/// <summary>
	/// Restarts from page 0 and turns reading on before drawing. The order matters, because
	/// CuadroTutorial draws nothing while LeerTutorial is false. BotonReinicio.Reinit calls this on
	/// a game reset.
	/// </summary>
	public void EmpezarNuevoJuego()
	{
		TutorialNum = 0;
		LeerTutorial = true;
		CuadroTutorial ();
	}

    /// <summary>
    /// Ends the tutorial. It stops the arrow animation that every page draw starts, moves the
    /// parent to (0, 0, 300) and resets the page to 0. It does not redraw, so this object keeps its
    /// last local position until the next CuadroTutorial call.
    /// </summary>
    public void FinalTutorial()
    {
		// Stored in PlayerPrefs with the other player prefs, so a later PlayerPrefs.DeleteAll in
		// Reinit clears it as well.
		PlayerPrefs.SetInt ("TutorialLeido", 1);
        LeerTutorial = false;
        gameObject.transform.Find("FlechaTuto/Flecha").animation.Stop();
        gameObject.transform.parent.transform.position = new Vector3(0, 0, POSITION_INITIAL_Z);
        TutorialNum = 0;
    }

	/// <summary>
	/// Lays out the page given by TutorialNum. The shared setup runs first on every call, and each
	/// page then sets only what differs. Arrow rotation, ButtonTuto position and the parent's
	/// position therefore carry over from earlier pages. Pages 1 to 8 rely on page 0 having set
	/// them, and pages 10 to 17 on page 9, so jumping straight to a middle page keeps whatever
	/// state was left.
	/// </summary>
	public void CuadroTutorial()
    {
		// Everything below needs the tutorial to be active; otherwise only the else branch at the
		// end runs.
		if (LeerTutorial) {
			// The colour goes to the renderer of CuadroTextos/DescripcionTutorial, while the
			// description text goes to DescripcionTutorial_Black2 further down.
			gameObject.transform.Find ("CuadroTextos/DescripcionTutorial").renderer.material.color = Color.white;
			gameObject.transform.localPosition = new Vector3 (0, 0, 0);
			gameObject.transform.Find ("FlechaTuto/Flecha").animation.Play ("FlechaTuto");
			gameObject.transform.Find ("ButtonTuto").transform.localScale = new Vector3 (TEXTMESH_X, TEXTMESH_Y, TEXTMESH_Z);
			gameObject.transform.Find ("CuadroTextos").transform.localScale = new Vector3 (CUADROTEXT_X, CUADROTEXT_Y, CUADROTEXT_Z);
			// Set before the page branches, because each of them passes it to GetTextMulti.
			longitudLinea = 30;
			gameObject.transform.Find ("CuadroTextos/BtnSkip/TxtSkip_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("Saltar");
			gameObject.transform.Find ("CuadroTextos/BtnNext/TxtNext_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("Siguiente");

			// Page -1 gets the shared setup only (arrow animation, scales and button labels), with
			// no position or text change.
			if (TutorialNum == -1) {

			} else if (TutorialNum == 0) {

				// Page 0 moves the whole parent to the menu screen's x at the tutorial z, then
				// centres ButtonTuto; pages 1 to 8 keep both.
				gameObject.transform.parent.transform.position = new Vector3 (Configuration.Menu_Position.x, 0, POSITION_Z_TUTORIAL);
				gameObject.transform.Find ("ButtonTuto").transform.localPosition = new Vector3 (0, 0, 0);
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-4.706f, 3.255f, FLECHATUTO_Z);
				// Only the y component of the arrow's local rotation quaternion is zeroed here,
				// resetting the component that page 5 sets to 180.
				Quaternion rot = gameObject.transform.Find ("FlechaTuto").transform.localRotation;
				rot.y = 0;
				gameObject.transform.Find ("FlechaTuto").transform.localRotation = rot;
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (-0.6175f, 2.1295f, 0);
				// Text keys are built from the page number; on this page they are "TituloTuto_0"
				// and "DescripcionTutorial_0", with the description fetched at line length 30.
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
			} else if (TutorialNum == 1) { 	
				// Pages 1 to 8 move only the arrow and text box, inside the parent placed by page
				// 0.
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-3.857f, 0.797f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (0f, 0.47f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315

			} else if (TutorialNum == 2) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-1.96f, -2.77f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (1.93f, -2.84f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 3) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (.3676f, -1.42f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (4.214f, -1.448f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 4) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-1.598788f, 2.974666f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (2.111649f, 1.865053f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 5) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-.7467005f, 2.13006f, FLECHATUTO_Z);
				// Page 5 writes 180 straight into the y component of the local rotation
				// quaternion; pages 6 to 8 keep that rotation because they do not set it.
				Quaternion rot = gameObject.transform.Find ("FlechaTuto").transform.localRotation;
				rot.y = 180;
				gameObject.transform.Find ("FlechaTuto").transform.localRotation = rot;
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (-4.200278f, 1.193236f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 6) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (1.615501f, 0.6703824f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (-2.284837f, 0.6603982f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 7) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (4.200249f, -0.3133378f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (0.591723f, -0.8262154f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 8) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (1.787827f, -3.393358f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (-1.967405f, -2.342124f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 9) {
				// Page 9 switches to the battle screen: ButtonTuto shifts to x -0.6, the arrow
				// gets the world rotation (0, 180, 270), and the parent moves to the battle
				// screen's x. Pages 10 to 13 keep all three.
				gameObject.transform.Find ("ButtonTuto").transform.localPosition = new Vector3 (-.6f, 0, 0);
				gameObject.transform.Find ("FlechaTuto").transform.rotation = Quaternion.Euler (0, 180f, 270f);
				gameObject.transform.parent.transform.position = new Vector3 (Configuration.Batalla_Position.x, 0, POSITION_Z_TUTORIAL);
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-3.2f, 3.653693f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (-2.684601f, 1.384238f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 10) {
				// Pages 10 and 11 keep the arrow at x -3.2 and the box at x -2.68, lowering both
				// by about 0.3 in y per page.
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-3.200001f, 3.368855f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (-2.684602f, 1.099377f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 11) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-3.2f, 3.068182f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (-2.684602f, 0.7986896f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 12) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-6.713312f, 3.400525f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (-3.96648f, .8778211f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 13) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-5.936274f, 2.920356f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (-3.658772f, .2993759f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 14) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-6.412626f, -1.10979f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (-3.966479f, 1.210159f, 0);
				// Page 14 sets the world rotation (0, 180, -270), which pages 15 and 16 keep.
				gameObject.transform.Find ("FlechaTuto").transform.rotation = Quaternion.Euler (0, 180f, -270f);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 15) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (-4.671817f, -0.9673607f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (-2.035743f, 1.431718f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 16) {
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (6.387402f, -1.382566f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (2.399259f, -2.097428f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 17) {
				// Page 17 sets the arrow back to the world rotation (0, 180, 270) first used on
				// page 9, before moving it.
				gameObject.transform.Find ("FlechaTuto").transform.rotation = Quaternion.Euler (0, 180f, 270f);
				gameObject.transform.Find ("FlechaTuto").transform.localPosition = new Vector3 (0, 2.958094f, FLECHATUTO_Z);
				gameObject.transform.Find ("CuadroTextos").transform.localPosition = new Vector3 (.9272184f, .5447094f, 0);
				gameObject.transform.Find ("CuadroTextos/TituloTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("TituloTuto_" + TutorialNum);
				gameObject.transform.Find ("CuadroTextos/DescripcionTutorial_Black2").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("DescripcionTutorial_" + TutorialNum,longitudLinea);
				Pulsando = false;//permitir usar algun botton315
			} else if (TutorialNum == 18) {
				// Page 18 ends the tutorial. The shared setup above has already run, so the arrow
				// animation starts and FinalTutorial stops it at once, setting TutorialNum back to
				// 0 and LeerTutorial to false.
				FinalTutorial ();
			}
		} else {
			// When the tutorial is not being read, each call only moves this object to local (0,
			// 0, -300) under its parent and leaves the page content untouched.
			gameObject.transform.localPosition = new Vector3 (0, 0, -POSITION_INITIAL_Z);
		}
    }
}
