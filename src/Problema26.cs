/*
 * Asks which of two animals owns a named colour. Four counts go into num, and each animal is
 * stated with two colours: animal 0 with colours 0 and 1, animal 1 with colours 2 and 3. The
 * owner's index is stored for the animal buttons.
 */
using UnityEngine;

public class Problema26 // Quattro colori, risposta posseduto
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
		// This swaps only the order in which the two animals are stated, keeping every colour with
		// the same owner.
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
		// Colours 0 and 1 belong to animal 0 and colours 2 and 3 to animal 1, so the cases map to
		// answers 0, 0, 1, 1.
		switch (variazione2)
		{
			case 0:
				str += "Di chi sono le " + Stringhe.nomePalle[0] + "?";
				ValoriComuni.risposta = 0;
				break;
			case 1:
				str += "Di chi sono le " + Stringhe.nomePalle[1] + "?";
				ValoriComuni.risposta = 0;
				break;
			case 2:
				str += "Di chi sono le " + Stringhe.nomePalle[2] + "?";
				ValoriComuni.risposta = 1;
				break;
			case 3:
				str += "Di chi sono le " + Stringhe.nomePalle[3] + "?";
				ValoriComuni.risposta = 1;
				break;
		}

		// risposta here is an animal index, matched to the buttons this call labels.
		Stringhe.TestoTrePulsantiAnimali();

        return str;
    }
}
