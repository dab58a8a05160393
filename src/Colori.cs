/*
 * Pure green marks a right answer and pure red a wrong one.
 */
using UnityEngine;

public class Colori
{
    public static Color coloreEsatto = new Color(0f, 1f, 0f);
    public static Color coloreErrato = new Color(1f, 0f, 0f);
}
