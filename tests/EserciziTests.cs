/*
 * xUnit tests that play the game through Giocatore.Comando, the same path a typed command takes,
 * then inspect scene objects, screen text and ValoriComuni. Each test first opens a menu with
 * Gioco.Apri. Problems are drawn at random, so expected answers, texts and input kinds are read
 * from ValoriComuni after the scene is built, never fixed in the test. Solved problems are checked
 * through the rows from Gioco.Righe.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class EserciziTests
{
    [Theory]
    [InlineData("Menu10", 10)]
    [InlineData("Menu20", 20)]
    public void OgniOpzioneDelMenuApreLEsercizioConIlSuoLimite(string menu, int limite)
    {
        // The menu is reopened on each pass because pressing an option leaves for the Esercizio
        // scene.
        for (int opzione = 1; opzione <= 4; opzione++)
        {
            Gioco.Apri(menu, 0);
            // The title is read before the press, while the panel can still be found.
            var titolo = GameObject.Find("PannelloOpzione" + opzione).transform.Find("Titolo").GetComponent<TMP_Text>().text;
            Giocatore.Comando(opzione.ToString());

            Assert.Equal("Esercizio", SceneManager.GetActiveScene().name);
            Assert.Equal(opzione, ValoriComuni.numeroEsercizio);
            Assert.Equal(limite, ValoriComuni.numeroMassimo);
            // Example: Menu20 with option 1 expects the subtitle Entro 20 - Chi ha cosa.
            Assert.Equal("Entro " + limite + " - " + titolo, ValoriComuni.sottotitolo);
        }
    }

    [Fact]
    public void OgniOpzioneSceglieIProblemiDelSuoGruppoEMostraLInputGiusto()
    {
        // Maps each option to the range of problem numbers it may draw from; option 4 covers the
        // whole 1..40.
        var gruppi = new Dictionary<int, (int, int)> { { 1, (19, 28) }, { 2, (1, 18) }, { 3, (29, 40) }, { 4, (1, 40) } };
        // Debug.Log writes to Console.Error. Each group redirects it to count the logged problems,
        // and finally restores it even when an assertion fails.
        var errori = Console.Error;
        try
        {
            foreach (var gruppo in gruppi)
            {
                var registro = new StringWriter();
                Console.SetError(registro);
                // Sixty openings per option sample the random choice.
                for (int volta = 0; volta < 60; volta++)
                {
                    Gioco.Apri("Menu10", gruppo.Key);
                    Assert.Equal(ValoriComuni.testoProblema, Gioco.Trova<TMP_Text>("TestoProblema").text);
                    // Exactly one input kind is on screen: the one ValoriComuni names.
                    Assert.Equal(ValoriComuni.tipoInput == ValoriComuni.TipoInput.inputNumerico, GameObject.Find("InputFieldNumero") != null);
                    Assert.Equal(ValoriComuni.tipoInput == ValoriComuni.TipoInput.duePulsanti, GameObject.Find("DuePulsanti") != null);
                    Assert.Equal(ValoriComuni.tipoInput == ValoriComuni.TipoInput.trePulsanti, GameObject.Find("TrePulsanti") != null);
                }
                var numeri = Regex.Matches(registro.ToString(), @"Problema(\d+)").Select(m => int.Parse(m.Groups[1].Value)).ToList();
                // Sixty matches for sixty openings means one logged problem per opening.
                Assert.Equal(60, numeri.Count);
                Assert.All(numeri, n => Assert.InRange(n, gruppo.Value.Item1, gruppo.Value.Item2));
                if (gruppo.Key == 4)
                {
                    // Option 4 must mix groups. Numbers up to 18 count as group 2, 19..28 as group
                    // 1 and the rest as group 3, and the sixty draws must cover at least two
                    // groups.
                    Assert.True(numeri.Select(n => n <= 18 ? 2 : n <= 28 ? 1 : 3).Distinct().Count() > 1);
                }
            }
        }
        finally
        {
            Console.SetError(errori);
        }

        foreach (var limite in new[] { 10, 20 })
        {
            Gioco.Apri("Menu" + limite, 3);
            foreach (var colore in new[] { "rossa", "verde", "gialla", "blu" })
            {
                // For each colour, as many of its twenty balls are active as the limit: ten under
                // Menu10, twenty under Menu20.
                Assert.Equal(limite, Enumerable.Range(1, 20).Count(n => GameObject.Find(colore + n) != null));
            }
        }
    }

    [Fact]
    public void RispostaNumerica()
    {
        // Uses option 3 because this test needs the numeric field.
        Gioco.Apri("Menu10", 3);
        var campo = Gioco.Trova<TMP_InputField>("InputFieldNumero");
        var avanti = Gioco.Trova<Button>("Avanti");
        var giusta = ValoriComuni.risposta.ToString();
        // One above the answer is always wrong.
        var sbagliata = (ValoriComuni.risposta + 1).ToString();

        // Confirming an empty field changes nothing: the field stays white and no outcome is
        // shown.
        Giocatore.Comando("conferma");
        Assert.Equal(Color.white, campo.image.color);
        Assert.Equal("", Gioco.Trova<TMP_Text>("TestoEsito").text);

        Giocatore.Comando(sbagliata);
        Assert.Equal(sbagliata, campo.text);
        Giocatore.Comando("conferma");
        Assert.Equal(Colori.coloreErrato, campo.image.color);
        Assert.False(avanti.interactable);
        // Cestina clears both the text and the red colour.
        Giocatore.Comando("cestina");
        Assert.Equal("", campo.text);
        Assert.Equal(Color.white, campo.image.color);

        Giocatore.Comando(giusta);
        Giocatore.Comando("conferma");
        Assert.Equal(Colori.coloreEsatto, campo.image.color);
        // A right answer locks the field, hides the keypad and enables Avanti.
        Assert.True(campo.readOnly);
        Assert.Null(GameObject.Find("TastieraNumerica"));
        Assert.True(avanti.interactable);
        var riga = Assert.Single(Gioco.Righe());
        // The solved problem gives one row holding the answer, one error, and the wrong answer as
        // the error description.
        Assert.Equal((ValoriComuni.testoProblema, giusta, "1", sbagliata), (riga.Consegna, riga.Risposta, riga.NumeroErrori, riga.DescrErrori));
    }

    [Fact]
    public void RispostaConDueOTrePulsanti()
    {
        Gioco.Apri("Menu10", 2);
        var visti = new HashSet<ValoriComuni.TipoInput>();
        // Runs until both layouts have been seen, for at most 100 problems.
        for (int giro = 0; giro < 100 && visti.Count < 2; giro++)
        {
            var due = ValoriComuni.tipoInput == ValoriComuni.TipoInput.duePulsanti;
            var pannello = GameObject.Find(due ? "DuePulsanti" : "TrePulsanti").transform;
            var pulsanti = Enumerable.Range(1, due ? 2 : 3).Select(n => pannello.Find("Risposta" + n).GetComponent<Button>()).ToList();
            Assert.All(pulsanti, p => Assert.True(p.gameObject.activeSelf && p.interactable));
            int giusta = ValoriComuni.risposta;
            // Here risposta is a 0-based button index. The next index, wrapped, is always another
            // button: with three buttons and answer 2 it is 0; with two buttons and answer 0 it is
            // 1.
            int sbagliata = (giusta + 1) % pulsanti.Count;

            // Commands number the buttons from 1.
            Giocatore.Comando((sbagliata + 1).ToString());
            Assert.False(pulsanti[sbagliata].interactable);
            Assert.False(Gioco.Trova<Button>("Avanti").interactable);
            Giocatore.Comando((giusta + 1).ToString());
            for (int ctr = 0; ctr < pulsanti.Count; ctr++)
            {
                // After the right press, only the right button is still active.
                Assert.Equal(ctr == giusta, pulsanti[ctr].gameObject.activeSelf);
            }
            Assert.True(Gioco.Trova<Button>("Avanti").interactable);
            var riga = Gioco.Righe().Last();
            Assert.Equal(pulsanti[giusta].transform.Find("Etichetta").GetComponent<TMP_Text>().text, riga.Risposta);
            Assert.Equal("1", riga.NumeroErrori);
            Assert.Equal(pulsanti[sbagliata].transform.Find("Etichetta").GetComponent<TMP_Text>().text, riga.DescrErrori);

            visti.Add(ValoriComuni.tipoInput);
            // Moves on; the next problem may use the other layout.
            Giocatore.Comando("avanti");
        }
        Assert.Equal(2, visti.Count);
    }

    [Fact]
    public void AvantiDaUnProblemaNuovoSenzaLoStatoPrecedente()
    {
        Gioco.Apri("Menu20", 3);
        var campo = Gioco.Trova<TMP_InputField>("InputFieldNumero");
        Giocatore.Comando((ValoriComuni.risposta + 1).ToString());
        Giocatore.Comando("conferma");
        Giocatore.Comando("cestina");
        Giocatore.Comando(ValoriComuni.risposta.ToString());
        Giocatore.Comando("conferma");

        // Avanti must clear the previous problem's state: Avanti disabled, new problem text, an
        // empty white unlocked field and the keypad back.
        Giocatore.Comando("avanti");
        Assert.False(Gioco.Trova<Button>("Avanti").interactable);
        Assert.Equal(ValoriComuni.testoProblema, Gioco.Trova<TMP_Text>("TestoProblema").text);
        Assert.Equal(("", Color.white, false), (campo.text, campo.image.color, campo.readOnly));
        Assert.NotNull(GameObject.Find("TastieraNumerica"));

        Giocatore.Comando(ValoriComuni.risposta.ToString());
        Giocatore.Comando("conferma");
        Assert.Equal(2, Gioco.Righe().Count);
        // The second row shows no errors, so the first problem's wrong answer is not carried over.
        Assert.Equal(("0", ""), (Gioco.Righe()[1].NumeroErrori, Gioco.Righe()[1].DescrErrori));
    }

    [Fact]
    public void RicominciaRiportaAnimaliEPallineAlPostoDiPartenza()
    {
        Gioco.Apri("Menu10", 1);
        var cocco = GameObject.Find("Cocco").transform;
        var palla = GameObject.Find("blu7").transform;
        var partenza = (cocco.position, palla.position);

        Giocatore.Comando("trascina Cocco 500 300");
        // Decimal coordinates such as 12.5 are accepted.
        Giocatore.Comando("trascina blu7 12.5 40");
        Assert.Equal(new Vector3(500, 300, 0), cocco.position);
        Assert.Equal(new Vector3(12.5f, 40, 0), palla.position);
        // A moved animal is listed on screen with its position.
        Assert.Contains("Cocco in ", Giocatore.Schermo());

        Giocatore.Comando("ricomincia");
        Assert.Equal(partenza, (cocco.position, palla.position));
    }

    [Fact]
    public void ConLaPreferenzaAUnoITestiSonoInMaiuscoletto()
    {
        // The file sits in the working folder, where PlayerPrefs.GetInt reads it. finally deletes
        // it and reloads the preference, so later tests run without small caps.
        var preferenze = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
        File.WriteAllText(preferenze, "maiuscoletto=1\n");
        try
        {
            ValoriComuni.maiuscoletto = PlayerPrefsController.GetMaiuscolettoPref();
            Gioco.Apri("Menu10", 2);
            Assert.Equal(FontStyles.SmallCaps, Gioco.Trova<TMP_Text>("TestoProblema").fontStyle);
            // Small-caps text is shown in upper case on the screen.
            Assert.Contains(ValoriComuni.testoProblema.ToUpper(), Giocatore.Schermo());
        }
        finally
        {
            File.Delete(preferenze);
            ValoriComuni.maiuscoletto = PlayerPrefsController.GetMaiuscolettoPref();
        }
        // Without the file, the preference falls back to false.
        Assert.False(ValoriComuni.maiuscoletto);
    }

    [Fact]
    public void MenuTornaAlMenuDaCuiSiEPartiti()
    {
        Gioco.Apri("Menu20", 2);
        Giocatore.Comando("menu");
        // Menu goes back to the menu the exercise came from, and the limit of 20 is kept.
        Assert.Equal("Menu20", SceneManager.GetActiveScene().name);
        Assert.Equal(20, ValoriComuni.numeroMassimo);
    }
}
