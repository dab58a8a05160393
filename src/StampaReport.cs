using System.IO;
using UnityEngine;
using iTextSharp.text;
using iTextSharp.text.pdf;

/// <summary>
/// Writes the session report as a PDF: the title and subtitle at the top, then one table.
/// </summary>
public class StampaReport : MonoBehaviour
{
    [SerializeField]
    private string titolo;

    private string sottoTitolo;
    private string percorso;
    private Document documento;
    private PdfPTable tabella;

    public void SetSottoTitolo(string testo)
    {
        sottoTitolo = testo;
    }

    /// <summary>
    /// orizzontale = true gives an A4 landscape page, wide enough for the 640-point table.
    /// </summary>
    public void CreaPDF(bool orizzontale)
    {
        percorso = Path.Combine(Application.persistentDataPath, "Report.pdf");
        documento = new Document(orizzontale ? PageSize.A4.Rotate() : PageSize.A4);
        PdfWriter.GetInstance(documento, new FileStream(percorso, FileMode.Create));
        documento.Open();
        documento.Add(new Paragraph(titolo, FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 16)));
        documento.Add(new Paragraph(sottoTitolo, FontFactory.GetFont(FontFactory.HELVETICA, 12)));
        documento.Add(new Paragraph(" "));
    }

    public void PreparaTabella(int colonne, float[] larghezze)
    {
        tabella = new PdfPTable(colonne);
        tabella.SetTotalWidth(larghezze);
        tabella.LockedWidth = true;
    }

    /// <summary>
    /// intestazione = true makes a header cell, in bold.
    /// </summary>
    public void InserisciCellaTesto(string testo, bool intestazione)
    {
        InserisciCella(testo, intestazione, Element.ALIGN_LEFT);
    }

    public void InserisciCellaTestoCentrato(string testo, bool intestazione)
    {
        InserisciCella(testo, intestazione, Element.ALIGN_CENTER);
    }

    private void InserisciCella(string testo, bool intestazione, int allineamento)
    {
        var carattere = FontFactory.GetFont(intestazione ? FontFactory.HELVETICA_BOLD : FontFactory.HELVETICA, 10);
        var cella = new PdfPCell(new Phrase(testo, carattere));
        cella.HorizontalAlignment = allineamento;
        tabella.AddCell(cella);
    }

    public void CompletaDocumento()
    {
        documento.Add(tabella);
        documento.Close();
        Debug.Log("Report salvato in " + percorso);
    }
}
