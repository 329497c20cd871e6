/*
 * Keeps a short history of visited screens, newest first, in NumeroAGuardar slots.
 * GuardaUltimaPantalla pushes an entry and drops the oldest, DameUltimaPantalla pops the newest,
 * and MueveUltimaPantalla pops and moves the camera there. Saving A then B gives [B, A, empty...];
 * one pop returns B and leaves [A, empty...].
 */
using UnityEngine;

public class LastPantallaManager
{
    public static int NumeroAGuardar = 5;

    public struct ScreenPoint
    {
        public int IntUltimoPantalla;
        public Vector3 PositionUltimasPantallas;
    }

    public static ScreenPoint[] UltimasPantallas = new ScreenPoint[NumeroAGuardar];
    static int NumeroArrayActual = 0;

    public static void GuardaUltimaPantalla(int IntPantalla, Vector3 PosicionPantalla)
    {
        Debug.Log("GUARDA ULTIMA PANTALLA " + IntPantalla + "  " + PosicionPantalla);
        MoverTodosAtras();
        ScreenPoint StructScreenPoint = new ScreenPoint();
        StructScreenPoint.IntUltimoPantalla = IntPantalla;
        StructScreenPoint.PositionUltimasPantallas = PosicionPantalla;
        UltimasPantallas[0] = StructScreenPoint;
    }

    public static ScreenPoint DameUltimaPantalla(ScreenPoint PantallaDefecto)
    {
        ScreenPoint Temporal = UltimasPantallas[0];
        // A screen id of 0 marks an empty slot, so an empty history yields PantallaDefecto; the
        // shift runs in both cases.
        if (UltimasPantallas[0].IntUltimoPantalla != 0)
        {
            Temporal = UltimasPantallas[0];
        }
        else
        {
            Temporal = PantallaDefecto;
        }
        Debug.Log("DameUltimaPantalla" + Temporal.IntUltimoPantalla + " " + Temporal.PositionUltimasPantallas);
        MoverTodosAlante();
        return Temporal;
    }

    public static void MueveUltimaPantalla(ScreenPoint PantallaDefecto)
    {
        ScreenPoint UltimorDato = DameUltimaPantalla(PantallaDefecto);
        Debug.Log("MOVEMOS ALA PANTALLA" + UltimorDato.IntUltimoPantalla + " " + UltimorDato.PositionUltimasPantallas);
        JuegoManager.Pantalla = UltimorDato.IntUltimoPantalla;
        JuegoManager.MoveCameraInmediate(UltimorDato.PositionUltimasPantallas);
    }

    static void MoverTodosAtras()
    {
        // Runs from the end backwards so each entry is copied before it is overwritten; the last
        // slot's entry is lost.
        for (var i = NumeroAGuardar - 2; i >= 0; i--)
        {
            UltimasPantallas[i + 1] = UltimasPantallas[i];
        }
    }

    static void MoverTodosAlante()
    {
        for (var i = 0; i < NumeroAGuardar - 1; i++)
        {
            UltimasPantallas[i] = UltimasPantallas[i + 1];
        }
        // The freed last slot gets the empty marker (id 0).
        ScreenPoint StructScreenPoint = new ScreenPoint();
        StructScreenPoint.IntUltimoPantalla = 0;
        StructScreenPoint.PositionUltimasPantallas = Vector3.zero;
        UltimasPantallas[NumeroAGuardar - 1] = StructScreenPoint;
    }
}
