/*
 * Builds the shop category table in Configuration.Apartados as a fixed-size array of ShopApartado
 * entries. Each entry has a number, a string, a flag, a parent path, its own path, and, from index
 * 6 on, an icon loaded from Resources. Paths join levels with "|" and put "||" before a leaf, so a
 * child's parent string equals its parent's own path string exactly. Inicializar reads
 * Configuration.NumeroTipos, which must already be set, and it must run before anything reads
 * Apartados.
 */
using UnityEngine;

public class ConfigurationTienda
{
    public ConfigurationTienda()
    {
    }

    public static void Inicializar()
    {
        Configuration.NumeroCategorias = 36;
        // The array has 36 slots, indexes 0 to 35. Any slot not assigned below stays null.
        Configuration.Apartados = new ShopApartado[Configuration.NumeroCategorias];
        // The first six entries have an empty parent and a null icon. True is passed only for the
        // four entries whose path other entries use as a parent: indexes 4, 6, 7 and 8.
        Configuration.Apartados[0] = new ShopApartado(1, "TYPE_TITLE_1", false, string.Empty, "Amuletos", null);
        Configuration.Apartados[1] = new ShopApartado(2, "TYPE_TITLE_2", false, string.Empty, "InGame", null);
        Configuration.Apartados[2] = new ShopApartado(1, "TYPE_TITLE_3", false, string.Empty, "OutGame", null);
        Configuration.Apartados[3] = new ShopApartado(1, "TYPE_TITLE_4", false, string.Empty, "Pets", null);
        Configuration.Apartados[4] = new ShopApartado(1, "TYPE_TITLE_6", true, string.Empty, "Equipar", null);
        Configuration.Apartados[5] = new ShopApartado(1, "TYPE_TITLE_7", false, string.Empty, "Ataque", null);
        // Resources.Load returns null for a missing asset, which gives a null icon. An asset of
        // another type makes the Texture2D cast throw.
        Configuration.Apartados[6] = new ShopApartado(7, "PotenciadorAtaques2", true, "Equipar", "Equipar|Potenciador Ataques", (Texture2D)Resources.Load("Objetos/297"));
        Configuration.Apartados[7] = new ShopApartado(8, "PotenciadorCaracter", true, "Equipar", "Equipar|Potenciador Caracteristicas", (Texture2D)Resources.Load("Objetos/78"));
        Configuration.Apartados[8] = new ShopApartado(9, "PotenciadorEstados2", true, "Equipar", "Equipar|Potenciador Estados", (Texture2D)Resources.Load("Objetos/142"));
        Configuration.Apartados[9] = new ShopApartado(10, "AT", false, "Equipar|Potenciador Caracteristicas", "Equipar|Potenciador Caracteristicas||AT", (Texture2D)Resources.Load("Objetos/59"));
        Configuration.Apartados[10] = new ShopApartado(11, "DF", false, "Equipar|Potenciador Caracteristicas", "Equipar|Potenciador Caracteristicas||DF", (Texture2D)Resources.Load("Objetos/64"));
        Configuration.Apartados[11] = new ShopApartado(12, "AT_EXP", false, "Equipar|Potenciador Caracteristicas", "Equipar|Potenciador Caracteristicas||AT_EXP", (Texture2D)Resources.Load("Objetos/43"));
        Configuration.Apartados[12] = new ShopApartado(13, "DF_EXP", false, "Equipar|Potenciador Caracteristicas", "Equipar|Potenciador Caracteristicas||DF_EXP", (Texture2D)Resources.Load("Objetos/76"));
        Configuration.Apartados[13] = new ShopApartado(14, "VE", false, "Equipar|Potenciador Caracteristicas", "Equipar|Potenciador Caracteristicas||VE", (Texture2D)Resources.Load("Objetos/81"));
        // Fills indexes 14 to 13 + NumeroTipos, each with number 14 + i and path ending in "||" +
        // i. With NumeroTipos = 17 it fills 14 to 30, meeting the fixed entries at 31. A smaller
        // count leaves null slots before 31. Any value above 22 throws IndexOutOfRangeException.
        for (int i = 1; i <= Configuration.NumeroTipos; i++)
        {
            Configuration.Apartados[13 + i] = new ShopApartado(14 + i, "TYPES" + i, false, "Equipar|Potenciador Ataques", "Equipar|Potenciador Ataques||" + i, (Texture2D)Resources.Load("Tipos/" + i));
            Debug.Log("LA I ES " + (13 + i));
        }
        // These fixed assignments run after the loop. They overwrite whatever the loop placed at
        // indexes 31 to 35 when NumeroTipos is between 18 and 22.
        Configuration.Apartados[31] = new ShopApartado(37, "STAT1", false, "Equipar|Potenciador Estados", "Equipar|Potenciador Estados||1", (Texture2D)Resources.Load("Objetos/115"));
        Configuration.Apartados[32] = new ShopApartado(38, "STAT2", false, "Equipar|Potenciador Estados", "Equipar|Potenciador Estados||2", (Texture2D)Resources.Load("Objetos/127"));
        Configuration.Apartados[33] = new ShopApartado(39, "STAT3", false, "Equipar|Potenciador Estados", "Equipar|Potenciador Estados||3", (Texture2D)Resources.Load("Objetos/134"));
        Configuration.Apartados[34] = new ShopApartado(40, "STAT4", false, "Equipar|Potenciador Estados", "Equipar|Potenciador Estados||4", (Texture2D)Resources.Load("Objetos/137"));
        Configuration.Apartados[35] = new ShopApartado(41, "STAT5", false, "Equipar|Potenciador Estados", "Equipar|Potenciador Estados||5", (Texture2D)Resources.Load("Objetos/143"));
    }
}
