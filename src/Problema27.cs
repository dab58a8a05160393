/*
 * Asks who owns a named colour among three animals. Four counts go into num. Animal 0 is stated
 * with colours 0 and 1, animal 1 with colour 2 and animal 2 with colour 3, and the owner's index
 * is stored for the animal buttons.
 */
using UnityEngine;

public class Problema27 // Quattro colori, risposta posseduto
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
		// Animal 0 stays first, and variazione1 only swaps the lines for animals 1 and 2.
		switch (variazione1)
		{
			case 0:
				str += Stringhe.nomeAnimale[0] + " ha " + strNum(num[0]) + " " + Stringhe.nomePalle[0] + " e " + strNum(num[1]) + " " + Stringhe.nomePalle[1] + ".\n";
				str += Stringhe.nomeAnimale[1] + " ha " + strNum(num[2]) + " " + Stringhe.nomePalle[2] + ".\n";
				str += Stringhe.nomeAnimale[2] + " ha " + strNum(num[3]) + " " + Stringhe.nomePalle[3] + ".\n";
				break;
			case 1:
				str += Stringhe.nomeAnimale[0] + " ha " + strNum(num[0]) + " " + Stringhe.nomePalle[0] + " e " + strNum(num[1]) + " " + Stringhe.nomePalle[1] + ".\n";
				str += Stringhe.nomeAnimale[2] + " ha " + strNum(num[3]) + " " + Stringhe.nomePalle[3] + ".\n";
				str += Stringhe.nomeAnimale[1] + " ha " + strNum(num[2]) + " " + Stringhe.nomePalle[2] + ".\n";
				break;
		}

		int variazione2 = Random.Range(0, 2);
		// Only colours 1 and 2 are asked, so the answer is 0 or 1 and never animal 2; e.g. case 1
		// asks about colour 2, which belongs to animal 1.
		switch (variazione2)
		{
			case 0:
				str += "Di chi sono le " + Stringhe.nomePalle[1] + "?";
				ValoriComuni.risposta = 0;
				break;
			case 1:
				str += "Di chi sono le " + Stringhe.nomePalle[2] + "?";
				ValoriComuni.risposta = 1;
				break;
		}
		
		// risposta indexes the animal buttons labelled by this call.
		Stringhe.TestoTrePulsantiAnimali();

        return str;
    }
}
