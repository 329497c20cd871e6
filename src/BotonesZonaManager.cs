/*
 * Turns a held press on one of four on-screen direction buttons into a stored direction and, on
 * later frames of the same press, into a one-step character move; releasing starts a timer that
 * first idles the character and later restores the overlay texture. Update only acts when
 * JuegoManager.Move is false and the screen is the adventure zone. Start must run first, because
 * it caches the overlay object and loads both overlay textures that Update swaps. State sits in
 * public static fields shared with other classes; ColisionPersonaje sets the Boton flags and reads
 * OffsetX.
 */
using UnityEngine;

public class BotonesZonaManager : MonoBehaviour {

//================================================== VARIABLES DE ZONA =================================================
    private static float scrollSpeed = 0.2f;
    /// <summary>
    /// Read by ColisionPersonaje when it saves a checkpoint string.
    /// </summary>
    public static float OffsetX;
    public static float Velocidad=3.0f;
    public static float LimiteXD =4.0f;
    public static float LimiteXI =-2.5f;
    public static GameObject Personaje;
    public static GameObject JoyStick;
    public static GameObject JoyStickBola;
    public static Transform JoyStickTransform;
    public static Transform JoyStickBolaTransform;
    /// <summary>
    /// Set by ColisionPersonaje when the character hits an obstacle while the matching button is
    /// recorded as pressed, and cleared when that collision ends.
    /// </summary>
    public static bool Boton1Act;
    public static bool Boton2Act;
    public static bool Boton3Act;
    public static bool Boton4Act;
    private Vector3 PosicionJoyObj;
    private Vector3 PosicionDedoObj;
    private Vector2 PosicionJoy;
    private Vector2 PosicionDedo;
    private float MargenStick = 0.7f;
    private float ClampStick = 0.7f;
    public static float MaxTime = 3.0f;
    public static float MaxTimeAnima = 1.0f;
    /// <summary>
    /// Index of the last button touched; CalculaDireccion maps 0 to moveChar(0,1), 1 to (1,0), 2 to
    /// (0,-1) and 3 to (-1,0).
    /// </summary>
    public static int MiDireccion;
    /// <summary>
    /// True from the first frame of a press until the release timer passes MaxTimeAnima, so the
    /// first touched frame never moves the character.
    /// </summary>
    public static bool Moviendo;
    public static GameObject BotonJoystick0;
    public static GameObject BotonJoystick1;
    public static GameObject BotonJoystick2;
    public static GameObject BotonJoystick3;
    public static GameObject DelantePantalla;
    public static Texture2D BotonJoystick0Texture;
    public static Texture2D BotonJoystick1Texture;
    public static Texture2D BotonJoystick2Texture;
    public static Texture2D BotonJoystick3Texture;
    public static Texture2D BotonJoystick0TextureT;
    public static Texture2D BotonJoystick1TextureT;
    public static Texture2D BotonJoystick2TextureT;
    public static Texture2D BotonJoystick3TextureT;
    /// <summary>
    /// Seconds since a direction button was last held; reset to zero on each frame a button is
    /// touched.
    /// </summary>
    public static float CurrentTime;
    public static RaycastHit hit;
    public static Transform objecthit;
    public static string NameHit;
    /// <summary>
    /// Remembers that the transparent overlay is showing, so the normal texture is put back once
    /// per release.
    /// </summary>
    public static bool PostTocado;

    void Start () {
        DelantePantalla = GameObject.Find("DelantePantalla");
        BotonJoystick0TextureT = (Texture2D) Resources.Load("MenuAventura/MenuTransparente");
        BotonJoystick0Texture = (Texture2D) Resources.Load("MenuAventura/MenuNormal");
		// The overlay starts with the normal texture; Update switches to the transparent one while
		// a button is pressed.
		DelantePantalla.transform.renderer.material.mainTexture = BotonJoystick0Texture as Texture;
        CurrentTime=0;
    }
	
