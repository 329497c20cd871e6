using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
public class Estadisticas : MonoBehaviour
{
    //Variables a pasar:
    public static string Juego;
    public static float GameVersion;
    public static string Orientacion;
    public static string Plataforma;
    public static string Idioma;
    public static bool Wifi;

    //Datos de Usage:
    public static float DineroGastado;
    public static int NumeroVecesComprado;
    public static DateTime FechaUltimaCompra;

    public static DateTime FechaInicioSesion;
    public static DateTime FechaUltimaSesion;
    //Capital:
    public static DateTime FechaUltimoRegaloDiario;
    public static int CantidadRegaloDiario;

    //Misc:
    public static DateTime FechaUltimoRequest;
    /// <summary>
    /// Starts far negative so the first TiempoDesdeRequest is large: after 30 s of session it is 30
    /// - (-99999) = 100029.
    /// </summary>
    public static long TiempoUltimoRequest = -99999;
    public static int NumeroSesiones;
    public static long TiempoTotal;
    public static long TiempoSesion;

    public static string UltimoLugar = "Ninguno";
    public static string UltimoLugar2 = "Ninguno";

    //Variables de las claves en PlayerPrefs de todos los datos de este script
    private static string KeyStringDineroGastado = "DineroGastado";
    private static string KeyStringNumeroVecesComprado = "NumeroVecesComprado";
    private static string KeyStringFechaUltimaCompra = "FechaUltimaCompra";

    private static string KeyStringFechaUltimaSesion = "FechaUltimaSesion";
    private static string KeyStringFechaUltimoRequest = "UltimoRequest";
    private static string KeyStringNumeroSesiones = "NumeroSesiones";
    private static string KeyStringTiempoTotal = "TiempoTotal";
    private static string KeyStringTiempoSesion = "TiempoSesion";

    private static string KeyStringRegaloDiario = "UltimaFechaRegaloDiario";
    private static string KeyStringCantidadRegaloDiario = "CantidadRegaloDiario";

    //Datos del Request del Servidor:
    public static string IdUnica;
    public static string Tipo;
    public static string UrlWeb;
    public static string UrlTextura;
    public static Texture2D NuevaTextura;
    public static string Parametro1;
    public static string Parametro2;

    //Datos de Inicio
    public static int TiempoBloqueoAceptado;
    public static int TiempoBloqueoCancelado;
    public static bool HayQuePulsar;

    //Key de el diccionario de los cross que están bloqueados, y no pueden aparecer:
    private static string KeyStringBloqueos = "BloqueosTIK";
   
    //Evento Tipo Action para cuando se le da a aceptar y no a la X
    public static event Action<string, string, string, string> PulsadoCorrecto;

    //Método estático para que en los botones de aceptar y cancelar puedan acceder a las estadísticas y poder actualizar así los bloqueos para que no sean a bombo.
    public static void PulsadoCorrectoBoton(string IdUnica, string texto1, string texto2, string texto3, string texto4, int TiempoBloqueoAceptado)
    {
        //Por si nadie se ha subscrito no nos de un exception el evento.
        if (PulsadoCorrecto != null)
        {
            // Subscribers get Tipo, UrlWeb, Parametro1 and Parametro2 in that order; the id only
            // goes to Bloquea.
            PulsadoCorrecto(texto1, texto2, texto3, texto4);
        }
        Debug.Log("PulsadoCorrectoBoton" + IdUnica);
        Bloquea(IdUnica, TiempoBloqueoAceptado);
    }

    //Método estático que es necesario que se ejecute para definir datos iniciales del juego, y cree las llamadas request.
    public static void StartJuego(string Juego2, float GameVersion2, string Orientacion2 = "Horizontal")
    {
        //Definimos las variables de nombre del juego, versión del juego y orientación
        Juego = Juego2;
        GameVersion = GameVersion2;
        Orientacion = Orientacion2;

        //Avisa al servidor de la plataforma donde se encuentra el usuario
        Plataforma = "Desconocida";
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Plataforma = "Iphone";
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            if (Configuration.Samsung)
            {
                Plataforma = "Samsung";
            }
            else if (Configuration.Amazon)
            {
                Plataforma = "Amazon";
            }
            else
            {
                Plataforma = "Android";
            }
        }
        //---------------------- TERMINA
        //Se obtiene e inicializan todas las variables que se pasan en el request.
        Idioma = Application.systemLanguage.ToString();
        // True only on local-network reachability; carrier data or no connection both give false.
        if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
        {
            Wifi = true;
        }
        else
        {
            Wifi = false;
        }
        FechaInicioSesion = DateTime.Now;
        // Starting the request clock now means the first ActualizarEnRequest adds only time since
        // this call to TiempoTotal.
        FechaUltimoRequest = DateTime.Now;

