/*
 * Pairs a display string with a Color for its display type.
 */
using System.Drawing;

public struct callbackDisplayInfo
{
    public string displayString;
    public Color displayType;
}
