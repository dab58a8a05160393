/*
 * Builds a yes/no question about two ball counts whose sum is bounded. GeneraProblema loads the
 * strings and fills the static counts. TestoProblema picks one of sixteen phrasings and stores Sì
 * or No as risposta 0 or 1, with two buttons.
 */
using UnityEngine;

public class Problema12 // Due colori, risposta true/false
{
	static int num0;
	static int num1;

	static void Genera2NumeriInPiu()
	{
		do
		{
			// Counts lie in 2..numeroMassimo and are redrawn until their sum is at most
			// numeroMassimo, which needs numeroMassimo of 4 or more to end.
			num0 = Random.Range(2, ValoriComuni.numeroMassimo+1);
			num1 = Random.Range(2, ValoriComuni.numeroMassimo+1);
		} while (num0 + num1 > ValoriComuni.numeroMassimo);
	}

	static string strNum(int num)
	{
		return num.ToString().Trim();
	}

	public static void GeneraProblema()
	{
		Stringhe.CaricaStringhe();
		Genera2NumeriInPiu();
		ValoriComuni.testoProblema = TestoProblema();
	}

    public static string TestoProblema()
	{
		string str = Stringhe.DueRigheInPiu(num0, num1);

		int variazione = Random.Range(0, 2);
		// variazione decides whether the statement is true, and variazione2 picks one of eight
		// phrasings. Cases 0–3 name the owner animal, and cases 4–7 name the ball colour with the
		// same index.
		int variazione2 = Random.Range(0, 8);
		if (variazione == 0)
		{
			// Every phrasing in this branch calls index 0 fewer or index 1 more, and the answer is
			// always 0, the Sì button.
			switch (variazione2)
			{
				case 0:
					str += "Le palline di " + Stringhe.nomeAnimale[0] + " sono di meno?";
					break;
				case 1:
					str += "Le palline di " + Stringhe.nomeAnimale[0] + " sono in numero minore?";
					break;
				case 2:
					str += "Le palline di " + Stringhe.nomeAnimale[1] + " sono di più?";
					break;
				case 3:
					str += "Le palline di " + Stringhe.nomeAnimale[1] + " sono in numero maggiore?";
					break;
				case 4:
					str += "Le " + Stringhe.nomePalle[0] + " sono di meno?";
					break;
				case 5:
					str += "Le " + Stringhe.nomePalle[0] + " sono in numero minore?";
					break;
				case 6:
					str += "Le " + Stringhe.nomePalle[1] + " sono di più?";
					break;
				case 7:
					str += "Le " + Stringhe.nomePalle[1] + " sono in numero maggiore?";
					break;
			}
			ValoriComuni.risposta = 0;
		}
		else
		{
			// Each case mirrors the same case above with più and meno swapped, so the answer is 1,
			// the No button; e.g. case 2 here asks whether animal 1's balls are fewer.
			switch (variazione2)
			{
				case 0:
					str += "Le palline di " + Stringhe.nomeAnimale[0] + " sono di più?";
					break;
				case 1:
					str += "Le palline di " + Stringhe.nomeAnimale[0] + " sono in numero maggiore?";
					break;
				case 2:
					str += "Le palline di " + Stringhe.nomeAnimale[1] + " sono di meno?";
					break;
				case 3:
					str += "Le palline di " + Stringhe.nomeAnimale[1] + " sono in numero minore?";
					break;
				case 4:
					str += "Le " + Stringhe.nomePalle[0] + " sono di più?";
					break;
				case 5:
					str += "Le " + Stringhe.nomePalle[0] + " sono in numero maggiore?";
					break;
				case 6:
					str += "Le " + Stringhe.nomePalle[1] + " sono di meno?";
					break;
				case 7:
					str += "Le " + Stringhe.nomePalle[1] + " sono in numero minore?";
					break;
			}
			ValoriComuni.risposta = 1;
		}

		// risposta indexes these labels in order: 0 is Sì, 1 is No.
		ValoriComuni.testoPulsante0 = "Sì";
		ValoriComuni.testoPulsante1 = "No";
		ValoriComuni.tipoInput = ValoriComuni.TipoInput.duePulsanti;

        return str;
    }
}
