/*
 * Connects the four option buttons of a menu to exercise types 1 to 4 with a limit of 10. Awake
 * finds the buttons by name, and Start attaches the handlers and writes 10 to
 * ValoriComuni.numeroMassimo. Each handler stores the exercise number and a subtitle in
 * ValoriComuni, then loads the Esercizio scene, which reads those static values.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public class Menu10 : MonoBehaviour
{
    private Button Pulsante1;
    private Button Pulsante2;
    private Button Pulsante3;
    private Button Pulsante4;
    private string RadiceSottotitolo = "Entro 10";

    private void Awake()
    {
        CaricaPulsanti();
    }

    void Start()
    {
        AggiungiListener();
        ValoriComuni.numeroMassimo = 10;
    }

    private void CaricaPulsanti()
    {
        // GameObject.Find only sees active objects, so all four panels must be active under
        // exactly these names when Awake runs.
        Pulsante1 = GameObject.Find("PannelloOpzione1").GetComponent<Button>();
        Pulsante2 = GameObject.Find("PannelloOpzione2").GetComponent<Button>();
        Pulsante3 = GameObject.Find("PannelloOpzione3").GetComponent<Button>();
        Pulsante4 = GameObject.Find("PannelloOpzione4").GetComponent<Button>();
    }

    private void AggiungiListener()
    {
        Pulsante1.onClick.AddListener(Cliccato1);
        Pulsante2.onClick.AddListener(Cliccato2);
        Pulsante3.onClick.AddListener(Cliccato3);
        Pulsante4.onClick.AddListener(Cliccato4);
    }

    public void Cliccato1()
    {
        ValoriComuni.numeroEsercizio = 1;
        var txt = Pulsante1.transform.Find("Titolo").GetComponent<TMP_Text>();
        // If the button's Titolo child shows "X", the subtitle becomes "Entro 10 - X";
        // GestioneEsercizi passes it to the report.
        ValoriComuni.sottotitolo = RadiceSottotitolo + " - " + txt.text;
        ApriScenaERitorna();
    }

    public void Cliccato2()
    {
        ValoriComuni.numeroEsercizio = 2;
        var txt = Pulsante2.transform.Find("Titolo").GetComponent<TMP_Text>();
        ValoriComuni.sottotitolo = RadiceSottotitolo + " - " + txt.text;
        ApriScenaERitorna();
    }
    public void Cliccato3()
    {
        ValoriComuni.numeroEsercizio = 3;
        var txt = Pulsante3.transform.Find("Titolo").GetComponent<TMP_Text>();
        ValoriComuni.sottotitolo = RadiceSottotitolo + " - " + txt.text;
        ApriScenaERitorna();
    }
    public void Cliccato4()
    {
        // Type 4 is the mixed set: GestioneEsercizi draws type 1, 2 or 3 at random for each
        // problem.
        ValoriComuni.numeroEsercizio = 4;
        var txt = Pulsante4.transform.Find("Titolo").GetComponent<TMP_Text>();
        ValoriComuni.sottotitolo = RadiceSottotitolo + " - " + txt.text;
        ApriScenaERitorna();
    }

    public void ApriScenaERitorna()
    {
        // Remembers this scene so that TornaAlMenu in the exercise scene can come back to it.
        ValoriComuni.nomeScenaTornare = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene("Esercizio");
    }
}
