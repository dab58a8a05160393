/*
 * Builds Italian word-problem sentences from three animal names and four ball-colour names, and
 * fills the three answer-button labels in ValoriComuni. CaricaStringhe must run first: it fills
 * both arrays and shuffles them, and every other method only reads them. Until then the slots are
 * null. Concatenation turns a null name into empty text, but the Replace calls throw. Each builder
 * pairs index i of nomeAnimale with index i of nomePalle and the matching number, and uses Random
 * only to pick the order or phrasing of the sentences.
 */
using UnityEngine;

public class Stringhe : MonoBehaviour {
	/// <summary>
	/// Only indices 0–2 of nomePalle are read by the builders below, so the shuffle decides which
	/// colour is left out.
	/// </summary>
	public static string[] nomeAnimale = new string[3];
    public static string[] nomePalle = new string[4];

    public static void CaricaStringhe()
	{
		nomeAnimale [0] = "Cocco";
        nomeAnimale[1] = "Leo";
        nomeAnimale[2] = "Tigri";

        nomePalle[0] = "palline rosse";
        nomePalle[1] = "palline verdi";
        nomePalle[2] = "palline gialle";
        nomePalle[3] = "palline blu";

        //randomizzo valori
        for (int i = 0; i < nomeAnimale.Length; i++)
        {
            // Random.Range with int arguments excludes the upper bound, so each slot swaps with an
            // index from 0 to Length-1, possibly itself.
            int numeroRandomico = Random.Range(0, nomeAnimale.Length);
            string contenitore = nomeAnimale[i];
            nomeAnimale[i] = nomeAnimale[numeroRandomico];
            nomeAnimale[numeroRandomico] = contenitore;
        }
        for (int i = 0; i < nomePalle.Length; i++)
        {
            int numeroRandomico = Random.Range(0, nomePalle.Length);
            string contenitore = nomePalle[i];
            nomePalle[i] = nomePalle[numeroRandomico];
            nomePalle[numeroRandomico] = contenitore;
        }

    }

    private static string strNum(int num)
    {
        // Turns the count into its decimal text before it is joined into a sentence.
        return num.ToString().Trim();
    }

    public static string DueRigheAnimaliHanno(int num0, int num1)
    {
        string stringa = "";

        if (Random.Range(0, 2) == 0)
        {
            stringa += nomeAnimale[0] + " ha " + strNum(num0) + " " + nomePalle[0] + ".\n";
            stringa += nomeAnimale[1] + " ha " + strNum(num1) + " " + nomePalle[1] + ".\n";
        }
        else
        {
            stringa += nomeAnimale[1] + " ha " + strNum(num1) + " " + nomePalle[1] + ".\n";
            stringa += nomeAnimale[0] + " ha " + strNum(num0) + " " + nomePalle[0] + ".\n";
        }
        return stringa;
    }

    public static string DueRigheInPiu(int num0, int num1)
    {
        string stringa = "";

        switch (Random.Range(0, 4))
        {
            case 0:
                stringa += nomeAnimale[0] + " ha " + strNum(num0) + " " + nomePalle[0] + ".\n";
                // Replace strips the leading word, leaving only the bare colour, for example
                // "verdi".
                stringa += nomeAnimale[1] + ", che le ha " + nomePalle[1].Replace("palline ", "") + ", ne ha " + strNum(num1) + " in più.\n";
                break;
            case 1:
                stringa += nomeAnimale[1] + ", che ha le " + nomePalle[1] + ", ne ha " + strNum(num1) + " più di " + nomeAnimale[0] + ".\n";
                stringa += nomeAnimale[0] + " ha " + strNum(num0) + " " + nomePalle[0] + ".\n";
                break;
            case 2:
                // Cases 2 and 3 put both facts on one line, so the result has one newline instead
                // of two.
                stringa += nomeAnimale[1] + ", che ha le " + nomePalle[1] + ", ne ha " + strNum(num1) + " più di " + nomeAnimale[0] + ", che ha " + strNum(num0) + " " + nomePalle[0] + ".\n";
                break;
            case 3:
                stringa += nomeAnimale[0] + " ha " + strNum(num0) + " " + nomePalle[0] + ", mentre " + nomeAnimale[1] + ", che le ha " + nomePalle[1].Replace("palline ", "") + ", ne ha " + strNum(num1) + "  più di lui.\n";
                break;
        }

        return stringa;
    }

    public static string DueRigheInMeno(int num0, int num1)
    {
        string stringa = "";

        switch (Random.Range(0, 4))
        {
            case 0:
                stringa += nomeAnimale[0] + " ha " + strNum(num0) + " " + nomePalle[0] + ".\n";
                stringa += nomeAnimale[1] + ", che le ha " + nomePalle[1].Replace("palline ", "") + ", ne ha " + strNum(num1) + " in meno.\n";
                break;
            case 1:
                stringa += nomeAnimale[1] + ", che ha le " + nomePalle[1] + ", ne ha " + strNum(num1) + " in meno di " + nomeAnimale[0] + ".\n";
                stringa += nomeAnimale[0] + " ha " + strNum(num0) + " " + nomePalle[0] + ".\n";
                break;
            case 2:
                stringa += nomeAnimale[1] + ", che ha le " + nomePalle[1] + ", ne ha " + strNum(num1) + " meno di " + nomeAnimale[0] + ", che ha " + strNum(num0) + " " + nomePalle[0] + ".\n";
                break;
            case 3:
                stringa += nomeAnimale[0] + " ha " + strNum(num0) + " " + nomePalle[0] + ", mentre " + nomeAnimale[1] + ", che le ha " + nomePalle[1].Replace("palline ", "") + ", ne ha " + strNum(num1) + "  meno di lui.\n";
                break;
        }

        return stringa;
    }

