using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game keeps its state in static fields: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens the game's scenes as the example does and reaches into them.
/// </summary>
static class Gioco
{
    public static void Apri(string menu, int opzione)
    {
        CostruttoreScene.Registra();
        SceneManager.LoadScene(menu);
        if (opzione > 0)
        {
            Giocatore.Comando(opzione.ToString());
        }
    }

    public static T Trova<T>(string nome) where T : Component
    {
        return GameObject.Find(nome)?.GetComponent<T>();
    }

    public static List<ReportEsercizio> Righe()
    {
        var gestione = Trova<GestioneEsercizi>("GestioneEsercizi");
        return (List<ReportEsercizio>)typeof(GestioneEsercizi).GetField("ListaReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(gestione);
    }
}
