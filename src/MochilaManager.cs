/*
 * Rebuilds the bag screen for one category at a time. CambiarApartado sets the category and calls
 * EliminarObjetos, which replaces the scroll container and relabels the headers. It then runs
 * CalcularNumeroObjetos before RellenarTienda, since the fill reads the count and packed array the
 * first one writes. ObjetosGuardados holds the matching player objects packed at the front,
 * NumeroObjetos says how many there are, and BotonesObjetos keeps the rows made for them. Each row
 * carries a PulsoObjBag with the object's id, its category and, for some Equipar items, a
 * description used on click.
 */
using System;
using UnityEngine;

public class MochilaManager : MonoBehaviour {
    /// <summary>
    /// Current category; the rows and the Usar button texture depend on it, and an empty value
    /// skips the rebuild in EliminarObjetos.
    /// </summary>
    public static string ApartadoMochila = "OutGame";
    public static int NumeroObjetos = 0;
    /// <summary>
    /// Both arrays have CantidadMaximaObjectos slots; after a rebuild only the first NumeroObjetos
    /// entries belong to the current category.
    /// </summary>
    public static GameObject[] BotonesObjetos = new GameObject[Configuration.CantidadMaximaObjectos];
    public static Objeto[] ObjetosGuardados = new Objeto[Configuration.CantidadMaximaObjectos];
    /// <summary>
    /// Scroll container that every row is parented to; EliminarObjetos destroys and replaces it on
    /// each rebuild.
    /// </summary>
    static GameObject ObjetoPadre = null;
    public static GameObject BotonGUI = null;
    public static int MinimosPantalla = 3;

    /// <summary>
    /// Slots are reset to new Objeto values first, so entries from a previous category don't
    /// remain. Matches are then copied in player order to the front: with matches at player indices
    /// 1 and 4, slots 0 and 1 get them and NumeroObjetos is 2. More matches than
    /// CantidadMaximaObjectos would index past the array and throw.
    /// </summary>
    public static void CalcularNumeroObjetos() {
        for (int i = 0; i < ObjetosGuardados.Length; i++) {
            ObjetosGuardados[i] = new Objeto();
        }
        int Obj = 0;
        for (int i = 0; i < UsersManager.Player.Objetos.Length; i++) {
            // Objects with zero or negative Quantity are left out even when their category
            // matches.
            if (UsersManager.Player.Objetos[i].Categoria == MochilaManager.ApartadoMochila && UsersManager.Player.Objetos[i].Quantity > 0) {
                ObjetosGuardados[Obj] = UsersManager.Player.Objetos[i];
                Obj++;
            }
        }
        NumeroObjetos = Obj;
    }
    
    public static void CambiarApartado(string Apartado) {
        ApartadoMochila = Apartado;
        // Adopts the scene's own ScrollBarBag the first time, so that EliminarObjetos destroys it
        // rather than leaving it beside the new copy. Instances made later carry Unity's (Clone)
        // suffix, so this lookup matches only an object named exactly ScrollBarBag.
        if (ObjetoPadre == null && GameObject.Find("ScrollBarBag") != null) {
            ObjetoPadre = GameObject.Find("ScrollBarBag");
        }
        EliminarObjetos();
    }
    
