/*
 * Plain data record for one multiplayer level: its id, title, creature level, minimum cup count,
 * prices in two currencies and several flags. The constructor copies each argument into the field
 * of the same name; when omitted, both masks default to 0 and SoloEvento to false.
 */
using UnityEngine;

public class MultiPlayerLevel
{
    public int Id;
    public string Titulo = string.Empty;
    public int NivelCriaturas;
    public int MinimoCopasMultijugador;
    public int PrecioDiamantes;
    public int PrecioTeraCoins;
    public bool Friends;
    public long Mascara1;
    public long Mascara2;
    public bool SoloEvento;

    public MultiPlayerLevel(int Id, string Titulo, int NivelCriaturas, int MinimoCopasMultijugador, int PrecioDiamantes, int PrecioTeraCoins, bool Friends, long Mascara1 = 0, long Mascara2 = 0, bool SoloEvento = false)
    {
        this.Id = Id;
        this.Titulo = Titulo;
        this.NivelCriaturas = NivelCriaturas;
        this.MinimoCopasMultijugador = MinimoCopasMultijugador;
        this.PrecioDiamantes = PrecioDiamantes;
        this.PrecioTeraCoins = PrecioTeraCoins;
        this.Friends = Friends;
        this.Mascara1 = Mascara1;
        this.Mascara2 = Mascara2;
        this.SoloEvento = SoloEvento;
    }


}
