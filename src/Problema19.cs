/*
 * Asks who owns a given number or colour of balls. Two different counts are drawn into static
 * fields, and one animal is stated with its full ball name while the other gets the colour only.
 * The question always concerns the animal stated first, and that animal's index becomes the
 * answer.
 */
using UnityEngine;

public class Problema19 // Due colori, risposta posseduto
{
	static int num0;
	static int num1;

	static void Genera2NumeriDiversi()
	{
		do
		{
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
		if (variazione == 0)
		{
			str += Stringhe.nomeAnimale[0] + " ha " + strNum(num0) + " " + Stringhe.nomePalle[0] + ".\n";
			// Replace removes every occurrence of "palline " from the ball name, leaving the rest
			// for the "che le ha" clause.
			str += Stringhe.nomeAnimale[1] + ", che le ha " + Stringhe.nomePalle[1].Replace("palline ", "") + ", ne ha " + strNum(num1) + ".\n";
		}
		else
		{
			str += Stringhe.nomeAnimale[1] + " ha " + strNum(num1) + " " + Stringhe.nomePalle[1] + ".\n";
			str += Stringhe.nomeAnimale[0] + ", che le ha " + Stringhe.nomePalle[0].Replace("palline ", "") + ", ne ha " + strNum(num0) + ".\n";
		}

		int variazione2 = Random.Range(0, 2);
		// variazione is reused here, so the question targets the animal stated first; e.g.
		// variazione 1 states animal 1 with num1 first, asks who has num1 balls and expects 1.
		if (variazione == 0)
		{
			switch(variazione2)
			{
				case 0:
					// Asking by count gives one animal only, because the generator makes num0 and
					// num1 differ.
					str += "Chi ha " + strNum(num0) + " palline?";
					break;
				case 1:
					str += "Chi ha le " + Stringhe.nomePalle[0] + "?";
					break;
			}
			ValoriComuni.risposta = 0;
		}
		else
		{
			switch (variazione2)
			{
				case 0:
					str += "Chi ha " + strNum(num1) + " palline?";
					break;
				case 1:
					str += "Chi ha le " + Stringhe.nomePalle[1] + "?";
					break;
			}
			ValoriComuni.risposta = 1;
		}
		Stringhe.TestoTrePulsantiAnimali();

        return str;
    }
}