    public static void RellenarTienda() {
        for (int i = 0; i < NumeroObjetos; i++) {
            // Rows stack downward 1.5 units apart in world space: row 0 at y 0, row 3 at y -4.5.
            // They are parented only at the end of the loop body, and setting transform.parent
            // keeps that world position.
            BotonesObjetos[i] = (GameObject)GameObject.Instantiate(Resources.Load("Mochila/MochilaNueva/ObjetoBagScroll"), new Vector3(185, i * -1.5f, 15.2f), Quaternion.Euler(90, 180, 0));
            
            BotonesObjetos[i].name = "ScrollBag";
            BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().IdObjeto = ObjetosGuardados[i].Id;
            // CanUse gets the object's category, which PulsoObjBag checks to decide whether
            // DescripcionObj goes into the alert.
            BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().CanUse = ObjetosGuardados[i].Categoria;

            // Only Equipar gets boton3; OutGame and every other category use boton1.
            if (MochilaManager.ApartadoMochila == "Equipar") {
                BotonesObjetos[i].transform.Find("Usar").renderer.material.mainTexture = (Texture2D)Resources.Load("Mochila/MochilaNueva/Texturas/boton3");
            }
            else if (MochilaManager.ApartadoMochila == "OutGame") {
                BotonesObjetos[i].transform.Find("Usar").renderer.material.mainTexture = (Texture2D)Resources.Load("Mochila/MochilaNueva/Texturas/boton1");
            }
            else {
                BotonesObjetos[i].transform.Find("Usar").renderer.material.mainTexture = (Texture2D)Resources.Load("Mochila/MochilaNueva/Texturas/boton1");
            }

            BotonesObjetos[i].transform.Find("Cantidad").GetComponent<TextMesh>().text = "x" + ObjetosGuardados[i].Quantity;
            BotonesObjetos[i].transform.Find("ImgObjeto").renderer.material.mainTexture = (Texture2D)Resources.Load("Objetos/" + ObjetosGuardados[i].Id);
            string NameObjeto = IdiomaManager.GetText("OBJECT_TITLE_" + ObjetosGuardados[i].Id);
            BotonesObjetos[i].transform.Find("Nombre").GetComponent<TextMesh>().text = JuegoManager.LimitarTexto(NameObjeto, 18);
            BotonesObjetos[i].transform.Find("Tipo").GetComponent<TextMesh>().text = ObjetosGuardados[i].Categoria;
            string Descripcion = string.Empty;
            string DescCorregida = string.Empty;
            string DescBotonUsar = string.Empty;
            // Caracter1 chooses the template family, Caracter2 "1" picks the Potenciador template
            // and "2" the Reductor one, and any other value leaves the description empty.
            // Caracter3 fills #Estado# or #Tipo# through a STAT or TYPES lookup, or #Que# as raw
            // text, and Caracter4 fills #Cantidad#.
            if (ObjetosGuardados[i].Categoria == "Equipar") {
                if (ObjetosGuardados[i].Caracter1 == "Potenciador Estados") {
                    if (ObjetosGuardados[i].Caracter2 == "1") {
                        Descripcion = IdiomaManager.GetText("PotenciadorEstados");
                        Descripcion = Descripcion.Replace("#Estado#", IdiomaManager.GetText("STAT" + ObjetosGuardados[i].Caracter3));
                        Descripcion = Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
                        // Only these Equipar branches set DescripcionObj, the text PulsoObjBag
                        // shows in the use alert; the wrap width differs by branch (22, 18, 19 or
                        // 22).
                        BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
                        DescCorregida = IdiomaManager.GetTextMultiConString(Descripcion, 22);
                        BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = DescCorregida;
                    }
                    else if (ObjetosGuardados[i].Caracter2 == "2") {
                        Descripcion = IdiomaManager.GetText("ReductorEstados");
                        Descripcion = Descripcion.Replace("#Estado#", IdiomaManager.GetText("STAT" + ObjetosGuardados[i].Caracter3));
                        Descripcion = Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
                        BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
                        DescCorregida = IdiomaManager.GetTextMultiConString(Descripcion, 18);
                        BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = DescCorregida;
                    }
                }
                else if (ObjetosGuardados[i].Caracter1 == "Potenciador Ataques") {
                    if (ObjetosGuardados[i].Caracter2 == "1") {
                        Descripcion = IdiomaManager.GetText("PotenciadorAtaques");
                        Descripcion = Descripcion.Replace("#Tipo#", IdiomaManager.GetText("TYPES" + ObjetosGuardados[i].Caracter3));
                        Descripcion = Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
                        BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
                        DescCorregida = IdiomaManager.GetTextMultiConString(Descripcion, 22);
                        BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = DescCorregida;
                    }
                    else if (ObjetosGuardados[i].Caracter2 == "2") {
                        Descripcion = IdiomaManager.GetText("ReductorAtaques");
                        Descripcion = Descripcion.Replace("#Tipo#", IdiomaManager.GetText("TYPES" + ObjetosGuardados[i].Caracter3));
                        Descripcion = Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
                        BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
                        DescCorregida = IdiomaManager.GetTextMultiConString(Descripcion, 19);
                        BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = DescCorregida;
                    }
                }
                else if (ObjetosGuardados[i].Caracter1 == "Potenciador Caracteristicas") {
                    if (ObjetosGuardados[i].Caracter2 == "1") {
                        Descripcion = IdiomaManager.GetText("PotenciadorCaracteristicas");
                        Descripcion = Descripcion.Replace("#Que#", ObjetosGuardados[i].Caracter3);
                        Descripcion = Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
                        BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
                        DescCorregida = IdiomaManager.GetTextMultiConString(Descripcion, 22);
                        BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = DescCorregida;
                    }
                    else if (ObjetosGuardados[i].Caracter2 == "2") {
                        Descripcion = IdiomaManager.GetText("ReductorCaracteristicas");
                        Descripcion = Descripcion.Replace("#Que#", ObjetosGuardados[i].Caracter3);
                        Descripcion = Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
                        BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
                        DescCorregida = IdiomaManager.GetTextMultiConString(Descripcion, 22);
                        BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = DescCorregida;
                    }
                }
                else if (ObjetosGuardados[i].Caracter1 == "Evolucion") {
                    // Evolucion shows a fixed text and leaves DescripcionObj empty.
                    BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = IdiomaManager.GetText("Evolucion");
                }
            }
            else {
                // Non-Equipar rows use a per-id description cut to 18 by LimitarTexto rather than
                // wrapped into lines.
                Descripcion = IdiomaManager.GetText("OBJECT_DESCRIPTION_" + ObjetosGuardados[i].Id);
                DescCorregida = JuegoManager.LimitarTexto(Descripcion, 18);
                BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = DescCorregida;
            }
            BotonesObjetos[i].transform.parent = ObjetoPadre.transform;
            // The scroll animation plays once, on the last row; with no objects the loop body
            // never runs and it is not played.
            if (i == NumeroObjetos - 1) {
                ObjetoPadre.animation.Play("MoverScrollMochila");
            }
        }
        // DragMochila receives the row count through its NumeroInvitaciones field.
        DragMochila.NumeroInvitaciones = MochilaManager.NumeroObjetos;
    }

