// Plays Unity's part: builds the game's scenes as Unity's scene files would hold them, wires the
// [SerializeField] fields and gives each button the listener that the scene would give it.
using System.Collections.Generic;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds each scene by hand: it creates the objects, sets their private fields by name and adds
/// each button's listener. GestioneEsercizi gets everything in the exercise scene only through
/// Imposta.
/// </summary>
public static class CostruttoreScene
{
    /// <summary>
    /// One title per menu panel, in panel order. Menu reads exactly four of them by index, so this
    /// array must keep at least four entries.
    /// </summary>
    static readonly string[] titoliOpzioni = { "Chi ha cosa", "Di più o di meno", "Aggiungere e togliere", "Tutti insieme" };
    /// <summary>
    /// Object names for the animals. The player's trascina command and the tests find them by these
    /// names, such as Cocco.
    /// </summary>
    static readonly string[] animali = { "Cocco", "Leo", "Tigri" };
    /// <summary>
    /// Each colour yields twenty balls named colour plus 1..20, such as blu7, and sets the height
    /// of its row.
    /// </summary>
    static readonly string[] colori = { "rossa", "verde", "gialla", "blu" };

    /// <summary>
    /// What can be dragged in the exercise scene, with the position it starts from.
    /// </summary>
    public static readonly Dictionary<Transform, Vector3> trascinabili = new Dictionary<Transform, Vector3>();

    /// <summary>
    /// Must run before SceneManager.LoadScene is asked for one of these names, as Main does. Each
    /// builder runs when its scene loads, and both menus share Menu, differing only in the
    /// component type added.
    /// </summary>
    public static void Registra()
    {
        SceneManager.RegisterBuilder("Menu10", () => Menu<Menu10>());
        SceneManager.RegisterBuilder("Menu20", () => Menu<Menu20>());
        SceneManager.RegisterBuilder("Esercizio", Esercizio);
    }

    /// <summary>
    /// Builds PannelloOpzione1..4 as buttons with no listener, each holding a Titolo text from
    /// titoliOpzioni. T goes on a separate Menu object, added after the panels exist.
    /// </summary>
    static void Menu<T>() where T : MonoBehaviour, new()
    {
        for (int ctr = 0; ctr < 4; ctr++)
        {
            // Numbered from 1 so that the player's command 2 finds PannelloOpzione2 by name.
            var pannello = Pulsante("PannelloOpzione" + (ctr + 1), null, null);
            Testo("Titolo", pannello.gameObject, titoliOpzioni[ctr]);
        }
        Oggetto("Menu", null).AddComponent<T>();
    }

