/*
 * One shared Tahoma 8.25-point font, created once and returned on every access.
 */
using System.Drawing;

namespace GarveNia
{
    public static class ApplicationStyle
    {
        public static Font Font { get; } = new Font("Tahoma", 8.25f);
    }
}