    public static void EliminarObjetos() {
        // Destroy is deferred to the end of the frame, so the old container lingers briefly; new
        // rows are parented to the replacement assigned below.
        UnityEngine.Object.Destroy(ObjetoPadre);
        ObjetoPadre = (GameObject)GameObject.Instantiate(Resources.Load("Mochila/MochilaNueva/ScrollBarBag"));
        // With an empty category the headers, count and rows are not rebuilt and the new container
        // stays empty.
        if (MochilaManager.ApartadoMochila != string.Empty) {
            // Header texts are found by full paths under FondoMochila, so those objects must
            // exist, or GetComponent on the null result throws.
            GameObject.Find("FondoMochila/Botones/KeyObject_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_1", 11); //KEY
            GameObject.Find("FondoMochila/Botones/InGame_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_2", 11);
            GameObject.Find("FondoMochila/Botones/OutGame_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_3", 11);
            GameObject.Find("FondoMochila/Botones/Equipar_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("TYPE_TITLE_6"); //EQUIP
            GameObject.Find("FondoMochila/Botones/Ataque_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("TYPE_TITLE_7"); //ATTACKS
            GameObject.Find("FondoMochila/Objeto_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Objeto");
            GameObject.Find("FondoMochila/Nombre_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Nombre");
            GameObject.Find("FondoMochila/Tipo_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Tipo");
            GameObject.Find("FondoMochila/Descripcion_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Descripcion");
            GameObject.Find("FondoMochila/Cantidad_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cantidad");
            // Count before fill: RellenarTienda loops over NumeroObjetos and reads
            // ObjetosGuardados as they are set here.
            CalcularNumeroObjetos();
            RellenarTienda();
        }
    }
}
