/*
 * Static fields shared across scenes, holding the current exercise's text, button labels, answer
 * and input mode.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ValoriComuni : MonoBehaviour {

	public enum TipoInput{inputNumerico, duePulsanti, trePulsanti};
    /// <summary>
    /// Read once from PlayerPrefsController when the class statics are first initialised.
    /// </summary>
    public static bool maiuscoletto = PlayerPrefsController.GetMaiuscolettoPref();

    public static int numeroEsercizio;
    public static string nomeScenaTornare;
    public static int numeroMassimo = 10;
    public static string sottotitolo;
    public static string testoProblema;
    public static string testoPulsante0;
    public static string testoPulsante1;
    public static string testoPulsante2;
    public static int risposta;
    public static TipoInput tipoInput;
}
