/*
 * Builds the reward pop-ups shown around battles: level-up stat comparisons, offers to learn an
 * attack, evolution prompts, experience-bar animations, and item or diamond rewards. Each static
 * method instantiates a prefab from Resources, usually at the camera's x/y with the caller's z. It
 * then fills the prefab's TextMesh children with text from IdiomaManager and passes values to the
 * Button and MiPanel components on the prefab, which handle the rest of the interaction. State
 * shared beyond the returned object goes through static fields: LasExp and SumExp in
 * AlertNewExpNueva, and Button.aRRnEXTeVO and Button.EvoAntiguaEnemy in the evolution methods.
 * Children are looked up by path strings, so each prefab must contain exactly those child names;
 * otherwise Find returns null and the chained GetComponent or renderer access throws.
 */
using UnityEngine;

public partial class Alert : MonoBehaviour
{
    /// <summary>
    /// Shows a level-up panel comparing the pet's stats one level back ("Last" column) with its
    /// current stats ("New" column). Type and Value go to the Button on the "Alert" child, while
    /// LlamoDesdeEquip goes to the Button on the root object, so the prefab carries two separate
    /// Button components.
    /// </summary>
    public static GameObject AlertNewLevel(pet PetLevel, float PosZ, string Type, int Value, int NumeroPanel, bool LlamoDesdeEquip = false)
    {
			Debug.Log ("AlertNewLevel Value" + Value);
			Debug.Log ("AlertNewLevel NumeroPanel APanels" + NumeroPanel);
        // Spawned at the camera's x/y so it appears centred on screen; only the depth comes from
        // PosZ.
        GameObject alert = (GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewAlertNivel"),
            new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, PosZ),
            Quaternion.Euler(0f, 0f, 0f));
			alert.transform.Find ("Alert").GetComponent<Button>().Type=Type;
			alert.transform.Find ("Alert").GetComponent<Button>().Value=Value;
			alert.transform.Find ("Alert").GetComponent<MiPanel>().APanels=NumeroPanel;
			alert.GetComponent<Button>().LlamoDesdeEquip=LlamoDesdeEquip;

        // SetLevelAndExp is called on the object returned by CopiaMascota, not on PetLevel. That
        // object, set to PetLevel.level - 1, fills the "Last" column, and PetLevel itself fills
        // "New". For a pet at level 10, the left column reflects level 9 and Txt_Level shows 10.
        pet petsaved = PetsManager.CopiaMascota(PetLevel);
        petsaved.SetLevelAndExp(PetLevel.level - 1);

        // Reapplies the camera's x/y to the root after instantiation; z stays at PosZ.
        Vector3 pos = alert.transform.position;
        pos.x = JuegoManager.camara1.transform.position.x;
        pos.y = JuegoManager.camara1.transform.position.y;
        alert.transform.position = pos;
        //--TEXTOS Y EVENTOS BOTONES-------------------
        alert.transform.Find("Alert/Aceptar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
        alert.transform.Find("Alert/New_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Nuevo");
        alert.transform.Find("Alert/Last_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Antiguo");

        // The "Last_" labels must all be filled from petsaved and the "New_" labels from PetLevel;
        // swapping the source would show the same numbers in both columns.
        alert.transform.Find("Alert/Last_Txt_AT").GetComponent<TextMesh>().text = petsaved.AT.ToString();
        alert.transform.Find("Alert/Last_Txt_AT_ESP").GetComponent<TextMesh>().text = petsaved.AT_EXP.ToString();
        alert.transform.Find("Alert/Last_Txt_DF").GetComponent<TextMesh>().text = petsaved.DF.ToString();
        alert.transform.Find("Alert/Last_Txt_DF_ESP").GetComponent<TextMesh>().text = petsaved.DF_EXP.ToString();
        alert.transform.Find("Alert/Last_Txt_PS").GetComponent<TextMesh>().text = petsaved.PS.ToString();
        alert.transform.Find("Alert/Last_Txt_VE").GetComponent<TextMesh>().text = petsaved.VE.ToString();


        alert.transform.Find("Alert/New_Txt_AT").GetComponent<TextMesh>().text = PetLevel.AT.ToString();
        alert.transform.Find("Alert/New_Txt_AT_ESP").GetComponent<TextMesh>().text = PetLevel.AT_EXP.ToString();
        alert.transform.Find("Alert/New_Txt_DF").GetComponent<TextMesh>().text = PetLevel.DF.ToString();
        alert.transform.Find("Alert/New_Txt_DF_ESP").GetComponent<TextMesh>().text = PetLevel.DF_EXP.ToString();
        alert.transform.Find("Alert/New_Txt_PS").GetComponent<TextMesh>().text = PetLevel.PS.ToString();
        alert.transform.Find("Alert/New_Txt_VE").GetComponent<TextMesh>().text = PetLevel.VE.ToString();

        alert.transform.Find("Alert/NewLevelText").GetComponent<TextMesh>().text = IdiomaManager.GetText("NuevoNivel");
        alert.transform.Find("Alert/Txt_Level").GetComponent<TextMesh>().text = PetLevel.level.ToString();
        // The pet image is loaded directly from "Pets/<id_pet>" without the CambiarColor
        // recolouring that the attack and evolution panels apply.
        alert.transform.Find("Alert/PetImg").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + PetLevel.id_pet);
        alert.transform.Find("Alert/PetName").GetComponent<TextMesh>().text = PetLevel.Name;

