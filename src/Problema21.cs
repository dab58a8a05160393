/*
 * Asks which animal lacks a given number or colour of balls. Two different counts are drawn into
 * static fields and DueRigheAnimaliHanno states them. The answer is the index of the other animal,
 * matching the two animal-name buttons.
 */
using UnityEngine;

public class Problema21 // Due colori, risposta non posseduto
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
		string str = Stringhe.DueRigheAnimaliHanno(num0, num1);

		int variazione = Random.Range(0, 2);
		int variazione2 = Random.Range(0, 2);
		// variazione 0 asks about animal 0's count or colour, so the answer is animal 1, and the
		// else branch mirrors this.
		if (variazione == 0)
		{
			switch (variazione2)
			{
				case 0:
					// Distinct counts make "who does not have num0 balls" point to one animal
					// only.
					str += "Chi non ha " + strNum(num0) + " palline?";
					break;
				case 1:
					str += "Chi non ha le " + Stringhe.nomePalle[0] + "?";
					break;
			}
			ValoriComuni.risposta = 1;
		}
		else
		{
			switch(variazione2)
			{
				case 0:
					str += "Chi non ha " + strNum(num1) + " palline?";
					break;
				case 1:
					str += "Chi non ha le " + Stringhe.nomePalle[1] + "?";
					break;
			}
			ValoriComuni.risposta = 0;
		}

		// The buttons carry the animal names in index order, so risposta 0 or 1 selects the
		// matching animal.
		ValoriComuni.testoPulsante0 = Stringhe.nomeAnimale[0];
		ValoriComuni.testoPulsante1 = Stringhe.nomeAnimale[1];
		ValoriComuni.tipoInput = ValoriComuni.TipoInput.duePulsanti;

        return str;
    }
}
