/*
 * Drives the visual side of a battle pet image: spawning hit, bite, entry, evolution and attack
 * particle prefabs, swapping the sprite between a pet's older and current forms, and recording the
 * change in TOTAL_PS as lastdifference. Apart from EfectoEvoUltimo calling FondoEvolutionShow, no
 * method here calls another, and most are private, so anything that runs them does so by name and
 * renaming one breaks that link. The private fields carry state between these separate calls, so
 * the evolution steps depend on order: a snapshot method first, then the texture swaps, then the
 * PS difference. Effects that must be removed later are given fixed names and found again through
 * GameObject.Find. Player-side methods read BattleManager.usuario and enemy-side ones
 * BattleManager.Player2.
 */
using UnityEngine;

/// <summary>
/// Works on the renderer and legacy Animation component of the object it sits on; only MuerdePet
/// checks that object's name to tell the player's image from the enemy's, while every other method
/// acts on a fixed side.
/// </summary>
public class InjuredEffects : MonoBehaviour {


    /// <summary>
    /// Prefab spawned by EffectEntrada at this object's x and y with z fixed at 15. Public
    /// GameObject fields are serialized, so these prefabs are set in the Inspector and stay null
    /// until assigned there.
    /// </summary>
    public GameObject EffectParticles;
    /// <summary>
    /// Prefab spawned by EffectAparecer, placed the same way as EffectParticles.
    /// </summary>
    public GameObject EffectAparece;
    /// <summary>
    /// Prefab spawned by EfectoEvolucionar; its clone is renamed "ParticulasEvo" so
    /// EfectoFinEvolucion and EffectEntrada can find and destroy it.
    /// </summary>
    public GameObject EffectEvolucionar;
    /// <summary>
    /// Prefab spawned by EfectoFinEvolucion right after the "ParticulasEvo" clone is destroyed.
    /// </summary>
    public GameObject EffectFinEvolucion;
    /// <summary>
    /// Prefab spawned by EfectoEvoUltimo just before the evolution alert is raised.
    /// </summary>
    public GameObject EffectUltimoEvo;
    /// <summary>
    /// Background prefab created by FondoEvolutionShow(1) under the name "FondoEvolution" and
    /// destroyed by any other argument.
    /// </summary>
    public GameObject FondoEvolution;

    public int NumAtaque = 1;

    public string TipoAtaque = string.Empty;

    public int NumPlayer;
    /// <summary>
    /// Id whose sprite AntiguoPet shows: the id from Button.EvoAntigua after CalcularPetAnterior,
    /// or the pet's current id after EffectEntrada.
    /// </summary>
    private int NumIdPet;
    /// <summary>
    /// Enemy counterpart set by the same two methods, later overwritten with the current id by
    /// EvolucionarPetEnemy.
    /// </summary>
    private int NumIdPetEnemy;
    /// <summary>
    /// Written by AntiguoPet and read by EvolucionarPet, so AntiguoPet must run first or
    /// EvolucionarPet loads the texture for the field's default of 0.
    /// </summary>
    private int IdPetAnterior;
    private int IdPetAnteriorEnemy;
    /// <summary>
    /// New TOTAL_PS of the player's pet, captured in EvolucionarPet; RecalcularNuevoPet subtracts
    /// PSPetAntiguo from it.
    /// </summary>
    private int PsPetNuevo;
    private int PsPetNuevoEnemy;
    /// <summary>
    /// TOTAL_PS snapshot taken by CalcularPetAnterior or EffectEntrada before the change; the old
    /// value in RecalcularNuevoPet.
    /// </summary>
    private int PSPetAntiguo;
    private int PSPetAntiguoEnemy;
    private int CurrentLevel;

    /// <summary>
    /// Y-axis angle in degrees applied to every Attack* spawn; 0 keeps the prefab's own facing and
    /// 180 turns it half a turn, the same flip MuerdePet uses for the enemy image.
    /// </summary>
    public int Rotacion;
    
