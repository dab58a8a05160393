// Plays Unity's part: the player. Reads one command a line, presses the matching button only if it
// is active and interactable, as Unity's event system does, then prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Giocatore
{
    /// <summary>
    /// Maps each command word to a button object name; cestina presses Elimina.
    /// </summary>
    static readonly Dictionary<string, string> pulsantiComandi = new Dictionary<string, string>
    {
        { "conferma", "Conferma" }, { "cestina", "Elimina" }, { "avanti", "Avanti" }, { "parla", "Parla" },
        { "stampa", "Stampa" }, { "ricomincia", "Ricomincia" }, { "menu", "Menu" },
    };

    /// <summary>
    /// The first argument names the starting scene, Menu10 by default. The screen is printed once
    /// at the start and after every command, until the input ends or the line is esci.
    /// </summary>
    public static void Main(string[] args)
    {
        // The builders must be registered before LoadScene looks them up.
        CostruttoreScene.Registra();
        SceneManager.LoadScene(args.Length > 0 ? args[0] : "Menu10");
        Console.WriteLine(Schermo());
        string riga;
        while ((riga = Console.ReadLine()) != null && riga.Trim() != "esci")
        {
            Comando(riga);
            Console.WriteLine(Schermo());
        }
    }

    /// <summary>
    /// Splits on spaces, skipping empty words, then decides by scene and first word. A word it does
    /// not recognise presses nothing.
    /// </summary>
    public static void Comando(string riga)
    {
        var parole = riga.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (parole.Length == 0)
        {
            return;
        }
        if (SceneManager.GetActiveScene().name != "Esercizio")
        {
            // Outside the exercise the first word picks a panel: 3 presses PannelloOpzione3, and
            // an unknown word finds no object.
            Premi(GameObject.Find("PannelloOpzione" + parole[0]));
        }
        else if (int.TryParse(parole[0], out int numero))
        {
            // While an answer layout is showing, a number picks the Risposta button with that
            // number. Otherwise each digit presses its key, so 12 presses Tasto1 and then Tasto2.
            var pannello = PannelloPulsanti();
            if (pannello != null)
            {
                Premi(pannello.transform.Find("Risposta" + numero)?.gameObject);
            }
            else
            {
                foreach (var cifra in parole[0])
                {
                    Premi(GameObject.Find("Tasto" + cifra));
                }
            }
        }
        else if (parole[0] == "trascina" && parole.Length == 4
            && float.TryParse(parole[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
            && float.TryParse(parole[3], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
        {
            // Needs exactly four words. The coordinates parse with the invariant culture, so 12.5
            // is read the same in any locale. The drag skips Premi, but Find already passes over
            // inactive objects.
            GameObject.Find(parole[1])?.GetComponent<DragDrop>()?.OnDrag(new PointerEventData { position = new Vector2(x, y) });
        }
        else if (pulsantiComandi.TryGetValue(parole[0], out string nomePulsante))
        {
            Premi(GameObject.Find(nomePulsante));
        }
    }

    // The answer buttons' layout on screen, if any: two buttons or three.
    static GameObject PannelloPulsanti()
    {
        // Find returns only active objects, so the hidden layout is passed over.
        return GameObject.Find("DuePulsanti") ?? GameObject.Find("TrePulsanti");
    }

    /// <summary>
    /// Does nothing for a missing object, an object without a Button, or one that is inactive or
    /// not interactable.
    /// </summary>
    static void Premi(GameObject oggetto)
    {
        var pulsante = oggetto?.GetComponent<Button>();
        if (pulsante != null && oggetto.activeInHierarchy && pulsante.interactable)
        {
            pulsante.onClick.Invoke();
        }
    }

    public static string Schermo()
    {
        var schermo = new StringBuilder();
        var scena = SceneManager.GetActiveScene().name;
        schermo.AppendLine("== " + scena + " ==");
        if (scena != "Esercizio")
        {
            for (int ctr = 1; ctr <= 4; ctr++)
            {
                schermo.AppendLine(ctr + ". " + Mostra(GameObject.Find("PannelloOpzione" + ctr).transform.Find("Titolo")));
            }
            return schermo.ToString();
        }
        schermo.AppendLine(ValoriComuni.sottotitolo);
        schermo.AppendLine(Mostra(GameObject.Find("TestoProblema").transform));
        var campo = GameObject.Find("InputFieldNumero")?.GetComponent<TMP_InputField>();
        if (campo != null)
        {
            // The colour name comes from the field's Image; bloccata is added when the field is
            // read-only.
            schermo.AppendLine("Risposta: [" + campo.text + "] " + NomeColore(campo.image.color) + (campo.readOnly ? ", bloccata" : ""));
        }
        if (GameObject.Find("TastieraNumerica") != null)
        {
            schermo.AppendLine("Tastiera: 0-9, conferma, cestina");
        }
        var pannello = PannelloPulsanti();
        Transform pulsante;
        // Stops at the first missing Risposta. Hidden buttons are skipped without renumbering, so
        // the number shown is still the one to type.
        for (int ctr = 1; pannello != null && (pulsante = pannello.transform.Find("Risposta" + ctr)) != null; ctr++)
        {
            if (pulsante.gameObject.activeSelf)
            {
                schermo.AppendLine(ctr + ") " + Mostra(pulsante.Find("Etichetta")) + (pulsante.GetComponent<Button>().interactable ? "" : " (disattivato)"));
            }
        }
        // Line breaks are flattened so the outcome stays on one line.
        schermo.AppendLine("Esito: " + Mostra(GameObject.Find("TestoEsito").transform).Replace("\n", " "));
        schermo.AppendLine("Avanti: " + (GameObject.Find("Avanti").GetComponent<Button>().interactable ? "sì" : "no"));
        foreach (var trascinabile in CostruttoreScene.trascinabili)
        {
            // Lists only visible objects whose position differs, by exact comparison, from their
            // recorded start.
            if (trascinabile.Key.gameObject.activeInHierarchy && !trascinabile.Key.position.Equals(trascinabile.Value))
            {
                schermo.AppendLine(trascinabile.Key.name + " in " + trascinabile.Key.position);
            }
        }
        return schermo.ToString();
    }

    // Small caps are shown in upper case.
    static string Mostra(Transform oggetto)
    {
        var testo = oggetto.GetComponent<TMP_Text>();
        return testo.fontStyle == FontStyles.SmallCaps ? testo.text.ToUpper() : testo.text;
    }

    /// <summary>
    /// Needs an exact colour match; any other colour, white included, prints as (bianco).
    /// </summary>
    static string NomeColore(Color colore)
    {
        if (colore.Equals(Colori.coloreEsatto))
        {
            return "(verde)";
        }
        return colore.Equals(Colori.coloreErrato) ? "(rosso)" : "(bianco)";
    }
}
