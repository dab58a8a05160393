/*
 * Builds a yes/no question about two counts where the first is strictly larger, and writes the
 * text, the answer index and two button labels into ValoriComuni. GeneraProblema loads the
 * strings, draws num0 and num1 into static fields and then calls TestoProblema, which reads those
 * fields, so the draw has to run first. The answer is stored as the index of the correct button: 0
 * for "Sì" and 1 for "No".
 */
using UnityEngine;

public class Problema15
{
    /// <summary>
    /// Set by Genera2NumeriInMeno and read by TestoProblema; being static, each new draw replaces
    /// the previous problem's values.
    /// </summary>
    private static int num0;
    private static int num1;

    /// <summary>
    /// Unity's integer Random.Range excludes its upper bound, so num0 lies in 5..numeroMassimo and
    /// num1 in 2..num0 - 3, always at least 3 below num0; for example num0 = 5 leaves only num1 =
    /// 2.
    /// </summary>
    private static void Genera2NumeriInMeno()
    {
        num0 = UnityEngine.Random.Range(5, ValoriComuni.numeroMassimo + 1);
        num1 = UnityEngine.Random.Range(2, num0-2);
    }

    private static string strNum(int num)
    {
        return num.ToString().Trim();
    }

    public static void GeneraProblema()
    {
        Stringhe.CaricaStringhe();
        Genera2NumeriInMeno();
        ValoriComuni.testoProblema = TestoProblema();
    }

    public static string TestoProblema()
    {
        string temp_str = Stringhe.DueRigheInMeno(num0,num1);
        // variazione picks whether the statement is true (0) or false (1); variazione2 picks one of
        // eight wordings with an exclusive upper bound of 8.
        int variazione = UnityEngine.Random.Range(0, 2);
        int variazione2 = UnityEngine.Random.Range(0, 8);
        if (variazione == 0)
        {
            switch (variazione2)
            {
                case 0:
                    temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[0] + " sono di meno?";
                    break;
                case 1:
                    temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[0] + " sono in numero minore?";
                    break;
                case 2:
                    temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[1] + " sono di più?";
                    break;
                case 3:
                    temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[1] + " sono in numero maggiore?";
                    break;
                case 4:
                    temp_str = temp_str + "Le " + Stringhe.nomePalle[0] + " sono di meno?";
                    break;
                case 5:
                    temp_str = temp_str + "Le " + Stringhe.nomePalle[0] + " sono in numero minore?";
                    break;
                case 6:
                    temp_str = temp_str + "Le " + Stringhe.nomePalle[1] + " sono di più?";
                    break;
                case 7:
                    temp_str = temp_str + "Le " + Stringhe.nomePalle[1] + " sono in numero maggiore?";
                    break;
            }
            // Every wording in this branch stores risposta 1, the "No" button; the other branch
            // asks the opposite comparison for each wording index and stores 0, "Sì".
            ValoriComuni.risposta = 1;
        }
        else
        {
            switch (variazione2)
            {
                case 0:
                    temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[0] + " sono di più?";
                    break;
                case 1:
                    temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[0] + " sono in numero maggiore?";
                    break;
                case 2:
                    temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[1] + " sono di meno?";
                    break;
                case 3:
                    temp_str = temp_str + "Le palline di " + Stringhe.nomeAnimale[1] + " sono in numero minore?";
                    break;
                case 4:
                    temp_str = temp_str + "Le " + Stringhe.nomePalle[0] + " sono di più?";
                    break;
                case 5:
                    temp_str = temp_str + "Le " + Stringhe.nomePalle[0] + " sono in numero maggiore?";
                    break;
                case 6:
                    temp_str = temp_str + "Le " + Stringhe.nomePalle[1] + " sono di meno?";
                    break;
                case 7:
                    temp_str = temp_str + "Le " + Stringhe.nomePalle[1] + " sono in numero minore?";
                    break;
            }
            ValoriComuni.risposta = 0;
        }
        // Labels and tipoInput are written on every call, so they replace whatever an earlier
        // problem type left in ValoriComuni.
        ValoriComuni.testoPulsante0 = "Sì";
        ValoriComuni.testoPulsante1 = "No";
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.duePulsanti;
        return temp_str;
    }
}