	// Update is called once per frame
	void Update () {

        if(!JuegoManager.Move && JuegoManager.Pantalla == Configuration.IntZonaAventura) {
            if(Input.GetMouseButton(0))
            {
                // A press that hits no collider changes nothing, and the release branch below does
                // not run either, so the timer stays where it was.
                if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
                {
                    objecthit = hit.transform;
                    NameHit = hit.transform.gameObject.name;
                    bool BotonTocado = false;
                    // Only one name can match, so MiDireccion takes the value of the button under
                    // the pointer this frame.
                    if(!BotonTocado && NameHit == "BotonJoystick0") {
                        BotonTocado = true;
                        MiDireccion =0;
                    }
                    else if(!BotonTocado && NameHit == "BotonJoystick1") {
                        BotonTocado = true;
                        MiDireccion =1;
                    }
                    else if(!BotonTocado && NameHit == "BotonJoystick2") {
                        BotonTocado = true;
                        MiDireccion =2;
                    }
                    else if(!BotonTocado && NameHit == "BotonJoystick3") {
                        BotonTocado = true;
                        MiDireccion =3;
                    }

                    if(BotonTocado) {
                        CurrentTime =0;
						DelantePantalla.transform.renderer.material.mainTexture = BotonJoystick0TextureT as Texture;
                        PostTocado = true;
                        // On the first touched frame only Moviendo is set; movement starts on the
                        // next frames and only while MovePerson.Calcula is true.
                        if(!Moviendo) {
                            Moviendo = true;
                        }
                        else if(MovePerson.Calcula)
                        {
                            CalculaDireccion();
                        }
                    }
                    else{
                        // Touching any other collider restores the normal overlay but leaves
                        // Moviendo and CurrentTime as they are.
                        if(PostTocado) {
                            DelantePantalla.transform.renderer.material.mainTexture = BotonJoystick0Texture as Texture;
                        }
                        PostTocado = false;
                    }

                 }
            }
            else{
                // Example with the defaults: 1 second after release the character's texture resets
                // to direction (0,0), and after 3 seconds the overlay returns to normal.
                CurrentTime+=Time.deltaTime;
                if(CurrentTime>MaxTime)
                {
                    if(PostTocado) {
                        DelantePantalla.transform.renderer.material.mainTexture = BotonJoystick0Texture as Texture;
                    }
                    PostTocado = false;
                }
                if(CurrentTime>MaxTimeAnima && Moviendo) {
                    Moviendo = false;
                    GameObject Follow = GameObject.Find("Character");
                    Follow.transform.GetComponent<CharacterTexture>().DirectionTexture(0,0);

                }
            }
        }
	}

    /// <summary>
    /// Sends one unit step for the stored direction; any value outside 0 to 3 resets the
    /// character's texture instead of moving it.
    /// </summary>
    void CalculaDireccion() {
        
        if(MiDireccion == 3) {
            AventuraManager.PersonajePlayer.moveChar(-1,0);
        }
        else if(MiDireccion == 1) {
            AventuraManager.PersonajePlayer.moveChar(1,0);
        }
        else if(MiDireccion == 0) {
            AventuraManager.PersonajePlayer.moveChar(0,1);
        }
        else if(MiDireccion == 2) {
            AventuraManager.PersonajePlayer.moveChar(0,-1);
        }
        else {
            GameObject Follow = GameObject.Find("Character");
            Follow.transform.GetComponent<CharacterTexture>().DirectionTexture(0,0);
        }
    }

    /// <summary>
    /// Sets the sprite frame timer for the state, 0.1 for CAMINANDO and 0.2 for IDLE, leaves it
    /// unchanged for any other state, and stores the state string in every case.
    /// </summary>
    void CambiarSprites(string  Estado){
        if(Estado == "CAMINANDO"){
             Sprites.FinContadorSprites = 0.1f;
        }
        else if(Estado == "IDLE"){
            Sprites.FinContadorSprites = 0.2f;
        }
        Sprites.EstadoPersonaje = Estado;
    }
}