        //---- Aquí buscamos en los prefs todos los datos y los asignamos.
        DineroGastado = 0;
        if (PlayerPrefs.HasKey(KeyStringDineroGastado))
        {
            DineroGastado = PlayerPrefs.GetFloat(KeyStringDineroGastado);
        }
        NumeroVecesComprado = 0;
        if (PlayerPrefs.HasKey(KeyStringNumeroVecesComprado))
        {
            NumeroVecesComprado = PlayerPrefs.GetInt(KeyStringNumeroVecesComprado);
        }
        // Dates are saved as DateTime.ToBinary text; a malformed value makes long.Parse throw. An
        // absent key leaves DateTime.MinValue, which DameTiempoRespectoAhora reports as -1.
        if (PlayerPrefs.HasKey(KeyStringFechaUltimaCompra))
        {
            FechaUltimaCompra = DateTime.FromBinary(long.Parse(PlayerPrefs.GetString(KeyStringFechaUltimaCompra)));
        }
        NumeroSesiones = 0;
        if (PlayerPrefs.HasKey(KeyStringNumeroSesiones))
        {
            NumeroSesiones = PlayerPrefs.GetInt(KeyStringNumeroSesiones);
        }
        // The session is counted before saving, so the first launch stores 1.
        NumeroSesiones++;
        PlayerPrefs.SetInt(KeyStringNumeroSesiones, NumeroSesiones);

        if (PlayerPrefs.HasKey(KeyStringFechaUltimaSesion))
        {
            FechaUltimaSesion = DateTime.FromBinary(long.Parse(PlayerPrefs.GetString(KeyStringFechaUltimaSesion)));
        }

        TiempoTotal = 0;
        if (PlayerPrefs.HasKey(KeyStringTiempoTotal))
        {
            // Kept as a string because PlayerPrefs has no long setter.
            TiempoTotal = long.Parse(PlayerPrefs.GetString(KeyStringTiempoTotal));
        }
        // With no saved date the field stays at MinValue, so the first HayRegaloDiario call grants
        // a gift.
        if (PlayerPrefs.HasKey(KeyStringRegaloDiario))
        {
            FechaUltimoRegaloDiario = DateTime.FromBinary(long.Parse(PlayerPrefs.GetString(KeyStringRegaloDiario)));
        }
        if (PlayerPrefs.HasKey(KeyStringCantidadRegaloDiario))
        {
            CantidadRegaloDiario = PlayerPrefs.GetInt(KeyStringCantidadRegaloDiario);
        }
        //---- Termina obteniendo los datos de los prefs.