    /// <summary>
    /// Enemy side of the evolution swap: keeps the enemy's TOTAL_PS for RecalcularNuevoPetEnemy and
    /// repaints this renderer.
    /// </summary>
    private void EvolucionarPetEnemy()
    {
        PsPetNuevoEnemy = BattleManager.Player2.getCurrentPet().TOTAL_PS;
        // The texture shown is taken from the enemy's current id_pet, which is the evolved form.
        NumIdPetEnemy = BattleManager.Player2.getCurrentPet().id_pet;
        gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + NumIdPetEnemy);
        // The tinted copy from pet.CambiarColor replaces the plain texture assigned just above, so
        // the material ends up coloured by the enemy's ColorCazado.
        gameObject.renderer.material.mainTexture = pet.CambiarColor((Texture2D)Resources.Load("Pets/" + NumIdPetEnemy),BattleManager.Player2.getCurrentPet().ColorCazado,false);
    }
    private void AntiguoPetEnemy()
    {
        // Stores the enemy's current id_pet; AntiguoPetEnemy then shows the pre-evolution sprite
        // from Button.EvoAntiguaEnemy, and nothing else in this class reads IdPetAnteriorEnemy.
        IdPetAnteriorEnemy = BattleManager.Player2.getCurrentPet().id_pet;
        gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + Button.EvoAntiguaEnemy);
        // The tint comes from the enemy's current pet even though the image is the id held in
        // Button.EvoAntiguaEnemy.
        gameObject.renderer.material.mainTexture = pet.CambiarColor((Texture2D)Resources.Load("Pets/" + Button.EvoAntiguaEnemy), BattleManager.Player2.getCurrentPet().ColorCazado,false);
    }
    /// <summary>
    /// Shows the id that AntiguoPet stored in IdPetAnterior, not the id_pet current at this call,
    /// and captures the new TOTAL_PS.
    /// </summary>
    private void EvolucionarPet()
    {
        PsPetNuevo = BattleManager.usuario.getCurrentPet().TOTAL_PS;
        gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + IdPetAnterior);
        // Reads back the texture assigned on the line above and replaces it with a copy tinted by
        // ColorCazado; swapping these two lines would tint the sprite that was showing before.
        gameObject.renderer.material.mainTexture = pet.CambiarColor((Texture2D)gameObject.renderer.material.mainTexture, BattleManager.usuario.getCurrentPet().ColorCazado,false);
    }
    /// <summary>
    /// Shows the sprite for NumIdPet, so CalcularPetAnterior or EffectEntrada must have set it
    /// first, and records the current id_pet for the later EvolucionarPet.
    /// </summary>
    private void AntiguoPet()
    {
        IdPetAnterior = BattleManager.usuario.getCurrentPet().id_pet;
        
        Debug.Log("Evolucion: "+BattleManager.usuario.getCurrentPet().id_pet);
        gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + NumIdPet);
        // Same read-back-and-tint order as in EvolucionarPet: the tint applies to the texture
        // loaded on the line above.
        gameObject.renderer.material.mainTexture = pet.CambiarColor((Texture2D)gameObject.renderer.material.mainTexture, BattleManager.usuario.getCurrentPet().ColorCazado,false);
    }
    /// <summary>
    /// Snapshot before an evolution plays: removes a leftover "Evolucionar(Clone)", the name Unity
    /// gives an unrenamed instance of a prefab called Evolucionar, then looks up both pets by the
    /// ids in Button.EvoAntigua and Button.EvoAntiguaEnemy and keeps their TOTAL_PS as the old
    /// values.
    /// </summary>
    private void CalcularPetAnterior()
    {
         Destroy(GameObject.Find("Evolucionar(Clone)"));
         NumIdPet = Button.EvoAntigua;
         NumIdPetEnemy = Button.EvoAntiguaEnemy;
         pet PetEnemy = PetsManager.DameMascota(NumIdPetEnemy);
         PSPetAntiguoEnemy = PetEnemy.TOTAL_PS;
         pet PetPlayer = PetsManager.DameMascota(NumIdPet);
         PSPetAntiguo = PetPlayer.TOTAL_PS;
         CurrentLevel = PetPlayer.level;
    }
    /// <summary>
    /// Spawns at the fixed point (106, 0, 11) shared by all evolution effects and the background,
    /// not at this object.
    /// </summary>
    private void EfectoEvolucionar()
    {
        GameObject Efecto = (GameObject)GameObject.Instantiate(EffectEvolucionar, new Vector3(106, 0, 11), Quaternion.identity);
        Efecto.name = "ParticulasEvo";
    }
    private void EfectoFinEvolucion()
    {
        // GameObject.Find returns only one active object with the name, so if EfectoEvolucionar
        // ran twice one "ParticulasEvo" clone stays in the scene.
        Destroy(GameObject.Find("ParticulasEvo"));
        GameObject.Instantiate(EffectFinEvolucion, new Vector3(106, 0, 11), Quaternion.identity);
        
    }
    /// <summary>
    /// Last evolution step: spawns the closing effect, raises the alert for
    /// UsersManager.Player.currentpet at the battle position with z set to 1, then removes the
    /// background through FondoEvolutionShow(0).
    /// </summary>
    private void EfectoEvoUltimo()
    {
        GameObject.Instantiate(EffectUltimoEvo, new Vector3(106, 0, 11), Quaternion.identity);
        // Copies the battle position, which is a struct, and sets z to 1 for the alert without
        // changing Configuration.Batalla_Position.
        Vector3 PosicionPet = Configuration.Batalla_Position;
        PosicionPet.z = 1;
        int id_pet = UsersManager.Player.currentpet;
        Alert.AlertFbPublicar("Evolucion", id_pet, PosicionPet, -1);
        FondoEvolutionShow(0);
    }
    /// <summary>
    /// Value 1 creates the background and names it "FondoEvolution"; every other value, 0 included,
    /// destroys the first active object found with that name. Calling with 1 twice leaves two
    /// copies, and one call with 0 removes only one of them.
    /// </summary>
    private void FondoEvolutionShow(int Value)
    {
        if(Value == 1)
        {
            GameObject FondoCloned = (GameObject)GameObject.Instantiate(FondoEvolution, new Vector3(106, 0, 11), Quaternion.identity);
            FondoCloned.name = "FondoEvolution";
        }
        else
        {
            Destroy(GameObject.Find("FondoEvolution"));
        }
        
    }
    /// <summary>
    /// Spawns the "Injured" effect at this object's position before advancing the battle state, so
    /// the effect already exists when the next state begins.
    /// </summary>
    public void GetInjured()
    {
        Particulas.ShowAttack("Injured", transform.position, Quaternion.Euler(0, 0, 0));
        BattleManager.siguienteEstado();
    }
    /// <summary>
    /// Entry snapshot: clears leftover evolution effects, records both pets' current ids and
    /// TOTAL_PS as the old values, and spawns EffectParticles. Because it uses the current ids
    /// rather than Button.EvoAntigua, a later RecalcularNuevoPet compares against the pet's present
    /// TOTAL_PS; with 50 before and 50 after, lastdifference becomes 0.
    /// </summary>
    private void EffectEntrada()
    {
        Destroy(GameObject.Find("Evolucionar(Clone)"));
        Destroy(GameObject.Find("ParticulasEvo"));
        NumIdPet = BattleManager.usuario.getCurrentPet().id_pet;
        NumIdPetEnemy = BattleManager.Player2.getCurrentPet().id_pet;
        pet PetEnemy = PetsManager.DameMascota(NumIdPetEnemy);
        PSPetAntiguoEnemy = PetEnemy.TOTAL_PS;
        pet PetPlayer = PetsManager.DameMascota(NumIdPet);
        PSPetAntiguo = PetPlayer.TOTAL_PS;

        CurrentLevel = PetPlayer.level;

        // x and y follow this object while z is forced to 15; EffectAparecer places EffectAparece
        // the same way.
        GameObject.Instantiate(EffectParticles, new Vector3(transform.position.x, transform.position.y, 15f), Quaternion.identity);
    }
    private void EffectAparecer()
    {
        GameObject.Instantiate(EffectAparece, new Vector3(transform.position.x, transform.position.y, 15f), Quaternion.identity);
    }
    private void EmpezarRespirar()
    {
        // Passes this image's GameObject, not the component, to BattleManager.
        BattleManager.EmpezarRespirar(gameObject);
    }
    /// <summary>
    /// Stores the PS gain on the player's current pet. It needs EvolucionarPet and one snapshot
    /// method to have run: old TOTAL_PS 40 and new 55 give lastdifference 15, while without
    /// EvolucionarPet PsPetNuevo stays 0 and the result is -40.
    /// </summary>
    private void RecalcularNuevoPet()
    {
        BattleManager.usuario.getCurrentPet().lastdifference = PsPetNuevo - PSPetAntiguo;
    }
    /// <summary>
    /// Enemy counterpart: PsPetNuevoEnemy comes from EvolucionarPetEnemy and PSPetAntiguoEnemy from
    /// CalcularPetAnterior or EffectEntrada.
    /// </summary>
    private void RecalcularNuevoPetEnemy()
    {
        BattleManager.Player2.getCurrentPet().lastdifference = PsPetNuevoEnemy - PSPetAntiguoEnemy;
    }
    private void FinEvolucion()
    {
        BattleManager.drawscenewho(1);
        BattleManager.drawscenewho(2);
    }

    /// <summary>
    /// Spawns "Mordisco" at this object's x and y with z 15, unrotated on the player's image and
    /// turned 180 degrees about Y on the enemy's so it faces the other way; on an object with any
    /// other name nothing is spawned.
    /// </summary>
    private void MuerdePet()
    {
        if (gameObject.name == "viewbattlescene.currentpetimagen")
        {
            Particulas.ShowAttack("Mordisco",new Vector3(transform.position.x, transform.position.y, 15f), Quaternion.Euler(0, 0, 0));
        }
        else if (gameObject.name == "viewbattlescene.enemyimagen")
        {
            Particulas.ShowAttack("Mordisco", new Vector3(transform.position.x, transform.position.y, 15f), Quaternion.Euler(0, 180, 0));
        }
    }

    /// <summary>
    /// Sets JuegoManager.AnimacionMuerto, then Stop with no argument halts every animation playing
    /// on this object's legacy Animation component.
    /// </summary>
    private void CalcularMuertePet()
    {
        JuegoManager.AnimacionMuerto = true;
        gameObject.animation.Stop();
    }

    /*
     * ATAQUE 1.
     */
    private void AttackNormal_1()
    {
        // Each Attack* method loads its prefab from a hard-coded Resources path and spawns it at
        // the fixed point (106.0623, 1.4, 16) turned by Rotacion. If the path matches no asset,
        // Resources.Load returns null and Instantiate throws, so a moved or renamed prefab fails
        // only when that attack plays.
        Object R = Resources.Load("Particulas/Ataques/Normal/Normal1/ATNormal1");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackNormal_2()
    {
        Object R = Resources.Load("Particulas/Ataques/Normal/Normal2/ATNormal2");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackNormal_3()
    {
        Object R = Resources.Load("Particulas/Ataques/Normal/Normal3/ATNormal3");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackNormal_4()
    {
        Object R = Resources.Load("Particulas/Ataques/Normal/Normal4/ATNormal4");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    /// <summary>
    /// Variant form: the argument is appended after an underscore, so AttackNormal_5(2) loads
    /// ".../Normal5/ATNormal5_2". Only numbers with a matching asset work, and a negative value
    /// yields a name like "ATNormal5_-1".
    /// </summary>
    private void AttackNormal_5(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Normal/Normal5/ATNormal5_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackNormal_6(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Normal/Normal6/ATNormal6_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackNormal_7()
    {
        Object R = Resources.Load("Particulas/Ataques/Normal/Normal7/ATNormal7");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackNormal_8()
    {
        Object R = Resources.Load("Particulas/Ataques/Normal/Normal8/ATNormal8");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackNormal_9(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Normal/Normal9/ATNormal9_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackNormal_10(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Normal/Normal10/ATNormal10_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    /*
     * ATAQUE 2.
     */
    private void AttackVeneno_1()
    {
        Object R = Resources.Load("Particulas/Ataques/Veneno/Poison1/ATPoison1");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackVeneno_2()
    {
        Object R = Resources.Load("Particulas/Ataques/Veneno/Poison2/ATPoison2");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackVeneno_3()
    {
        Object R = Resources.Load("Particulas/Ataques/Veneno/Poison3/ATPoison3");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackVeneno_4()
    {
        Object R = Resources.Load("Particulas/Ataques/Veneno/Poison4/ATPoison4");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackVeneno_5()
    {
        Object R = Resources.Load("Particulas/Ataques/Veneno/Poison5/ATPoison5");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackVeneno_6()
    {
        Object R = Resources.Load("Particulas/Ataques/Veneno/Poison6/ATPoison6");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackVeneno_7()
    {
        Object R = Resources.Load("Particulas/Ataques/Veneno/Poison7/ATPoison7");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackVeneno_8()
    {
        Object R = Resources.Load("Particulas/Ataques/Veneno/Poison8/ATPoison8");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackVeneno_9()
    {
        Object R = Resources.Load("Particulas/Ataques/Veneno/Poison9/ATPoison9");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackVeneno_10()
    {
        Object R = Resources.Load("Particulas/Ataques/Veneno/Poison10/ATPoison10");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    /*
     * ATAQUE 3.
     */
    private void AttackTierra_1()
    {
        // The Tierra methods load the Sand prefabs and none takes a variant number.
        Object R = Resources.Load("Particulas/Ataques/Tierra/Sand1/ATSand1");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackTierra_2()
    {
        Object R = Resources.Load("Particulas/Ataques/Tierra/Sand2/ATSand2");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackTierra_3()
    {
        Object R = Resources.Load("Particulas/Ataques/Tierra/Sand3/ATSand3");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackTierra_4()
    {
        Object R = Resources.Load("Particulas/Ataques/Tierra/Sand4/ATSand4");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackTierra_5()
    {
        Object R = Resources.Load("Particulas/Ataques/Tierra/Sand5/ATSand5");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackTierra_6()
    {
        Object R = Resources.Load("Particulas/Ataques/Tierra/Sand6/ATSand6");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackTierra_7()
    {
        Object R = Resources.Load("Particulas/Ataques/Tierra/Sand7/ATSand7");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackTierra_8()
    {
        Object R = Resources.Load("Particulas/Ataques/Tierra/Sand8/ATSand8");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackTierra_9()
    {
        Object R = Resources.Load("Particulas/Ataques/Tierra/Sand9/ATSand9");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackTierra_10()
    {
        Object R = Resources.Load("Particulas/Ataques/Tierra/Sand10/ATSand10");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    /*
     * ATAQUE 4.
     */
    private void AttackAire_1(int Value)
    {
        // In the Aire family AttackAire_1, AttackAire_8 and AttackAire_9 take a variant number;
        // the others load one fixed asset.
        Object R = Resources.Load("Particulas/Ataques/Aire/Air1/ATAir1_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackAire_2()
    {
        Object R = Resources.Load("Particulas/Ataques/Aire/Air2/ATAir2");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackAire_3()
    {
        Object R = Resources.Load("Particulas/Ataques/Aire/Air3/ATAir3");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackAire_4()
    {
        Object R = Resources.Load("Particulas/Ataques/Aire/Air4/ATAir4");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackAire_5()
    {
        Object R = Resources.Load("Particulas/Ataques/Aire/Air5/ATAir5");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackAire_6()
    {
        Object R = Resources.Load("Particulas/Ataques/Aire/Air6/ATAir6");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackAire_7()
    {
        Object R = Resources.Load("Particulas/Ataques/Aire/Air7/ATAir7");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackAire_8(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Aire/Air8/ATAir8_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackAire_9(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Aire/Air9/ATAir9_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    /*
     * ATAQUE 5.
     */
    private void AttackLucha_1(int Value)
    {
        // In the Lucha family _1 to _3, _7 and _8 take a variant number; AttackLucha_1(3), for
        // example, loads ".../Fight1/ATFight1_3".
        Object R = Resources.Load("Particulas/Ataques/Lucha/Fight1/ATFight1_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackLucha_2(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Lucha/Fight2/ATFight2_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackLucha_3(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Lucha/Fight3/ATFight3_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackLucha_4()
    {
        Object R = Resources.Load("Particulas/Ataques/Lucha/Fight4/ATFight4");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackLucha_5()
    {
        Object R = Resources.Load("Particulas/Ataques/Lucha/Fight5/ATFight5");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackLucha_6()
    {
        Object R = Resources.Load("Particulas/Ataques/Lucha/Fight6/ATFight6");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackLucha_7(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Lucha/Fight7/ATFight7_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackLucha_8(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Lucha/Fight8/ATFight8_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
        
    }

    private void AttackLucha_9()
    {
        Object R = Resources.Load("Particulas/Ataques/Lucha/Fight9/ATFight9");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackLucha_10()
    {
        Object R = Resources.Load("Particulas/Ataques/Lucha/Fight10/ATFight10");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    /*
     * ATAQUE 6.
     */
    private void AttackBicho_1()
    {
        Object R = Resources.Load("Particulas/Ataques/Bicho/Bug1/ATBug1");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBicho_2()
    {
        Object R = Resources.Load("Particulas/Ataques/Bicho/Bug2/ATBug2");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBicho_3(int Value)
    {
        // Unlike most paths here, the variant number is appended without spaces around "+", which
        // makes no difference to the string built.
        Object R = Resources.Load("Particulas/Ataques/Bicho/Bug3/ATBug3_"+Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBicho_4()
    {
        Object R = Resources.Load("Particulas/Ataques/Bicho/Bug4/ATBug4");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBicho_5(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Bicho/Bug5/ATBug5_"+Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBicho_6(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Bicho/Bug6/ATBug6_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBicho_7(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Bicho/Bug7/ATBug7_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    /*
     * ATAQUE 7.
     */
    private void AttackBionico_1(int Value)
    {
        // Every Bionico method except _3 and _4 takes a variant number.
        Object R = Resources.Load("Particulas/Ataques/Bionico/Bionic1/ATBionic1_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBionico_2(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Bionico/Bionic2/ATBionic2_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBionico_3()
    {
        Object R = Resources.Load("Particulas/Ataques/Bionico/Bionic3/ATBionic3");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBionico_4()
    {
        Object R = Resources.Load("Particulas/Ataques/Bionico/Bionic4/ATBionic4");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBionico_5(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Bionico/Bionic5/ATBionic5_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBionico_6(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Bionico/Bionic6/ATBionic6_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBionico_7(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Bionico/Bionic7/ATBionic7_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackBionico_8(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Bionico/Bionic8/ATBionic8_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    /*
     * ATAQUE 8.
     */
    private void AttackRobotico_1(int Value)
    {
        // Every Robotico method except _4 and _6 takes a variant number.
        Object R = Resources.Load("Particulas/Ataques/Robotico/Robot1/ATRobot1_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackRobotico_2(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Robotico/Robot2/ATRobot2_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackRobotico_3(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Robotico/Robot3/ATRobot3_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackRobotico_4()
    {
        Object R = Resources.Load("Particulas/Ataques/Robotico/Robot4/ATRobot4");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
        
    }
    private void AttackRobotico_5(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Robotico/Robot5/ATRobot5_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackRobotico_6()
    {
        Object R = Resources.Load("Particulas/Ataques/Robotico/Robot6/ATRobot6");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));

    }
    private void AttackRobotico_7(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Robotico/Robot7/ATRobot7_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    /*
     * ATAQUE 9.
     */
    private void AttackMetalico_1(int Value)
    {
        // In the Metalico family _1, _5 and _7 take a variant number.
        Object R = Resources.Load("Particulas/Ataques/Metalico/Metal1/ATMetal1_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackMetalico_2()
    {
        Object R = Resources.Load("Particulas/Ataques/Metalico/Metal2/ATMetal2");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackMetalico_3()
    {
        Object R = Resources.Load("Particulas/Ataques/Metalico/Metal3/ATMetal3");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackMetalico_4()
    {
        Object R = Resources.Load("Particulas/Ataques/Metalico/Metal4/ATMetal4");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackMetalico_5(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Metalico/Metal5/ATMetal5_" + Value);
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackMetalico_6()
    {
        Object R = Resources.Load("Particulas/Ataques/Metalico/Metal6/ATMetal6");
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
    private void AttackMetalico_7(int Value)
    {
        Object R = Resources.Load("Particulas/Ataques/Metalico/Metal7/ATMetal7_" + Value);
        // The clone returned by Instantiate is not stored here or in any Attack* method, so
        // nothing in this class can later move or destroy it.
        GameObject.Instantiate(R, new Vector3(106.0623f, 1.4f, 16f), Quaternion.Euler(0, Rotacion, 0));
    }
}
