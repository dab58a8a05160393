/*
 * Asks which of two animals has more or fewer balls, with the first count always the larger. The
 * counts go into static fields that TestoProblema reads to build the text, and the expected choice
 * is stored in ValoriComuni.
 */
using UnityEngine;

public class Problema13 // Due colori
{
	static int num0;
	static int num1;

	static void Genera2NumeriInMeno()
	{
		num0 = Random.Range(5, ValoriComuni.numeroMassimo+1);
		// The exclusive upper bound keeps num1 in 2..num0-3, at least three below num0; e.g. num0
		// 5 gives Range(2,3), so num1 is 2.
		num1 = Random.Range(2, num0-2);
	}

	static string strNum(int num)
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
		string str = Stringhe.DueRigheInMeno(num0, num1);

		int variazione = Random.Range(0, 2);
		int variazione2 = Random.Range(0, 2);
		if (variazione == 0)
		{
			if (variazione2 == 0)
				str += "Chi ne ha di più?";
			else
				str += "Chi ne ha in numero maggiore?";
			// The question kind alone fixes the answer, 0 for more and 1 for fewer.
			ValoriComuni.risposta = 0;
		}
		else
		{
			if (variazione2 == 0)
				str += "Chi ne ha di meno?";
			else
				str += "Chi ne ha in numero minore?";
			ValoriComuni.risposta = 1;
		}

		Stringhe.TestoTrePulsantiAnimali();

        return str;
    }
}