        ActualizarBloqueos();
    }

    //Métodos que hay que usar desde fuera de Estadisticas para actualizar o reiniciar datos concretos:
    public static void ActualizarCompra(float Dinero)
    {
        DineroGastado += Dinero;
        PlayerPrefs.SetFloat(KeyStringDineroGastado, DineroGastado);
        NumeroVecesComprado++;
        PlayerPrefs.SetInt(KeyStringNumeroVecesComprado, NumeroVecesComprado);
        FechaUltimaCompra = DateTime.Now;
        PlayerPrefs.SetString(KeyStringFechaUltimaCompra, DateTime.Now.ToBinary().ToString());
    }

    /// <summary>
    /// Reverses one purchase's amount and count, but still stamps FechaUltimaCompra with the
    /// current time.
    /// </summary>
    public static void BorrarCompra(float Dinero)
    {
        DineroGastado -= Dinero;
        PlayerPrefs.SetFloat(KeyStringDineroGastado, DineroGastado);
        NumeroVecesComprado--;
        PlayerPrefs.SetInt(KeyStringNumeroVecesComprado, NumeroVecesComprado);
        FechaUltimaCompra = DateTime.Now;
        PlayerPrefs.SetString(KeyStringFechaUltimaCompra, DateTime.Now.ToBinary().ToString());
    }

    public static void ActualizarAntesDeCerrar()
    {
        ActualizarEnRequest();
    }

    /// <summary>
    /// Adds the whole seconds since the previous call to TiempoTotal; 90.7 s adds 90 and the
    /// fraction is dropped.
    /// </summary>
    public static void ActualizarEnRequest()
    {
        PlayerPrefs.SetString(KeyStringFechaUltimoRequest, DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetString(KeyStringFechaUltimaSesion, DateTime.Now.ToBinary().ToString());
        // The delta must be taken before FechaUltimoRequest is reset below, or it would always be
        // zero.
        TimeSpan t = DateTime.Now - FechaUltimoRequest;

        double segundos = t.TotalSeconds;
        TiempoTotal += (long)segundos;
        PlayerPrefs.SetString(KeyStringTiempoTotal, TiempoTotal.ToString());
        FechaUltimoRequest = DateTime.Now;
    }
    //---------- TERMINA



    //Métodos que se usan para devolver tiempos desde el inicio del juego:
    public static long DameTiempoRespectoAhora(DateTime FechaAnterior)
    {
        // MinValue is what a date field holds when it was never loaded, so -1 means "never
        // happened".
        if (FechaAnterior != DateTime.MinValue)
        {
            return RestaTiemposMinutos(FechaAnterior, DateTime.Now);
        }
        return -1;
    }
    //Si ha llegado a esa fecha, devolverá true.
    public static bool HaLlegadoEstaFecha(DateTime Fecha)
    {
        // True when Fecha is now or past. Truncation makes a date less than one second ahead give
        // 0, which counts as reached.
        if (RestaTiemposMinutos(DateTime.Now, Fecha) <= 0)
        {
            return true;
        }
        return false;
    }
    

    //metodos propios de cada tiempo:
    public static long DameTiempoSesionActual()
    {
        return DameTiempoRespectoAhora(FechaInicioSesion);
    }
    public static long DameTiempoUltimaCompra()
    {
        return DameTiempoRespectoAhora(FechaUltimaCompra);
    }
    public static long DameTiempoRegaloDiario()
    {
        return DameTiempoRespectoAhora(FechaUltimoRegaloDiario);
    }

    //Resta dos tiempos en forma de DateTime, y la devuelve en segundos.
    public static long RestaTiemposMinutos(DateTime Inicio, DateTime Final)
    {
        long TiempoSesion = 0;
        TimeSpan t = Final - Inicio;
        double segundos = t.TotalSeconds;
        TiempoSesion += (long)segundos;
        return TiempoSesion;
    }
    //Método que devolverá el número de regalo diario que ha venido, o -1 si aún no había venido a tiempo.
    public static int HayRegaloDiario()
    {

        // Grants when no gift was ever recorded (-1) or at least 86400 s (24 h) have passed since
        // the last one.
        if (DameTiempoRegaloDiario() == -1 || DameTiempoRegaloDiario() >= 24 * 60 * 60)
        {
            CantidadRegaloDiario++;
            PlayerPrefs.SetString(KeyStringRegaloDiario, DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt(KeyStringCantidadRegaloDiario, CantidadRegaloDiario);
            return CantidadRegaloDiario;
        }
        return -1;
    }
    //Método para hacer la petición del HTTP al servidor:
    public static void Request(string Lugar, string CodigoGratuito = "")
    {
        // Needs a scene object named "Estadisticas" carrying this component. StartCoroutine runs
        // Peticion up to its first yield right away, so the URL is built before the places shift
        // below. It sends the earlier UltimoLugar values, while the current place goes in Lugar.
        GameObject.Find("Estadisticas").GetComponent<Estadisticas>().StartCoroutine(GameObject.Find("Estadisticas").GetComponent<Estadisticas>().Peticion(Lugar, CodigoGratuito));

        UltimoLugar2 = UltimoLugar;
        UltimoLugar = Lugar;
    }
    //Método nuevo para cargar la textura facilmente y sin saber cual es su nombre.
    public static void CargarTextura()
    {
        Debug.Log("CargarTextura");
        // Uses UrlTextura from the last parsed server response.
        GameObject.Find("Estadisticas").GetComponent<Estadisticas>().StartCoroutine(GameObject.Find("Estadisticas").GetComponent<Estadisticas>().LoadTextureGuardandoImagen(UrlTextura));
    }
    //---------------------- TERMINA El Request Coroutine

    //Método en C# estándar para lanzar el HTTP request y devolver los datos.
    public IEnumerator Peticion(string Lugar, string CodigoGratuito = "")
    {
        Debug.Log("Peticion " + Lugar);

        // Expired blocks are dropped and the time counters saved before any value goes into the
        // URL.
        ActualizarBloqueos();


        ActualizarEnRequest();
        // Seconds of this session since the last answered request; e.g. 600 now minus 420 at that
        // answer gives 180.
        long TiempoDesdeRequest = DameTiempoSesionActual() - TiempoUltimoRequest;

        //En este momento iniciamos el request de lo que queremos que se visualice.
        string Url = "http://www.juegos-estudio.example/AppsManager.php?" +
                    "rnadom=" + (UnityEngine.Random.Range(0, 999999)) +
                    "&Plataforma=" + Plataforma;

        Url = Url + "&Idioma=" + Idioma;

        Url = Url + "&Wifi=" + Wifi;

        Url = Url + "&UltimoLugar=" + UltimoLugar;

        Url = Url + "&UltimoLugar2=" + UltimoLugar2;

        Url = Url + "&DineroGastado=" + DineroGastado;

        Url = Url + "&NumeroVecesComprado=" + NumeroVecesComprado;
        
        Url = Url + "&NumeroSesiones=" + NumeroSesiones;

        Url = Url + "&TiempoTotal=" + TiempoTotal;

        Url = Url + "&DameTiempoSesionActual=" + DameTiempoSesionActual();

        Url = Url + "&FechaUltimaCompra=" + DameTiempoUltimaCompra();

        Url = Url + "&Juego=" + Juego;

        Url = Url + "&GameVersion=" + GameVersion;

        Url = Url + "&Lugar=" + Lugar;

        Url = Url + "&Orientacion=" + Orientacion;

        Url = Url + "&TiempoDesdeRequest=" + TiempoDesdeRequest;

        Url = Url + "&Bloqueados=" + Damebloqueados();
        
        // The free code parameter is sent only when one is given.
        if (CodigoGratuito != string.Empty)
        {
            Url = Url + "&CodigoGratuito=" + CodigoGratuito;    
        }

        Debug.Log("Url" + Url);

        WWW www = new WWW(Url);

        yield return www;

        if (www.error == null)
        {
            Debug.Log("www.text" + www.text);
            // This reply means nothing to show; TiempoUltimoRequest is then left unchanged.
            if (www.text != "NADA PARA TI")
            {
                Debug.Log("www.text" + www.text);
                // The reply is '!'-separated with at least 9 fields: id, type, web URL, texture
                // URL, two parameters, two block times and a bool. Bad numbers or bool text throw
                // and end the coroutine. Shorter replies are ignored.
                string[] cortar = www.text.Split("!"[0]);
                if (cortar.Length > 8)
                {
                    IdUnica = cortar[0];

                    Tipo = cortar[1];
                    UrlWeb = cortar[2];
                    UrlTextura = cortar[3];
                    Parametro1 = cortar[4];
                    Parametro2 = cortar[5];
                    TiempoBloqueoAceptado = int.Parse(cortar[6]);
                    TiempoBloqueoCancelado = int.Parse(cortar[7]);
                    HayQuePulsar = bool.Parse(cortar[8]);

                    // If no tap is required, the offer counts as accepted at once, firing the
                    // event and blocking for TiempoBloqueoAceptado.
                    if (HayQuePulsar)
                    {
                        CargarTextura();
                    }
                    else
                    {
                        PulsadoCorrectoBoton(IdUnica, Tipo, UrlWeb, Parametro1, Parametro2, TiempoBloqueoAceptado);
                    }    
                }
                // Updated for every reply other than "NADA PARA TI", including ones too short to
                // parse.
                TiempoUltimoRequest = DameTiempoSesionActual();
            }
        }
        else
        {
            // On a network error HayQuePulsar and NuevaTextura keep their previous values.
            IdUnica = string.Empty;
            Tipo = string.Empty;
            UrlWeb = string.Empty;
            UrlTextura = string.Empty;
            Parametro1 = string.Empty;
            Parametro2 = string.Empty;
            TiempoBloqueoAceptado = 0;
            TiempoBloqueoCancelado = 0;
            Debug.Log("www.error" + www.error);
        }
    }
    //---------------------- TERMINA Petición


    //---------------------- INICIA Métodos para el cross
    //Método que se llama al final de la coroutine de loadtexture que aparecera el cross.
    private static void AlertaCross(string IdUnica, string Tipo, string UrlWeb, string Parametro1, string Parametro2, int TiempoBloqueoAceptado, int TiempoBloqueoCancelado, Texture2D Textura)
    {
        Debug.Log("AlertaCross" + IdUnica);
        //Se debe crear un nuevo gameobject que es el que tiene el botón y el scrip de EstadisticasBtnAceptar
        //También este cogera la textura descargada y la meterá en su textura. Como tiene que estar en un prefab.

        Dictionary<string, string> dict = new Dictionary<string, string>();
        dict.Add("IdUnica", IdUnica);
        dict.Add("UrlWeb", UrlWeb);
        dict.Add("Parametro1", Parametro1);
        dict.Add("Parametro2", Parametro2);
        dict.Add("Idioma", Application.systemLanguage.ToString());
        FlurryAndroid.logEvent("ESTA" + Tipo, dict, false);

        GameObject Cross = null;
        Vector3 Camara = new Vector3(Camera.main.transform.position.x, Camera.main.transform.position.y, Camera.main.transform.position.z + 0.2f);
        // Only the exact text "Vertical" picks the vertical prefab; any other value uses the
        // horizontal one.
        if (Orientacion == "Vertical")
        {
            Cross = Instantiate(Resources.Load("Estadisticas/EstadisticasCrossVertical"), Camara, Quaternion.Euler(0, 0, 0)) as GameObject;    
        }
        else
        {
            Cross = Instantiate(Resources.Load("Estadisticas/EstadisticasCross"), Camara, Quaternion.Euler(0, 0, 0)) as GameObject;
        }
        
        Cross.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().IdUnica = IdUnica;
        Cross.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Tipo = Tipo;
        Cross.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().UrlWeb = UrlWeb;
        Cross.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Parametro1 = Parametro1;
        Cross.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Parametro2 = Parametro2;
        Cross.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().TiempoBloqueoAceptado = TiempoBloqueoAceptado;
        Cross.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().TiempoBloqueoCancelado = TiempoBloqueoCancelado;
        Cross.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Activado = false;

        Cross.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().IdUnica = IdUnica;
        Cross.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Tipo = Tipo;
        Cross.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().UrlWeb = UrlWeb;
        Cross.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Parametro1 = Parametro1;
        Cross.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Parametro2 = Parametro2;
        Cross.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().TiempoBloqueoAceptado = TiempoBloqueoAceptado;
        Cross.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().TiempoBloqueoCancelado = TiempoBloqueoCancelado;
        Cross.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Activado = false;

        Cross.transform.Find("Animator/InfoGame").renderer.material.mainTexture = Textura;

        // DeletePrefab looks the cross up by this name.
        Cross.name = "EstadisticasCross";
        Cross.transform.parent = Camera.main.transform;
        Cross.animation.PlayQueued("Animacion", QueueMode.PlayNow);
    }

    //Método para cargar la textura de lo que se va a mostrar.
    private IEnumerator LoadTextureGuardandoImagen(string imagen)
    {
        WWW url = new WWW(imagen);
        Debug.Log("IMAGEN: " + imagen);
        yield return url;

        if (url.error == null)//comprueba si no ha habido error en la conexion con la url
        {
            // The previous downloaded texture is destroyed before being replaced. On a failed
            // download nothing is shown and the old texture stays.
            Destroy(NuevaTextura);
            NuevaTextura = url.texture;
            Debug.Log("url.texture" + url.texture);
            // Passes the static response fields as they stand when the download ends, not as they
            // were when it started.
            AlertaCross(IdUnica, Tipo, UrlWeb, Parametro1, Parametro2, TiempoBloqueoAceptado, TiempoBloqueoCancelado, NuevaTextura);            
        }
    }
    //------------------ TERMINA Métodos para el cross

    public void OnApplicationQuit()
    {
        Debug.Log("111 ON APLICATION QUIT");
        Cerrando();
    }

    //El juego guarda datos
    private void Cerrando()
    {
        ActualizarAntesDeCerrar();
    }


    //Método para imprimir por consola los datos para comprobar que se han guardando correctamente
    public static void DebugEstadisticas()
    {
        Debug.Log("Plataforma" + Plataforma);
        Debug.Log("Idioma" + Idioma);
        Debug.Log("Wifi" + Wifi);
        Debug.Log("DineroGastado" + DineroGastado);
        Debug.Log("NumeroVecesComprado" + NumeroVecesComprado);
        Debug.Log("NumeroSesiones" + NumeroSesiones);
        Debug.Log("TiempoTotal" + TiempoTotal);
        Debug.Log("DameTiempoSesionActual" + DameTiempoSesionActual());
        Debug.Log("DameTiempoUltimaCompra" + DameTiempoUltimaCompra());
        Debug.Log("Bloqueos" + PlayerPrefs.GetString(KeyStringBloqueos));
    }
    //--------------------------------
    //Inicio métodos para guardar todos los cross que se estan bloqueando para no recibirlos, para optimizar el acceso
    //Nos lo guardamos en las preferencias
    public static void Bloquea(string IdAlerta, long TiempoEnSegundos)
    {
        ActualizarBloqueos();
        DateTime TiempoDeBloqueoFinal = DateTime.Now;
        TiempoDeBloqueoFinal = TiempoDeBloqueoFinal.AddSeconds(TiempoEnSegundos); //Se le añade el número de segundos que han pasado, por lo que se dete volver a preguntar:
        string StringPasado = string.Empty;
        if (PlayerPrefs.HasKey(KeyStringBloqueos) && PlayerPrefs.GetString(KeyStringBloqueos) != string.Empty)
        {
            StringPasado = PlayerPrefs.GetString(KeyStringBloqueos);
            StringPasado = StringPasado + "!"+IdAlerta + ";" + TiempoDeBloqueoFinal.ToBinary().ToString();
        }
        else
        {
            StringPasado = IdAlerta + ";" + TiempoDeBloqueoFinal.ToBinary().ToString();
        }
        PlayerPrefs.SetString(KeyStringBloqueos, StringPasado);
    }
    //Devuelve un string que tiene el siguiente formato:
    //Bloqueados=Idunica;19475674!losdemas!
    //Al final del id tiene un ; para definir hasta que hora se debe bloquear, en binary para que sea un long.
    public static string Damebloqueados()
    {
        ActualizarBloqueos();
        if (PlayerPrefs.HasKey(KeyStringBloqueos))
        {
            return PlayerPrefs.GetString(KeyStringBloqueos);
        }
        return string.Empty;
    }
    //Función para actualizar la lista que tiene todos los Cross que están esperando a que se pasen de bloqueantes los eventos.
    public static void ActualizarBloqueos()
    {
        // Keeps only entries whose end time is still in the future. When all have expired it
        // writes an empty string, so callers must check for "" as well as a missing key.
        if(PlayerPrefs.HasKey(KeyStringBloqueos) && PlayerPrefs.GetString(KeyStringBloqueos)!=string.Empty ){
            //Tenemos todos estos datos en string, los cortamos:
            string StringPasado = PlayerPrefs.GetString(KeyStringBloqueos);
            //Ahora tenemos el string completo pasado así que debemos de actualizarlo:
            string StringNuevo = string.Empty;

            int ContadorPasaaString = 0;
            foreach (string CodigoNuevo in StringPasado.Split('!'))
            {
                // Each entry needs a ';' and a parseable long after it; otherwise indexing or
                // long.Parse throws.
                string[] Parametros = CodigoNuevo.Split(';');
                string MomentoDadoBinary = Parametros[1];
                DateTime MomentoDadoActivacion = DateTime.FromBinary(long.Parse(MomentoDadoBinary));
                if (!HaLlegadoEstaFecha(MomentoDadoActivacion))
                {
                    //Aún no ha llegado la hora, debemos mantenerlo.
                    if (ContadorPasaaString == 0)
                    {
                        StringNuevo += CodigoNuevo;
                    }
                    else
                    {
                        StringNuevo = StringNuevo + "!" + CodigoNuevo;
                    }
                    ContadorPasaaString++;
                }
            }
            PlayerPrefs.SetString(KeyStringBloqueos, StringNuevo);
        }
    }
    //--------------------------------
    //---------- TERMINA Métodos para guardar datos en Request a servidor 
}
