using UnityEngine;

/// <summary>
/// One row of the session report: the problem, its answer, how many errors and which.
/// </summary>
public class ReportEsercizio : MonoBehaviour
{
    public string Consegna = "";
    public string Risposta = "";
    public string NumeroErrori = "";
    public string DescrErrori = "";
}
