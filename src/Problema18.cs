/*
 * Builds a yes/no question that compares two of three ball counts, by animal name or by ball-group
 * name, and writes the text, the answer index and two button labels into ValoriComuni.
 * GeneraProblema loads the strings, draws three distinct ascending values into num and then calls
 * TestoProblema, which depends on that draw. One random pick decides whether the statement follows
 * the ascending order or reverses it, and a second picks one of twelve index pairs and wordings.
 */
using UnityEngine;

public class Problema18
{
    /// <summary>
    /// Ascending triple, so a higher index always holds a larger value, and the statements below
    /// rely on that; null until the generator runs.
    /// </summary>
    private static int[] num;

    private static void Genera3NumeriDiversi()
    {
        // Takes three distinct values from 2..numeroMassimo - 1 and sorts them, which lets the
        // switch make a comparison true or false by index alone.
        num = Numeri.NumeriInteriOrdinati(2, ValoriComuni.numeroMassimo, 3);
    }

    private static string strNum(int num)
    {
        return num.ToString().Trim();
    }

    /// <summary>
    /// Order matters here: the draw fills num before TestoProblema reads it, and the returned text
    /// is stored as testoProblema.
    /// </summary>
    public static void GeneraProblema()
    {
        Stringhe.CaricaStringhe();
        Genera3NumeriDiversi();
        ValoriComuni.testoProblema = TestoProblema();
    }

    public static string TestoProblema()
    {
        //num[0] < num[1] < num[2]
        string temp_str = Stringhe.TreRigheAnimaliHanno(num);
        int variazione = UnityEngine.Random.Range(0, 2);
        // Twelve wordings, with the upper bound excluded: cases 0 to 5 compare animals through
        // nomeAnimale, and cases 6 to 11 repeat the same six index pairs through nomePalle.
        int variazione2 = UnityEngine.Random.Range(0, 12);
        // Both branches read the same variazione2, so a wording index maps to the same pair of
        // indices whichever branch runs.
        switch (variazione)
        {
            // variazione 0 builds only true statements: a higher index is said to have more, or a
            // lower index fewer.
            case 0:
                switch (variazione2)
                {
                    case 0:
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[1] + " sono più di quelle di " + Stringhe.nomeAnimale[0] + "?";
                        break;
                    case 1:
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[2] + " sono più di quelle di " + Stringhe.nomeAnimale[0] + "?";
                        break;
                    case 2:
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[2] + " sono più di quelle di " + Stringhe.nomeAnimale[1] + "?";
                        break;
                    case 3:
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[0] + " sono meno di quelle di " + Stringhe.nomeAnimale[1] + "?";
                        break;
                    case 4:
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[0] + " sono meno di quelle di " + Stringhe.nomeAnimale[2] + "?";
                        break;
                    case 5:
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[1] + " sono meno di quelle di " + Stringhe.nomeAnimale[2] + "?";
                        break;
                    case 6:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[1] + " sono più delle " + Stringhe.nomePalle[0] + "?";
                        break;
                    // With num = {3, 5, 8}, case 7 sets index 2 against index 0, that is 8 against
                    // 3, so "more" holds and the answer below is button 0, "Sì".
                    case 7:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[2] + " sono più delle " + Stringhe.nomePalle[0] + "?";
                        break;
                    case 8:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[2] + " sono più delle " + Stringhe.nomePalle[1] + "?";
                        break;
                    case 9:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[0] + " sono meno delle " + Stringhe.nomePalle[1] + "?";
                        break;
                    case 10:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[0] + " sono meno delle " + Stringhe.nomePalle[2] + "?";
                        break;
                    case 11:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[1] + " sono meno delle " + Stringhe.nomePalle[2] + "?";
                        break;
                }
                // Index of the "Sì" button, whose label is set after the switch.
                ValoriComuni.risposta = 0;
                break;
            // variazione 1 flips each comparison, so each statement is false and the answer is "No".
            case 1:
                switch (variazione2)
                {
                    case 0:
                        // Same index pairs as the branch above with più and meno swapped; with num
                        // = {3, 5, 8}, case 0 claims that 5 is fewer than 3.
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[1] + " sono meno di quelle di " + Stringhe.nomeAnimale[0] + "?";
                        break;
                    case 1:
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[2] + " sono meno di quelle di " + Stringhe.nomeAnimale[0] + "?";
                        break;
                    case 2:
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[2] + " sono meno di quelle di " + Stringhe.nomeAnimale[1] + "?";
                        break;
                    case 3:
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[0] + " sono più di quelle di " + Stringhe.nomeAnimale[1] + "?";
                        break;
                    case 4:
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[0] + " sono più di quelle di " + Stringhe.nomeAnimale[2] + "?";
                        break;
                    case 5:
                        temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[1] + " sono più di quelle di " + Stringhe.nomeAnimale[2] + "?";
                        break;
                    case 6:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[1] + " sono meno delle " + Stringhe.nomePalle[0] + "?";
                        break;
                    case 7:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[2] + " sono meno delle " + Stringhe.nomePalle[0] + "?";
                        break;
                    case 8:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[2] + " sono meno delle " + Stringhe.nomePalle[1] + "?";
                        break;
                    case 9:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[0] + " sono più delle " + Stringhe.nomePalle[1] + "?";
                        break;
                    case 10:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[0] + " sono più delle " + Stringhe.nomePalle[2] + "?";
                        break;
                    case 11:
                        temp_str = temp_str + "Le " + Stringhe.nomePalle[1] + " sono più delle " + Stringhe.nomePalle[2] + "?";
                        break;
                }
                // Index of the "No" button.
                ValoriComuni.risposta = 1;
                break;
        }
        // The labels are written on every call, so risposta always refers to "Sì" at 0 and "No" at
        // 1.
        ValoriComuni.testoPulsante0 = "Sì";
        ValoriComuni.testoPulsante1 = "No";
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.duePulsanti;
        return temp_str;
    }
}
