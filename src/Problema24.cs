/*
 * Asks for one animal's ball count. Two different counts are drawn into static fields, and the
 * animals are stated in random order, the second by colour only. The asked count becomes risposta
 * with numeric input.
 */
using UnityEngine;

public class Problema24 // Due colori, risposta numerica
{
	static int num0;
	static int num1;

	static void Genera2NumeriDiversi()
	{
		do
		{
			// Counts fall in 2..numeroMassimo because the upper bound is exclusive, and they are
			// redrawn while equal.
			num0 = Random.Range(2, ValoriComuni.numeroMassimo+1);
			num1 = Random.Range(2, ValoriComuni.numeroMassimo+1);
		} while (num0 == num1);
	}

	static string strNum(int num)
	{
		return num.ToString().Trim();
	}

	public static void GeneraProblema()
	{
		Stringhe.CaricaStringhe();
		Genera2NumeriDiversi();
		ValoriComuni.testoProblema = TestoProblema();
	}

    public static string TestoProblema()
	{
		string str = "";

		int variazione = Random.Range(0, 2);
		// This only swaps which animal is stated first; num0 stays with animal 0 and num1 with
		// animal 1.
		if (variazione == 0)
		{
			str += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n";
            // Replace drops each "palline " from the ball name so the clause names the colour part
            // only.
            str += Stringhe.nomeAnimale[1] + ", che le ha " + Stringhe.nomePalle[1].Replace("palline ", "") + ", ne ha " + strNum(num1) + ".\n";
		}
		else
		{
			str += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n";
            str += Stringhe.nomeAnimale[0] + ", che le ha " + Stringhe.nomePalle[0].Replace("palline ", "") + ", ne ha " + strNum(num0) + ".\n";
		}

		// Cases 0 and 1 ask by colour and cases 2 and 3 by owner, and index 0 always expects num0
		// and index 1 num1; e.g. case 3 expects num1.
		int variazione2 = Random.Range(0, 4);
		switch (variazione2)
		{
			case 0:
				str += "Quante sono le " + Stringhe.nomePalle[0] + "?";
				ValoriComuni.risposta = num0;
				break;
			case 1:
				str += "Quante sono le " + Stringhe.nomePalle[1] + "?";
				ValoriComuni.risposta = num1;
				break;
			case 2:
				str += "Quante sono le palline di " + Stringhe.nomeAnimale[0] + "?";
				ValoriComuni.risposta = num0;
				break;
			case 3:
				str += "Quante sono le palline di " + Stringhe.nomeAnimale[1] + "?";
				ValoriComuni.risposta = num1;
				break;
		}
		
		// risposta holds the count to be typed, not a button index.
		ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;

        return str;
    }
}
