/*
 * Direction bit flags: Top, Bottom, Left and Right are separate bits, and All (15) is all four
 * together.
 */
using System.Windows.Forms;

namespace GarveNia.Controls
{
    public enum Direction
    {
        None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15
    }
}