        // The stat captions are literal strings and are not passed through IdiomaManager, so they
        // read the same in every language.
        alert.transform.Find("Alert/Txt_AT").GetComponent<TextMesh>().text = "AT";
        alert.transform.Find("Alert/Txt_AT_ESP").GetComponent<TextMesh>().text = "AT_ESP";
        alert.transform.Find("Alert/Txt_DF").GetComponent<TextMesh>().text = "DF";
        alert.transform.Find("Alert/Txt_DF_ESP").GetComponent<TextMesh>().text = "DF_ESP";
        alert.transform.Find("Alert/Txt_PS").GetComponent<TextMesh>().text = "PS";
        alert.transform.Find("Alert/Txt_VE").GetComponent<TextMesh>().text = "VE";

        return alert;
    }

    /// <summary>
    /// Offers the pet a new attack and lists its five current attacks so the player can pick one to
    /// replace or cancel. f is stored on the root Button as NEXTATTACKF (default -1), and the
    /// offered attack's id is stored in LearnAttack for the Button to act on.
    /// </summary>
    public static GameObject AlertNewAttack(pet Pet, Attack thisattack, float PosZ, string Type, int Value, int NumeroPanel, int f=-1, bool LlamoDesdeEquip = false)
    {
			Debug.Log ("AlertNewAttack Value" + Value);
			Debug.Log ("AlertNewAttack NumeroPanel APanels" + NumeroPanel);
        Attack attackSave = new Attack();
        // All later fields are read from the object returned by CopiaAtaque, and that object's id
        // is the one stored in LearnAttack.
        attackSave = AttacksManager.CopiaAtaque(thisattack);

        int id = attackSave.id;
        int power = attackSave.power;
        string stat_name = attackSave.stat_name;
        int pos_stat = attackSave.pos_stat;
        int affect_what = attackSave.affect_what;
        int affect_how = attackSave.affect_how;
        string statname = string.Empty;
        

		GameObject newAttack = (GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewAttack"),new Vector3(JuegoManager.camara1.transform.position.x,JuegoManager.camara1.transform.position.y,PosZ),Quaternion.identity);
		newAttack.transform.Find("Alert").GetComponent<Button>().Type=Type;
		newAttack.transform.Find("Alert").GetComponent<Button>().Value=Value;
			newAttack.GetComponent<Button>().NEXTATTACKF = f;
		newAttack.GetComponent<Button>().LlamoDesdeEquip=LlamoDesdeEquip;
		newAttack.transform.Find("Alert").GetComponent<MiPanel>().APanels=NumeroPanel;
	    // Appends Value to the instance name, so with Value 2 a clone named "NewAttack(Clone)"
	    // becomes "NewAttack(Clone)2". This lets several of these panels be told apart by name.
	    newAttack.name = newAttack.name + Value;


			newAttack.transform.Find ("Alert/NewAtt").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("NewAttackTitulo");
		// The attack title comes from the localisation key "ATTACK" + id, e.g. id 12 reads key
		// "ATTACK12".
		newAttack.transform.Find("Alert/Txt_NewAttack").GetComponent<TextMesh>().text=IdiomaManager.GetText("ATTACK"+id);
		newAttack.transform.Find("Alert/Txt1_Force").GetComponent<TextMesh>().text=""+power;
        
        // affect_what 0 shows "-". Values 1 to 6 map to PS, AT, DF, VE, AT.ESP, DF.ESP. Any other
        // non-zero value leaves statname as string.Empty, so the label is blank rather than "-".
        if (affect_what == 0)
        {
            newAttack.transform.Find("Alert/Txt1_What").GetComponent<TextMesh>().text = "-";
        }
        else
        {
            if (affect_what == 1)
            {
                statname = "PS";
            }
            else if (affect_what == 2)
            {
                statname = "AT";
            }
            else if (affect_what == 3)
            {
                statname = "DF";
            }
            else if (affect_what == 4)
            {
                statname = "VE";
            }
            else if (affect_what == 5)
            {
                statname = "AT.ESP";
            }
            else if (affect_what == 6)
            {
                statname = "DF.ESP";
            }
            newAttack.transform.Find("Alert/Txt1_What").GetComponent<TextMesh>().text = "" + statname;
        }


        // affect_how is shown as its raw number, and 0 is shown as "-".
        if (affect_how == 0)
        {
            newAttack.transform.Find("Alert/Txt1_How").GetComponent<TextMesh>().text = "-";
        }
        else
        {
            newAttack.transform.Find("Alert/Txt1_How").GetComponent<TextMesh>().text = "" + affect_how;
        }

        // pos_stat follows the same rule: 0 becomes "-" and anything else is printed as is.
        if (pos_stat == 0)
        {
            newAttack.transform.Find("Alert/Txt1_PStat").GetComponent<TextMesh>().text = "-";
        }
        else
        {
            newAttack.transform.Find("Alert/Txt1_PStat").GetComponent<TextMesh>().text = "" + pos_stat;
        }

        // stat_name is treated as empty when it equals the string "0", not when it is null or
        // empty. A null stat_name would reach the else branch and print as an empty label.
        if (stat_name == "0")
        {
            newAttack.transform.Find("Alert/Txt1_Stat").GetComponent<TextMesh>().text = "-";
        }
        else
        {
            // Longer stat names are cut to their first three characters to fit the label, e.g.
            // "ABCDEF" becomes "ABC"; names of three or fewer characters are left unchanged.
            newAttack.transform.Find("Alert/Txt1_Stat").GetComponent<TextMesh>().text = "" + stat_name;
            if (newAttack.transform.Find("Alert/Txt1_Stat").GetComponent<TextMesh>().text.Length >3)
            newAttack.transform.Find("Alert/Txt1_Stat").GetComponent<TextMesh>().text = newAttack.transform.Find("Alert/Txt1_Stat").GetComponent<TextMesh>().text.Substring(0, 3);
        }

		// Each of the five slots shows "name (power)" when its attack id is non-zero, and the
		// localised "Vacio" text when the id is 0, which marks an empty slot. Pet.attacks must
		// have at least five entries, or indexing throws before the panel is finished.
		if (Pet.attacks [0].id != 0)
        {
            newAttack.transform.Find("Alert/Txt_Attack1").GetComponent<TextMesh>().text = IdiomaManager.GetText("ATTACK" + Pet.attacks[0].id)+" ("+Pet.attacks[0].power +")";
        }
        else
        {
			newAttack.transform.Find("Alert/Txt_Attack1").GetComponent<TextMesh>().text=IdiomaManager.GetText("Vacio");
        }
		if (Pet.attacks [1].id != 0)
        {
            newAttack.transform.Find("Alert/Txt_Attack2").GetComponent<TextMesh>().text = IdiomaManager.GetText("ATTACK" + Pet.attacks[1].id) + " (" + Pet.attacks[1].power + ")";
        }
        else
        {
			newAttack.transform.Find("Alert/Txt_Attack2").GetComponent<TextMesh>().text=IdiomaManager.GetText("Vacio");
        }
		if (Pet.attacks [2].id != 0)
        {
            newAttack.transform.Find("Alert/Txt_Attack3").GetComponent<TextMesh>().text = IdiomaManager.GetText("ATTACK" + Pet.attacks[2].id) + " (" + Pet.attacks[2].power + ")";
        }
        else
        {
			newAttack.transform.Find("Alert/Txt_Attack3").GetComponent<TextMesh>().text=IdiomaManager.GetText("Vacio");
        }
		if (Pet.attacks [3].id != 0)
        {
            newAttack.transform.Find("Alert/Txt_Attack4").GetComponent<TextMesh>().text = IdiomaManager.GetText("ATTACK" + Pet.attacks[3].id) + " (" + Pet.attacks[3].power + ")";
        }
        else
        {
			newAttack.transform.Find("Alert/Txt_Attack4").GetComponent<TextMesh>().text=IdiomaManager.GetText("Vacio");
        }
		if (Pet.attacks [4].id != 0)
        {
            newAttack.transform.Find("Alert/Txt_Attack5").GetComponent<TextMesh>().text = IdiomaManager.GetText("ATTACK" + Pet.attacks[4].id) + " (" + Pet.attacks[4].power + ")";
        }
        else
        {
			newAttack.transform.Find("Alert/Txt_Attack5").GetComponent<TextMesh>().text=IdiomaManager.GetText("Vacio");
        }

        newAttack.transform.Find("Alert/Cancelar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
        // The pet's texture is loaded first and then replaced by the result of CambiarColor with
        // Pet.ColorCazado. The second assignment reads back the texture set by the first, so the
        // two lines must stay in this order.
        newAttack.transform.Find("Alert/NewPet").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + Pet.id_pet.ToString());
        newAttack.transform.Find("Alert/NewPet").renderer.material.mainTexture = pet.CambiarColor((Texture2D)newAttack.transform.Find("Alert/NewPet").renderer.material.mainTexture, Pet.ColorCazado, false);

        (newAttack.GetComponent("Button") as Button).LearnAttack = attackSave.id;

	    // The fanfare plays only after the panel is fully built, just before it is returned.
	    SoundsManager.PlayEffect("Fxmp3/Fanfar");
				return newAttack;
    }

    /// <summary>
    /// Evolution prompt showing the pet's image, its level and Accept/Cancel labels. Unlike the
    /// other panels, it sets no Button Type or Value; only APanels is passed on.
    /// </summary>
    public static GameObject AlertNewEvolution(pet Pet, float PosZ, int NumeroPanel)
    {
        GameObject newEvolution = (GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewEvolution"),
            new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, PosZ),
            Quaternion.identity);
			newEvolution.transform.Find("Alert").GetComponent<MiPanel>().APanels=NumeroPanel;

        newEvolution.transform.Find("Alert/NewPet").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + Pet.id_pet.ToString());
        newEvolution.transform.Find("Alert/NewPet").renderer.material.mainTexture = pet.CambiarColor((Texture2D)newEvolution.transform.Find("Alert/NewPet").renderer.material.mainTexture, Pet.ColorCazado, false);


        newEvolution.transform.Find("Alert/Texto_2").GetComponent<TextMesh>().text = Pet.level.ToString();
        newEvolution.transform.Find("Alert/Texto_1").GetComponent<TextMesh>().text = IdiomaManager.GetText("NuevoNivel");
        newEvolution.transform.Find("Alert/Titulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("NewEvolutionTitulo");

        newEvolution.transform.Find("Alert/Aceptar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
        newEvolution.transform.Find("Alert/Cancelar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");

		return newEvolution;

    }
    /// <summary>
    /// Evolution prompt showing the current pet and the image of its evolution_to form, both
    /// recoloured with Pet.ColorCazado. Value goes to the "Alert" Button, and IdArrpet (default -1)
    /// is written to the static Button.aRRnEXTeVO.
    /// </summary>
    public static GameObject AlertNewEvolutionNueva(pet Pet, float PosZ, int Value, int NumeroPanel , int IdArrpet=-1)
    {
			Debug.Log ("AlertNewEvolutionNueva Value" + Value);
			Debug.Log ("AlertNewEvolutionNueva NumeroPanel APanels" + NumeroPanel);
        GameObject newEvolution = (GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewEvolutionNueva"),
            new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, PosZ),
            Quaternion.identity);
			newEvolution.transform.Find("Alert").GetComponent<Button>().Value = Value;
			newEvolution.transform.Find("Alert").GetComponent<MiPanel>().APanels=NumeroPanel;
        newEvolution.transform.Find("Alert/NewPet").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + Pet.id_pet.ToString());
        newEvolution.transform.Find("Alert/NewPet").renderer.material.mainTexture = pet.CambiarColor((Texture2D)newEvolution.transform.Find("Alert/NewPet").renderer.material.mainTexture, Pet.ColorCazado, false);

        // The NextPet material colour is set to black while its texture is swapped, so the evolved
        // form is drawn tinted by black instead of in full colour.
        newEvolution.transform.Find("Alert/NextPet").renderer.material.color = Color.black;
        newEvolution.transform.Find("Alert/NextPet").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + Pet.evolution_to.ToString());
        newEvolution.transform.Find("Alert/NextPet").renderer.material.mainTexture = pet.CambiarColor((Texture2D)newEvolution.transform.Find("Alert/NextPet").renderer.material.mainTexture, Pet.ColorCazado, false);


        newEvolution.transform.Find("Alert/Titulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("NewEvolutionTitulo");

        newEvolution.transform.Find("Alert/Aceptar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
        newEvolution.transform.Find("Alert/Cancelar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
			// Button.aRRnEXTeVO is static, so it holds the IdArrpet of the most recent call; a
			// second panel opened before the first is answered overwrites it.
			Button.aRRnEXTeVO = IdArrpet;
        return newEvolution;

    }

    /// <summary>
    /// Opponent-side evolution notice. The prefab is spawned and its "Evoluciona2" child gets the
    /// panel number, and the pet's pre-evolution id is stored in the static Button.EvoAntiguaEnemy.
    /// Only id_pet is read from Pet.
    /// </summary>
    public static GameObject AlertNewEvolutionNuevaPlayer2(pet Pet, float PosZ, int NumeroPanel)
    {

        GameObject newEvolution = (GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewEvolutionEnemy"),
            new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, PosZ),
            Quaternion.identity);
        newEvolution.transform.Find("Evoluciona2").GetComponent<MiPanel>().APanels = NumeroPanel;
        Button.EvoAntiguaEnemy = Pet.id_pet;

        return newEvolution;

    }

    /// <summary>
    /// Does not instantiate anything; it reuses the kel object, which must already contain an
    /// "AlertExp" child. It converts experience totals into bar fractions within the current level
    /// and starts the bar animation on that object's MiPanel.
    /// </summary>
    public static GameObject AlertNewExpNueva(pet Pet, float PosZ, int ExpLevel, int ExpSiguienteLevel, int CurrentExp,
        int MiExp, int NumeroPanel, int LastExp, int Nivel, GameObject kel)
    {

        GameObject alert = kel;

        alert.transform.Find("AlertExp").GetComponent<MiPanel>().APanels = NumeroPanel;
        // Each fraction is (value - ExpLevel) / (ExpSiguienteLevel - ExpLevel), computed in float
        // so it is not truncated to 0 by integer division. With ExpLevel 100, ExpSiguienteLevel
        // 200, LastExp 130 and CurrentExp 175, ExpAnt gets 0.3 and MiExp gets 0.75. If
        // ExpSiguienteLevel equals ExpLevel, the float division gives Infinity or NaN rather than
        // throwing.
        LasExp = 1f * ((float)LastExp - (float)ExpLevel) / ((float)ExpSiguienteLevel - (float)ExpLevel);
        alert.transform.Find("AlertExp").GetComponent<MiPanel>().ExpAnt = LasExp;
        SumExp = 1f * ((float)CurrentExp - (float)ExpLevel) / ((float)ExpSiguienteLevel - (float)ExpLevel);
        alert.transform.Find("AlertExp").GetComponent<MiPanel>().MiExp = SumExp;
        // ActiveAnimation is set last, after ExpAnt and MiExp already hold their values.
        alert.transform.Find("AlertExp").GetComponent<MiPanel>().ActiveAnimation = true;

        return alert;

    }
    /// <summary>
    /// Creates a fresh "NewExp" prefab and hands every raw experience value, the pet, its level and
    /// the kel object to the MiPanel on the "ExpFalsa" child. No fractions are computed here; the
    /// raw numbers are passed unchanged to MiPanel.
    /// </summary>
    public static GameObject AlertNewExpFalsa(pet Pet, float PosZ, int ExpLevel, int ExpSiguienteLevel, int CurrentExp, 
        int MiExp, int NumeroPanel, int LastExp, int Nivel, GameObject kel)
    {		
			Debug.Log ("AlertNewExpFalsa NumeroPanel APanels" + NumeroPanel);
        GameObject alert = (GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewExp"),
            new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, PosZ),
            Quaternion.identity);
        alert.transform.Find("ExpFalsa").GetComponent<MiPanel>().APanels = NumeroPanel;
        alert.transform.Find("ExpFalsa").GetComponent<MiPanel>().PosicionZ = PosZ;
        alert.transform.Find("ExpFalsa").GetComponent<MiPanel>().ExpLevel = ExpLevel;
        alert.transform.Find("ExpFalsa").GetComponent<MiPanel>().ExpSiguienteLevel = ExpSiguienteLevel;
        alert.transform.Find("ExpFalsa").GetComponent<MiPanel>().currentExperience = CurrentExp;
        alert.transform.Find("ExpFalsa").GetComponent<MiPanel>().experience = MiExp;
        alert.transform.Find("ExpFalsa").GetComponent<MiPanel>().lastexperience = LastExp;
        alert.transform.Find("ExpFalsa").GetComponent<MiPanel>().MiPet =  Pet;
        alert.transform.Find("ExpFalsa").GetComponent<MiPanel>().Nivel = Nivel;
        alert.transform.Find("ExpFalsa").GetComponent<MiPanel>().ObjetoExp = kel;
        // The animation flag is set only after all the fields it may depend on have been assigned.
        alert.transform.Find("ExpFalsa").GetComponent<MiPanel>().ActiveAnimation = true;

        return alert;

    }
    /// <summary>
    /// Level badge spawned at the x/y of PosPet rather than at the camera, so it appears over that
    /// pet. Tipe is stored as TipeUser and NivelPet as MyLevel. The label uses the literal "Nivel "
    /// prefix, which is not localised.
    /// </summary>
    public static GameObject AlertNewLevelNueva(pet Pet, float PosZ, int NumeroPanel, int NivelPet, GameObject PosPet, int Tipe)
    {
			Debug.Log ("AlertNewLevelNueva NumeroPanel APanels" + NumeroPanel);
        GameObject alert = (GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewLevelNueva"),
            new Vector3(PosPet.transform.position.x, PosPet.transform.position.y, PosZ),
            Quaternion.identity);
			alert.transform.Find ("AlertNivel").GetComponent<MiPanel>().APanels=NumeroPanel;
			alert.transform.Find ("AlertNivel").GetComponent<MiPanel>().TipeUser=Tipe;
			alert.transform.Find ("AlertNivel").GetComponent<MiPanel>().MyLevel=NivelPet;
			alert.transform.Find ("AlertNivel/Texto_Level").GetComponent<TextMesh>().text="Nivel "+NivelPet;
        return alert;
    }
		/// <summary>
		/// Item-reward panel: IdObject selects both the texture "Objetos/&lt;id&gt;" and the
		/// localisation keys "OBJECT_TITLE_&lt;id&gt;" and "OBJECT_DESCRIPTION_&lt;id&gt;".
		/// </summary>
		public static GameObject AlertNewObject(int IdObject, float PosZ, int NumeroPanel)
    {
        GameObject alert = (GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewObject"),
            new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, PosZ),
            Quaternion.identity);
			alert.transform.Find ("Alert").GetComponent<MiPanel>().APanels=NumeroPanel;
            alert.transform.Find("Alert/Titulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("NewObjectTitulo");
            alert.transform.Find("Alert/Aceptar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
            alert.transform.Find("Alert/Objeto").renderer.material.mainTexture = (Texture2D)Resources.Load("Objetos/" + IdObject.ToString());

            Vector3 objScale = alert.transform.Find("Alert/Objeto").transform.localScale;
            // Only ids 1 to 6 get the smaller z scale; 0, negative ids and ids of 7 or more all
            // get the larger one. The rest of the local scale is kept from the prefab.
            if (IdObject > 0 && IdObject < 7)
            {
                objScale.z = 0.2629242f;
            }
            else
            {
                objScale.z = 0.3600212f;
            }
            alert.transform.Find("Alert/Objeto").transform.localScale = objScale;


            alert.transform.Find("Alert/Texto_1").GetComponent<TextMesh>().text = IdiomaManager.GetText("OBJECT_TITLE_" + IdObject);
		    alert.transform.Find("Alert/Texto_2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_"+IdObject,25);
        return alert;
    }
    /// <summary>
    /// Same as AlertNewObject, but placed at Configuration.Aventura_Position instead of the camera.
    /// </summary>
    public static GameObject AlertNewObjectHistoria(int IdObject, float PosZ, int NumeroPanel)
    {
        // Uses the "NewObjectHistoria" prefab; the texture, scale rule and text keys match
        // AlertNewObject.
        GameObject alert = (GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewObjectHistoria"),
            new Vector3(Configuration.Aventura_Position.x, Configuration.Aventura_Position.y, PosZ),
            Quaternion.identity);
        alert.transform.Find("Alert").GetComponent<MiPanel>().APanels = NumeroPanel;
        alert.transform.Find("Alert/Titulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("NewObjectTitulo");
        alert.transform.Find("Alert/Aceptar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
        alert.transform.Find("Alert/Objeto").renderer.material.mainTexture = (Texture2D)Resources.Load("Objetos/" + IdObject.ToString());

        // Same id split as AlertNewObject: ids 1 to 6 use the smaller z scale, and every other id
        // uses the larger one.
        Vector3 objScale = alert.transform.Find("Alert/Objeto").transform.localScale;
        if (IdObject > 0 && IdObject < 7)
        {
            objScale.z = 0.2629242f;
        }
        else
        {
            objScale.z = 0.3600212f;
        }
        alert.transform.Find("Alert/Objeto").transform.localScale = objScale;


        alert.transform.Find("Alert/Texto_1").GetComponent<TextMesh>().text = IdiomaManager.GetText("OBJECT_TITLE_" + IdObject);
        alert.transform.Find("Alert/Texto_2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + IdObject, 25);
        return alert;
    }
	/// <summary>
	/// Item panel with a fixed depth of 1 and no panel number; unlike AlertNewObject, it sets no
	/// MiPanel.APanels value.
	/// </summary>
	public static GameObject AlertNewObjectOferta(int IdObject)
	{
		GameObject alert = (GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewObjectOferta"),
		                                                      new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, 1),
		                                                      Quaternion.identity);
		alert.transform.Find("Alert/Titulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("NewObjectTitulo");
		alert.transform.Find("Alert/Aceptar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
		alert.transform.Find("Alert/Objeto").renderer.material.mainTexture = (Texture2D)Resources.Load("Objetos/" + IdObject.ToString());
		
		Vector3 objScale = alert.transform.Find("Alert/Objeto").transform.localScale;
		// Same z-scale rule as the other item panels, again decided only by whether IdObject is
		// between 1 and 6.
		if (IdObject > 0 && IdObject < 7)
		{
			objScale.z = 0.2629242f;
		}
		else
		{
			objScale.z = 0.3600212f;
		}
		alert.transform.Find("Alert/Objeto").transform.localScale = objScale;
		
		
		alert.transform.Find("Alert/Texto_1").GetComponent<TextMesh>().text = IdiomaManager.GetText("OBJECT_TITLE_" + IdObject);
		alert.transform.Find("Alert/Texto_2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + IdObject, 25);
		return alert;
	}
	/// <summary>
	/// Reuses the "NewObjectOferta" prefab for a diamond purchase. Here IdObject is not an item id
	/// but the amount appended to the success text, so 50 shows the "PurchaseSucces" text followed
	/// by " +50". The image is always the diamond texture, and no scale change is applied.
	/// </summary>
	public static GameObject AlertNewDiamantesOferta(int IdObject)
	{
		GameObject alert = (GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewObjectOferta"),
		                                                      new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, 1),
		                                                      Quaternion.identity);
		alert.transform.Find("Alert/Titulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("Diamantes");
		alert.transform.Find("Alert/Aceptar").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
        alert.transform.Find("Alert/Objeto").renderer.material.mainTexture = (Texture2D)Resources.Load("Tienda/NuevaTienda/Diamante");
		
		alert.transform.Find("Alert/Texto_1").GetComponent<TextMesh>().text = IdiomaManager.GetText("Diamantes");
		alert.transform.Find("Alert/Texto_2").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("PurchaseSucces",25)+" +"+IdObject;
		return alert;
	}

}