    /// <summary>
    /// Creates every object handed to GestioneEsercizi before the final block, so that block only
    /// assigns references already built.
    /// </summary>
    static void Esercizio()
    {
        var gestione = Oggetto("GestioneEsercizi", null).AddComponent<GestioneEsercizi>();

        var pannelloInput = Oggetto("PannelloInputNumerico", null);
        var campo = Oggetto("InputFieldNumero", pannelloInput).AddComponent<TMP_InputField>();
        campo.gameObject.AddComponent<Image>();
        var tastiera = Oggetto("TastieraNumerica", pannelloInput);
        var inputNumerico = tastiera.AddComponent<InputNumerico>();
        Imposta(inputNumerico, "inputFieldNumero", campo);
        for (int ctr = 0; ctr < 10; ctr++)
        {
            // A fresh string on each pass: the for variable ctr is one shared variable, so a
            // lambda capturing it would see 10 on every key.
            var cifra = ctr.ToString();
            Pulsante("Tasto" + cifra, tastiera, () => inputNumerico.InserisciCifra(cifra));
        }
        // Conferma and Elimina are children of the input panel. Hiding that panel therefore makes
        // them inactive in the hierarchy, and the player's Premi then ignores them.
        var conferma = Pulsante("Conferma", pannelloInput, gestione.Conferma);
        var elimina = Pulsante("Elimina", pannelloInput, gestione.Cestina);

        // Slots 0..1 are the two-button layout, slots 2..4 the three-button one.
        var duePulsanti = Oggetto("DuePulsanti", null);
        var trePulsanti = Oggetto("TrePulsanti", null);
        var pulsanti = new Button[5];
        var etichette = new TMP_Text[5];
        for (int ctr = 0; ctr < 5; ctr++)
        {
            // Maps the five slots to positions inside their layout. ctr 0 and 1 give 0 and 1 under
            // DuePulsanti; ctr 2, 3 and 4 give 0, 1 and 2 under TrePulsanti. So the names are
            // Risposta1..2 and Risposta1..3, and ConfermaPulsante receives the 0-based position.
            int indice = ctr < 2 ? ctr : ctr - 2;
            pulsanti[ctr] = Pulsante("Risposta" + (indice + 1), ctr < 2 ? duePulsanti : trePulsanti, () => gestione.ConfermaPulsante(indice));
            // Labels start empty and are reached later through testoPulsantiRisposta, which is set
            // at the end of this method.
            etichette[ctr] = Testo("Etichetta", pulsanti[ctr].gameObject, "");
        }

        var avanti = Pulsante("Avanti", null, gestione.Avanti);
        Pulsante("Parla", null, gestione.Parla);
        Pulsante("Stampa", null, gestione.AvviaStampa);
        Pulsante("Ricomincia", null, gestione.Ricomincia);
        Pulsante("Menu", null, gestione.TornaAlMenu);

        // Emptied before this scene's objects are registered, so a reload does not keep transforms
        // from the previous build in the list that Schermo walks.
        trascinabili.Clear();
        var animaliScena = Oggetto("Animali", null).AddComponent<Animali>();
        // Animals go in the row y = 0, at x = 0, 40 and 80.
        Imposta(animaliScena, "animali", Trascinabili(animaliScena.gameObject, animali, 0));
        var palle = new Palle[colori.Length];
        for (int ctr = 0; ctr < colori.Length; ctr++)
        {
            var nomi = new string[20];
            for (int numero = 0; numero < nomi.Length; numero++)
            {
                nomi[numero] = colori[ctr] + (numero + 1);
            }
            palle[ctr] = Oggetto("Palle " + colori[ctr], null).AddComponent<Palle>();
            // Rows by colour: y = 100 for rossa, 200 for verde, 300 for gialla and 400 for blu, so
            // blu7 starts at (240, 400).
            Imposta(palle[ctr], "palle", Trascinabili(palle[ctr].gameObject, nomi, 100 * (ctr + 1)));
        }

        var esattoErrato = Oggetto("EsattoErrato", null).AddComponent<EsattoErrato>();
        Imposta(esattoErrato, "testoEsito", Testo("TestoEsito", esattoErrato.gameObject, ""));
        var stampaReport = Oggetto("StampaReport", null).AddComponent<StampaReport>();
        Imposta(stampaReport, "titolo", "Problemi con le palline");

        // Field names must match the fields of GestioneEsercizi exactly, case included, as in
        // MioStampaReport; a wrong name makes Imposta throw while the scene loads.
        Imposta(gestione, "inputNumerico", inputNumerico);
        Imposta(gestione, "inputFieldNumero", campo);
        Imposta(gestione, "mioEsattoErrato", esattoErrato);
        Imposta(gestione, "MioStampaReport", stampaReport);
        Imposta(gestione, "buttonAvanti", avanti);
        Imposta(gestione, "buttonConferma", conferma);
        Imposta(gestione, "buttonElimina", elimina);
        Imposta(gestione, "oggConferma", conferma.gameObject);
        Imposta(gestione, "oggElimina", elimina.gameObject);
        Imposta(gestione, "animali", animaliScena);
        Imposta(gestione, "palle", palle);
        Imposta(gestione, "ReportCorrente", Oggetto("ReportCorrente", null).AddComponent<ReportEsercizio>());
        Imposta(gestione, "testoProblema", Testo("TestoProblema", null, ""));
        Imposta(gestione, "pannelloInputNumerico", pannelloInput);
        Imposta(gestione, "duePulsanti", duePulsanti);
        Imposta(gestione, "trePulsanti", trePulsanti);
        Imposta(gestione, "panelTastieraNumerica", tastiera);
        Imposta(gestione, "pulsantiRisposta", pulsanti);
        Imposta(gestione, "testoPulsantiRisposta", etichette);
    }

    /// <summary>
    /// Creates one child per name at x = 40 × index and height y. It records each start position in
    /// trascinabili, keyed by transform, and returns the DragDrop components in name order.
    /// </summary>
    static DragDrop[] Trascinabili(GameObject padre, string[] nomi, float y)
    {
        var oggetti = new DragDrop[nomi.Length];
        for (int ctr = 0; ctr < nomi.Length; ctr++)
        {
            var oggetto = Oggetto(nomi[ctr], padre);
            oggetto.transform.position = new Vector3(40 * ctr, y, 0);
            trascinabili[oggetto.transform] = oggetto.transform.position;
            oggetti[ctr] = oggetto.AddComponent<DragDrop>();
        }
        return oggetti;
    }

    /// <summary>
    /// The GameObject constructor adds the object to the scene's object list; with a null parent
    /// the object stays at the root.
    /// </summary>
    static GameObject Oggetto(string nome, GameObject padre)
    {
        var oggetto = new GameObject(nome);
        if (padre != null)
        {
            oggetto.transform.SetParent(padre.transform);
        }
        return oggetto;
    }

    /// <summary>
    /// Every text built here gets ImpostaMaiuscoletto.
    /// </summary>
    static TMP_Text Testo(string nome, GameObject padre, string testo)
    {
        var componente = Oggetto(nome, padre).AddComponent<TextMeshProUGUI>();
        componente.text = testo;
        componente.gameObject.AddComponent<ImpostaMaiuscoletto>();
        return componente;
    }

    /// <summary>
    /// A null action leaves the button with no listener, as for the menu panels.
    /// </summary>
    static Button Pulsante(string nome, GameObject padre, UnityAction azione)
    {
        var pulsante = Oggetto(nome, padre).AddComponent<Button>();
        if (azione != null)
        {
            pulsante.onClick.AddListener(azione);
        }
        return pulsante;
    }

    /// <summary>
    /// Sets an instance field, public or not, found by exact name on the component's runtime type.
    /// If the name is not found, GetField gives null and the call throws NullReferenceException; a
    /// value of the wrong type makes SetValue throw ArgumentException.
    /// </summary>
    static void Imposta(object componente, string campo, object valore)
    {
        componente.GetType().GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(componente, valore);
    }
}
