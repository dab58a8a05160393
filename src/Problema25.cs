/*
 * Asks for one of four ball counts where each of two animals owns two colours. Animal 0 holds
 * colours 0 and 1 with num[0] and num[1], and animal 1 holds colours 2 and 3 with num[2] and
 * num[3]. The asked count is typed as a number.
 */
using UnityEngine;

public class Problema25 // Quattro colori, risposta numerica
{
	static int[] num;

	static void Genera4NumeriDiversi()
	{
		num = Numeri.NumeriInteriOrdinati(2, ValoriComuni.numeroMassimo, 4);
	}

	static string strNum(int num)
	{
		return num.ToString().Trim();
	}

	public static void GeneraProblema()
	{
		Stringhe.CaricaStringhe();
		Genera4NumeriDiversi();
		ValoriComuni.testoProblema = TestoProblema();
	}

    public static string TestoProblema()
	{
		int variazione1 = Random.Range(0, 2);

		string str = "";
		// Only the order of the two lines changes; the pairing of animal, colour and count stays
		// fixed.
		switch (variazione1)
		{
			case 0:
				str += Stringhe.nomeAnimale[0] + " ha " + strNum(num[0]) + " " + Stringhe.nomePalle[0] + " e " + strNum(num[1]) + " " + Stringhe.nomePalle[1] + ".\n";
				str += Stringhe.nomeAnimale[1] + " ha " + strNum(num[2]) + " " + Stringhe.nomePalle[2] + " e " + strNum(num[3]) + " " + Stringhe.nomePalle[3] + ".\n";
				break;
			case 1:
				str += Stringhe.nomeAnimale[1] + " ha " + strNum(num[2]) + " " + Stringhe.nomePalle[2] + " e " + strNum(num[3]) + " " + Stringhe.nomePalle[3] + ".\n";
				str += Stringhe.nomeAnimale[0] + " ha " + strNum(num[0]) + " " + Stringhe.nomePalle[0] + " e " + strNum(num[1]) + " " + Stringhe.nomePalle[1] + ".\n";
				break;
		}

		int variazione2 = Random.Range(0, 4);
		// The answer is num at the asked colour's index; e.g. case 2 expects num[2], stated on
		// animal 1's line.
		switch (variazione2)
		{
			case 0:
				str += "Quante sono le " + Stringhe.nomePalle[0] + "?";
				ValoriComuni.risposta = num[0];
				break;
			case 1:
				str += "Quante sono le " + Stringhe.nomePalle[1] + "?";
				ValoriComuni.risposta = num[1];
				break;
			case 2:
				str += "Quante sono le " + Stringhe.nomePalle[2] + "?";
				ValoriComuni.risposta = num[2];
				break;
			case 3:
				str += "Quante sono le " + Stringhe.nomePalle[3] + "?";
				ValoriComuni.risposta = num[3];
				break;
		}

		// risposta is the count itself, to be entered as a number, not a button index.
		ValoriComuni.tipoInput = ValoriComuni.TipoInput.inputNumerico;

        return str;
    }
}