    public static string TreRigheAnimaliHanno(int[] num)
    {
        string stringa = "";
        
        switch (Random.Range(0, 6))
        {
            case 0:
                stringa += nomeAnimale[0] + " ha " + strNum(num[0]) + " " + nomePalle[0] + ".\n";
                stringa += nomeAnimale[1] + " ha " + strNum(num[1]) + " " + nomePalle[1] + ".\n";
                stringa += nomeAnimale[2] + " ha " + strNum(num[2]) + " " + nomePalle[2] + ".\n";
                break;
            case 1:
                stringa += nomeAnimale[0] + " ha " + strNum(num[0]) + " " + nomePalle[0] + ".\n";
                stringa += nomeAnimale[2] + " ha " + strNum(num[2]) + " " + nomePalle[2] + ".\n";
                stringa += nomeAnimale[1] + " ha " + strNum(num[1]) + " " + nomePalle[1] + ".\n";
                break;
            case 2:
                stringa += nomeAnimale[1] + " ha " + strNum(num[1]) + " " + nomePalle[1] + ".\n";
                stringa += nomeAnimale[0] + " ha " + strNum(num[0]) + " " + nomePalle[0] + ".\n";
                stringa += nomeAnimale[2] + " ha " + strNum(num[2]) + " " + nomePalle[2] + ".\n";
                break;
            case 3:
                stringa += nomeAnimale[1] + " ha " + strNum(num[1]) + " " + nomePalle[1] + ".\n";
                stringa += nomeAnimale[2] + " ha " + strNum(num[2]) + " " + nomePalle[2] + ".\n";
                stringa += nomeAnimale[0] + " ha " + strNum(num[0]) + " " + nomePalle[0] + ".\n";
                break;
            case 4:
                stringa += nomeAnimale[2] + " ha " + strNum(num[2]) + " " + nomePalle[2] + ".\n";
                stringa += nomeAnimale[1] + " ha " + strNum(num[1]) + " " + nomePalle[1] + ".\n";
                stringa += nomeAnimale[0] + " ha " + strNum(num[0]) + " " + nomePalle[0] + ".\n";
                break;
            case 5:
                stringa += nomeAnimale[2] + " ha " + strNum(num[2]) + " " + nomePalle[2] + ".\n";
                stringa += nomeAnimale[0] + " ha " + strNum(num[0]) + " " + nomePalle[0] + ".\n";
                stringa += nomeAnimale[1] + " ha " + strNum(num[1]) + " " + nomePalle[1] + ".\n";
                break;
        }
        return stringa;
    }

    public static void TestoTrePulsantiAnimali()
    {
        if (Random.Range(0, 2) == 0)
        {
            ValoriComuni.testoPulsante0 =  nomeAnimale[0];
            ValoriComuni.testoPulsante1 =  nomeAnimale[1];
            ValoriComuni.testoPulsante2 =  nomeAnimale[2];
        }
        else
        {
            ValoriComuni.testoPulsante0 =  nomeAnimale[2];
            ValoriComuni.testoPulsante1 =  nomeAnimale[0];
            ValoriComuni.testoPulsante2 =  nomeAnimale[1];
            // In the rotated layout an item at index 0 or 1 moves up one button, so incrementing
            // risposta keeps that index pointing at the button that shows it. For example,
            // risposta 1 becomes 2, and button 2 shows nomeAnimale[1].
            ValoriComuni.risposta++;
        }
        // Set after the labels, so the three-button input mode always goes with freshly written
        // labels.
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.trePulsanti;
    }

    public static void TestoTrePulsantiPalle()
    {
        if (Random.Range(0, 2) == 0)
        {
            ValoriComuni.testoPulsante0 =  nomePalle[0];
            ValoriComuni.testoPulsante1 =  nomePalle[1];
            ValoriComuni.testoPulsante2 =  nomePalle[2];
        }
        else
        {
            ValoriComuni.testoPulsante0 =  nomePalle[2];
            ValoriComuni.testoPulsante1 =  nomePalle[0];
            ValoriComuni.testoPulsante2 =  nomePalle[1];
            ValoriComuni.risposta++;
        }
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.trePulsanti;
    }

    public static void TestoTrePulsantiColori()
    {
        if (Random.Range(0, 2) == 0)
        {
            ValoriComuni.testoPulsante0 =  nomePalle[0].Replace("palline ", "");
            ValoriComuni.testoPulsante1 =  nomePalle[1].Replace("palline ", "");
            ValoriComuni.testoPulsante2 =  nomePalle[2].Replace("palline ", "");
        }
        else
        {
            ValoriComuni.testoPulsante0 =  nomePalle[2].Replace("palline ", "");
            ValoriComuni.testoPulsante1 =  nomePalle[0].Replace("palline ", "");
            ValoriComuni.testoPulsante2 =  nomePalle[1].Replace("palline ", "");
            ValoriComuni.risposta++;
        }
        ValoriComuni.tipoInput = ValoriComuni.TipoInput.trePulsanti;
    }
    


}
