/*
 * Runs the exercise scene. Each round picks a problem class by number and calls its GeneraProblema
 * through reflection. It then reads the text, answer and input type that class stored in
 * ValoriComuni and shows the matching input panel. Answers come in through Conferma (typed number)
 * or ConfermaPulsante (button index). Wrong tries are counted and described in ReportCorrente,
 * while a correct one copies that record into ListaReport and enables Avanti after a short pause.
 * AvviaStampa turns ListaReport into a four-column table through StampaReport.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using System.Reflection;
using UnityEngine.UI;

public class GestioneEsercizi : MonoBehaviour
{
    [SerializeField]
    private InputNumerico inputNumerico;
    [SerializeField]
    private TMP_InputField inputFieldNumero;
    [SerializeField]
    private EsattoErrato mioEsattoErrato;
    [SerializeField]
    private StampaReport MioStampaReport;
    [SerializeField]
    private UnityEngine.UI.Button buttonAvanti;
    [SerializeField]
    private UnityEngine.UI.Button buttonConferma;
    [SerializeField]
    private UnityEngine.UI.Button buttonElimina;
    [SerializeField]
    private GameObject oggConferma;
    [SerializeField]
    private GameObject oggElimina;
    [SerializeField]
    private Animali animali;
    [SerializeField]
    private Palle[] palle;
    /// <summary>
    /// Scratch record for the problem on screen; it gathers the answer and the error list until
    /// AggiungiRecordReport copies it out and blanks it.
    /// </summary>
    [SerializeField]
    private ReportEsercizio ReportCorrente;
    [SerializeField]
    private TMP_Text testoProblema;
    [SerializeField]
    private GameObject pannelloInputNumerico;
    [SerializeField]
    private GameObject duePulsanti;
    [SerializeField]
    private GameObject trePulsanti;
    [SerializeField]
    private GameObject panelTastieraNumerica;
    /// <summary>
    /// Answer buttons of both layouts: slots 0 and 1 belong to the two-button panel and slots 2 to
    /// 4 to the three-button panel, so at least five entries are needed; testoPulsantiRisposta
    /// follows the same indexing.
    /// </summary>
    [SerializeField]
    private Button[] pulsantiRisposta;
    [SerializeField]
    private TMP_Text[] testoPulsantiRisposta;

    /// <summary>
    /// Wrong attempts on the current problem, zeroed in ReimpostaOggetti and written as text into
    /// the report once the answer is right.
    /// </summary>
    private int numeroErroriProblema;
    /// <summary>
    /// One ReportEsercizio per problem answered correctly, in solving order; AvviaStampa prints one
    /// row for each.
    /// </summary>
    private List<ReportEsercizio> ListaReport = new List<ReportEsercizio>();

    void Awake()
    {
        ImpostazioniIniziali();
    }

    void Start()
    {
        mioEsattoErrato.Resetta();
        StartCoroutine(AvviaGeneraEsercizio());
    }

    /// <summary>
    /// Runs from Awake, so the subtitle and voice are ready and Avanti is locked before Start
    /// requests the first problem.
    /// </summary>
    private void ImpostazioniIniziali()
    {
        MioStampaReport.SetSottoTitolo(ValoriComuni.sottotitolo);
        SintesiVocale.CreaVoce();
        buttonAvanti.interactable = false;
    }

    private void OnDisable()
    {
        SintesiVocale.InterrompiRiproduzione();
    }

    public void Avanti()
    {
        // Avanti is locked again here and is re-enabled only by AttivaAvanti after the next
        // correct answer.
        buttonAvanti.interactable = false;
        StartCoroutine(AvviaGeneraEsercizio());
    }

    private IEnumerator AvviaGeneraEsercizio()
    {
        // The same 0.3 second pause comes before the first problem and before every later one.
        yield return new WaitForSeconds(0.3f);
        GeneraEsercizio();
    }

    /// <summary>
    /// Stops any reading, restores the objects and hides every input panel, then loads the new
    /// problem, which shows only the panel it needs.
    /// </summary>
    public void GeneraEsercizio()
    {
        SintesiVocale.InterrompiRiproduzione();
        ReimpostaOggetti();
        CaricaProblema();
    }

    private void ReimpostaOggetti()
    {
        numeroErroriProblema = 0;
        animali.PortaInPosizionePartenza();
        for (int ctr=0; ctr< palle.Length; ctr++)
        {
            palle[ctr].PortaInPosizionePartenza();
        }
        // All three input panels are hidden here; CaricaTipoInput later reactivates only the one
        // the new problem asks for.
        pannelloInputNumerico.SetActive(false);
        duePulsanti.SetActive(false);
        trePulsanti.SetActive(false);
    }

    private void CaricaProblema()
    {
        // The menus set numeroEsercizio to 1 to 4. Value 4 is the mixed set and is replaced here
        // by a random 1, 2 or 3, because Random.Range with ints excludes its upper bound.
        var num = ValoriComuni.numeroEsercizio;
        if (ValoriComuni.numeroEsercizio == 4)
        {
            // mescola esercizi
            num = Random.Range(1, 4);
        }
        var numProbl = 0;
        // Each exercise type maps to a band of problem numbers, upper bounds excluded: type 1
        // gives 19 to 28, type 2 gives 1 to 18 and type 3 gives 29 to 40. Any other value leaves
        // numProbl at 0.
        switch (num)
        {
            case 1:
                numProbl = Random.Range(19, 29);
                break;
            case 2:
                numProbl = Random.Range(1, 19);
                break;
            case 3:
                numProbl = Random.Range(29, 41);
                break;
        }
        // For example, type 3 drawing 31 gives the class name "Problema31", which RichiamaMetodo
        // then looks up by that name.
        var nomeClasse = "Problema" + numProbl.ToString().Trim();
        Debug.Log(nomeClasse);
        RichiamaMetodo(nomeClasse, "GeneraProblema");
        StartCoroutine(CompletaCaricamento());
    }

    /// <summary>
    /// Finds the class by its plain name in the executing assembly, creates an instance and invokes
    /// the named public parameterless method. For a static method such as the Problema classes'
    /// GeneraProblema, Invoke ignores the instance. If no class has that name, GetType returns null
    /// and the following line throws.
    /// </summary>
    private void RichiamaMetodo(string nomeClasse, string nomeMetodo)
    {
        System.Type type = System.Reflection.Assembly.GetExecutingAssembly().GetType(nomeClasse);
        MethodInfo VMethod = type.GetMethod(nomeMetodo);
        object VInstance = System.Activator.CreateInstance(type);
        VMethod.Invoke(VInstance, null);
    }

    private IEnumerator CompletaCaricamento()
    {
        // Waits for the end of the current frame, then reads the values the problem class left in
        // ValoriComuni.
        yield return new WaitForEndOfFrame();
        testoProblema.text = ValoriComuni.testoProblema;
        CaricaTipoInput();
    }

    /// <summary>
    /// Any input type other than these three leaves every panel hidden, as ReimpostaOggetti left
    /// them.
    /// </summary>
    private void CaricaTipoInput()
    {
        switch (ValoriComuni.tipoInput)
        {
            case ValoriComuni.TipoInput.inputNumerico:
                ImpostaInputnumerico();
                break;
            case ValoriComuni.TipoInput.duePulsanti:
                ImpostaDuePulsanti();
                break;
            case ValoriComuni.TipoInput.trePulsanti:
                ImpostaTrePulsanti();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Clears the field, restores its white colour and unlocks it, then re-enables the keypad and
    /// the confirm and delete buttons, all of which Conferma changes after a right answer.
    /// </summary>
    private void ImpostaInputnumerico()
    {
        pannelloInputNumerico.SetActive(true);
        inputFieldNumero.text = "";
        inputFieldNumero.image.color = Color.white;
        inputFieldNumero.readOnly = false;
        panelTastieraNumerica.SetActive(true);
        oggConferma.SetActive(true);
        buttonConferma.interactable = true;
        oggElimina.SetActive(true);
        buttonElimina.interactable = true;
        inputFieldNumero.Select();
    }

    /// <summary>
    /// Both buttons are shown and made clickable again because ConfermaPulsante hides or disables
    /// them during the previous round. Confirm and delete are hidden since the buttons answer
    /// directly.
    /// </summary>
    private void ImpostaDuePulsanti()
    {
        duePulsanti.SetActive(true);
        testoPulsantiRisposta[0].text = ValoriComuni.testoPulsante0;
        testoPulsantiRisposta[1].text = ValoriComuni.testoPulsante1;
        for (int ctr=0; ctr<2; ctr++)
        {
            pulsantiRisposta[ctr].gameObject.SetActive(true);
            pulsantiRisposta[ctr].interactable = true;
        }
        oggConferma.SetActive(false);
        oggElimina.SetActive(false);
    }

    /// <summary>
    /// Works like the two-button setup but on slots 2 to 4, which receive testoPulsante0 to
    /// testoPulsante2 in order.
    /// </summary>
    private void ImpostaTrePulsanti()
    {
        trePulsanti.SetActive(true);
        testoPulsantiRisposta[2].text = ValoriComuni.testoPulsante0;
        testoPulsantiRisposta[3].text = ValoriComuni.testoPulsante1;
        testoPulsantiRisposta[4].text = ValoriComuni.testoPulsante2;
        for (int ctr = 2; ctr < 5; ctr++)
        {
            pulsantiRisposta[ctr].gameObject.SetActive(true);
            pulsantiRisposta[ctr].interactable = true;
        }
        oggConferma.SetActive(false);
        oggElimina.SetActive(false);
    }

    /// <summary>
    /// risposta is the index within the visible layout and is compared with ValoriComuni.risposta,
    /// so for button problems that value must be the index of the correct button. With three
    /// buttons the array slot is risposta + 2; for example, risposta 1 uses pulsantiRisposta[3].
    /// </summary>
    public void ConfermaPulsante(int risposta)
    {
        if (risposta == ValoriComuni.risposta)
        {
            mioEsattoErrato.Esatto(false, false);
            switch (ValoriComuni.tipoInput)
            {
                case ValoriComuni.TipoInput.duePulsanti:
                    ReportCorrente.Risposta = testoPulsantiRisposta[risposta].text;
                    // The chosen button is disabled and every other button of its layout is
                    // hidden, leaving only the correct choice on screen.
                    pulsantiRisposta[risposta].interactable = false;
                    for (int ctr = 0; ctr < 2; ctr++)
                    {
                        pulsantiRisposta[ctr].gameObject.SetActive(risposta == ctr);
                    }
                    break;
                case ValoriComuni.TipoInput.trePulsanti:
                    ReportCorrente.Risposta = testoPulsantiRisposta[risposta + 2].text;
                    pulsantiRisposta[risposta + 2].interactable = false;
                    for (int ctr = 2; ctr < 5; ctr++)
                    {
                        pulsantiRisposta[ctr].gameObject.SetActive((risposta + 2) == ctr);
                    }
                    break;
                default:
                    break;
            }
            AggiungiRecordReport();
            StartCoroutine(AttivaAvanti());
        }
        else
        {
            mioEsattoErrato.Errato();
            numeroErroriProblema++;
            // Error descriptions are joined with " - ", so wrong picks "7" then "9" give "7 - 9";
            // the separator is skipped before the first one.
            if (ReportCorrente.DescrErrori != "")
            {
                ReportCorrente.DescrErrori += " - ";
            }
            switch (ValoriComuni.tipoInput)
            {
                case ValoriComuni.TipoInput.duePulsanti:
                    ReportCorrente.DescrErrori += testoPulsantiRisposta[risposta].text;
                    // The wrong button is disabled so the same choice cannot be counted twice.
                    pulsantiRisposta[risposta].interactable = false;
                    break;
                case ValoriComuni.TipoInput.trePulsanti:
                    ReportCorrente.DescrErrori += testoPulsantiRisposta[risposta + 2].text;
                    pulsantiRisposta[risposta + 2].interactable = false;
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Copies the scratch record into a new ReportEsercizio component added to this GameObject and
    /// stored in ListaReport, then blanks the scratch record. The copy is needed because
    /// ReportCorrente is reused for the next problem. NumeroErrori is kept as text, so 2 wrong
    /// tries give "2".
    /// </summary>
    private void AggiungiRecordReport()
    {
        ReportCorrente.Consegna = testoProblema.text;
        ReportCorrente.NumeroErrori = numeroErroriProblema.ToString().Trim();
        ListaReport.Add(gameObject.AddComponent<ReportEsercizio>());
        ListaReport[ListaReport.Count - 1].Consegna = ReportCorrente.Consegna;
        ListaReport[ListaReport.Count - 1].Risposta = ReportCorrente.Risposta;
        ListaReport[ListaReport.Count - 1].NumeroErrori = ReportCorrente.NumeroErrori;
        ListaReport[ListaReport.Count - 1].DescrErrori = ReportCorrente.DescrErrori;
        ReportCorrente.Consegna = "";
        ReportCorrente.Risposta = "";
        ReportCorrente.NumeroErrori = "";
        ReportCorrente.DescrErrori = "";
    }

    public void Conferma()
    {
        // Blank or whitespace-only input does nothing. Otherwise int.Parse needs a plain integer,
        // and any other text throws FormatException.
        var testo = inputFieldNumero.text.Trim();
        if (testo.Length > 0)
        {
            if (int.Parse(testo) == ValoriComuni.risposta)
            {
                mioEsattoErrato.Esatto(false, false);
                ReportCorrente.Risposta = testo;
                // A right answer tints the field with Colori.coloreEsatto, makes it read-only and
                // removes the keypad, so nothing more is entered until Avanti.
                inputFieldNumero.image.color = Colori.coloreEsatto;
                buttonConferma.interactable = false;
                buttonElimina.interactable = false;
                inputFieldNumero.readOnly = true;
                panelTastieraNumerica.SetActive(false);
                AggiungiRecordReport();
                StartCoroutine(AttivaAvanti());
            }
            else
            {
                // A wrong answer is counted and appended to DescrErrori as in the button case. The
                // field stays editable so the user can retry, and Cestina clears it and restores
                // white.
                mioEsattoErrato.Errato();
                numeroErroriProblema++;
                if (ReportCorrente.DescrErrori != "")
                {
                    ReportCorrente.DescrErrori += " - ";
                }
                ReportCorrente.DescrErrori += testo;
                inputFieldNumero.image.color = Colori.coloreErrato;
            }
        }
    }

    /// <summary>
    /// Avanti becomes clickable 0.3 seconds after the correct answer has been recorded.
    /// </summary>
    private IEnumerator AttivaAvanti()
    {
        yield return new WaitForSeconds(0.3f);
        buttonAvanti.interactable=true;
    }

    public void Cestina()
    {
        inputFieldNumero.text = "";
        inputFieldNumero.Select();
        inputFieldNumero.image.color = Color.white;
    }

    public void Parla()
    {
        // Stops any reading in progress before the problem text is read aloud again.
        SintesiVocale.InterrompiRiproduzione();
        SintesiVocale.Parla(testoProblema.text);
    }

    public void AvviaStampa()
    {
        MioStampaReport.CreaPDF(true);
        // Widths follow the header order below: problem 400, answer 70, error count 70, error
        // description 100.
        var larghezze = new float[] { 400.0f, 70.0f, 70.0f, 100.0f};
        MioStampaReport.PreparaTabella(4, larghezze);
        MioStampaReport.InserisciCellaTestoCentrato("Problema", true);
        MioStampaReport.InserisciCellaTestoCentrato("Risposta", true);
        MioStampaReport.InserisciCellaTestoCentrato("Numero errori", true);
        MioStampaReport.InserisciCellaTestoCentrato("Descrizione errori", true);
        // One row per solved problem; the problem text goes in a plain cell and the other three
        // cells are centered.
        for (int ctr = 0; ctr < ListaReport.Count; ctr++)
        {
            MioStampaReport.InserisciCellaTesto(ListaReport[ctr].Consegna, false);
            MioStampaReport.InserisciCellaTestoCentrato(ListaReport[ctr].Risposta, false);
            MioStampaReport.InserisciCellaTestoCentrato(ListaReport[ctr].NumeroErrori, false);
            MioStampaReport.InserisciCellaTestoCentrato(ListaReport[ctr].DescrErrori, false);
        }
        MioStampaReport.CompletaDocumento();
    }

    /// <summary>
    /// Returns the animals and balls to their starting places without touching the typed answer,
    /// the error count or the report.
    /// </summary>
    public void Ricomincia()
    {
        animali.PortaInPosizionePartenza();
        for (int ctr = 0; ctr < palle.Length; ctr++)
        {
            palle[ctr].PortaInPosizionePartenza();
        }
    }

    /// <summary>
    /// Loads the scene whose name the menu stored in ValoriComuni.nomeScenaTornare before opening
    /// this one.
    /// </summary>
    public void TornaAlMenu()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(ValoriComuni.nomeScenaTornare);
    }
}
