/*
 * Runs the game's scripts from console commands with no engine loop. Escena creates the ball,
 * goal, wall and button objects, links their fields and sends each its Start. Main then reads
 * lines until input ends or Application.quitting fires. A line stores a saved integer, builds a
 * level-select page and prints its counter and fifteen slots, sends a tagged collision to the
 * wall, or calls a ControladorBoton method on the button object. PlayerPrefs, Time.timeScale and
 * the active scene are statics, so each command sees what earlier ones left.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part in place of the scenes: builds the objects they hold and wires the
/// fields as the inspector would.
/// </summary>
public class Escena
{
    /// <summary>
    /// Field initializers run before the constructor body, so these objects already exist when it
    /// wires them in.
    /// </summary>
    public GameObject botones = new GameObject("Botones");
    public Rigidbody2D bola;
    public GameObject pantallaDerrota = new GameObject("PantallaDerrota");
    public GameObject pared = new GameObject("Pared");

    public Escena()
    {
        GameObject objetoBola = new GameObject("Bola");
        bola = objetoBola.AddComponent<Rigidbody2D>();
        MovimientoBola movimientoBola = objetoBola.AddComponent<MovimientoBola>();
        movimientoBola.bola = bola;
        GameObject objetoMeta = new GameObject("Meta");
        ControladorMeta meta = objetoMeta.AddComponent<ControladorMeta>();
        meta.pantallaDerrota = pantallaDerrota;
        // It is shown only by a loss, and the choque command and the tests read activeSelf to tell
        // whether the round was lost.
        pantallaDerrota.SetActive(false);
        pared.AddComponent<ControladorCollidersParedes>().controladormeta = meta;
        ControladorBoton boton = botones.AddComponent<ControladorBoton>();
        boton.movimientoBola = movimientoBola;
        boton.controladorMeta = meta;
        // Start goes out only after every reference is set, so no Start sees an unwired field.
        foreach (GameObject objeto in new[] { objetoBola, objetoMeta, pared, botones })
        {
            objeto.SendMessage("Start");
        }
    }

    /// <summary>
    /// A level-select page with every object field filled by a new inactive object and every
    /// text field by a new label, started as the engine starts it.
    /// </summary>
    public ControladorListaPantallas AbrirLista(int primerNivel, int umbral)
    {
        ControladorListaPantallas lista = new GameObject("ListaPantallas").AddComponent<ControladorListaPantallas>();
        // GetFields with no flags returns public fields only, and fields of any other type are
        // left as they are.
        foreach (FieldInfo campo in typeof(ControladorListaPantallas).GetFields())
        {
            if (campo.FieldType == typeof(GameObject))
            {
                GameObject objeto = new GameObject(campo.Name);
                objeto.SetActive(false);
                campo.SetValue(lista, objeto);
            }
            else if (campo.FieldType == typeof(Text))
            {
                campo.SetValue(lista, new GameObject(campo.Name).AddComponent<Text>());
            }
        }
        // These are set before Start, which reads them: primerNivel 16 makes the page read saved
        // keys 16 to 30, as the tests expect.
        lista.primerNivel = primerNivel;
        lista.estrellasNL = umbral;
        lista.gameObject.SendMessage("Start");
        return lista;
    }

    /// <summary>
    /// Slot n (1 to 15) of a page: locked, open or neither, then each star slot lit (*), dark (o)
    /// or empty (.).
    /// </summary>
    public static string Casilla(ControladorListaPantallas lista, int n)
    {
        // Locked is tested first, so a slot with both objects active reads as locked.
        string casilla = Campo(lista, "nivel" + n).activeSelf ? "bloqueado "
            : Campo(lista, "nivel" + n + "Des").activeSelf ? "abierto " : "sin marcar ";
        for (int estrella = 1; estrella <= 3; estrella++)
        {
            casilla += Campo(lista, "star" + n + "_" + estrella).activeSelf ? "*"
                : Campo(lista, "star" + n + "_" + estrella + "Negra").activeSelf ? "o" : ".";
        }
        return casilla;
    }

    static GameObject Campo(ControladorListaPantallas lista, string nombre)
    {
        return (GameObject)typeof(ControladorListaPantallas).GetField(nombre).GetValue(lista);
    }

    /// <summary>A new object with the tag hits the wall; returns it.</summary>
    public GameObject Choque(string tag)
    {
        GameObject objeto = new GameObject("Objeto");
        objeto.tag = tag;
        // SendMessage reaches the wall's collision handler even when it is private, and the tests
        // expect the object to be destroyed afterwards.
        pared.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = objeto });
        return objeto;
    }
}

public static class Program
{
    public static void Main()
    {
        bool salir = false;
        // Application.Quit raises this event, and the flag stops the loop before another line is
        // read.
        Application.quitting += () => salir = true;
        Escena escena = new Escena();
        string linea;
        while (!salir && (linea = Console.ReadLine()) != null)
        {
            string[] partes = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (partes.Length == 0)
            {
                continue;
            }
            // GetMethod also finds inherited public methods, so the DeclaringType check below
            // keeps names such as ToString or print from running.
            MethodInfo manejador = typeof(ControladorBoton).GetMethod(partes[0]);
            if (partes[0] == "prefs" && partes.Length == 3 && int.TryParse(partes[2], out int valor))
            {
                PlayerPrefs.SetInt(partes[1], valor);
                Console.WriteLine("PlayerPrefs " + partes[1] + " = " + valor);
            }
            else if (partes[0] == "lista" && partes.Length == 3
                && int.TryParse(partes[1], out int primer) && int.TryParse(partes[2], out int umbral))
            {
                ControladorListaPantallas lista = escena.AbrirLista(primer, umbral);
                Console.WriteLine("estrellas " + lista.contadorEstrellas.text + " de " + lista.estrellasNextLevel.text
                    + ", siguiente página " + (lista.siguienteLista.activeSelf ? "visible" : "oculta"));
                // Slot n stands for level primer + n - 1, so "lista 16 10" prints levels 16 to 30.
                for (int n = 1; n <= 15; n++)
                {
                    Console.WriteLine("nivel " + (primer + n - 1) + ": " + Escena.Casilla(lista, n));
                }
            }
            else if (partes[0] == "choque" && partes.Length == 2)
            {
                GameObject objeto = escena.Choque(partes[1]);
                // The overloaded == makes a destroyed object equal to null, so a wall hit prints
                // "sí".
                Console.WriteLine("destruido " + (objeto == null ? "sí" : "no")
                    + ", pantalla de derrota " + (escena.pantallaDerrota.activeSelf ? "visible" : "oculta")
                    + ", timeScale " + Time.timeScale);
            }
            else if (manejador != null && manejador.DeclaringType == typeof(ControladorBoton)
                && manejador.GetParameters().Length == partes.Length - 1)
            {
                // Only the first word after the name is sent: "NextLevel Nivel3" passes "Nivel3",
                // while "BotonInicio" passes null, which SendMessage drops for a method without
                // parameters.
                escena.botones.SendMessage(partes[0], partes.Length > 1 ? partes[1] : null);
                Console.WriteLine("escena " + SceneManager.GetActiveScene().name + ", timeScale " + Time.timeScale
                    + ", velocidad bola " + escena.bola.velocity);
            }
            else
            {
                Console.WriteLine("no entendido: " + linea);
            }
        }
    }
}
