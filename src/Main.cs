/*
 * Runs the game loop: Start sets up quality and game state through JuegoManager, and each frame
 * Update runs JuegoManager.Update and then the manager for the current screen. Screen code and
 * move flag are copied before JuegoManager.Update, so a screen change made during that call is
 * acted on only in the next frame.
 */
using UnityEngine;

public class Main : MonoBehaviour
{
    int Pantalla;
    bool Move;

    // Use this for initialization
    void Start()
    {
        JuegoManager.DefinirCalidad();
        JuegoManager.InicializarJuego();
    }

    // Update is called once per frame
    void Update()
    {

        Pantalla = JuegoManager.Pantalla;
        Move = JuegoManager.Move;
        JuegoManager.Update();

        // Equipment and capture pause while the camera moves, battle runs regardless, and the
        // adventure branch does nothing.
        if (Pantalla == Configuration.IntAventura && !Move)
        {
        }
        else if (Pantalla == Configuration.IntEquip && !Move)
        {
            EquipManager.Update();

        }
        else if (Pantalla == Configuration.IntCaptura && !Move)
        {

            CaptureManager.Update();

        }
        else if (Pantalla == Configuration.IntBatalla)
        {
            BattleManager.Update();
        }
        else if (Pantalla == Configuration.IntMenu || Pantalla == Configuration.IntEventos)
        {
            EventosManager.Update();
        }

    }



}
