namespace GarveNia
{
    /// <summary>
    /// Jedna opakowana instancja dla każdej wartości logicznej, więc wyniki można porównywać
    /// referencyjnie (bwe.Result == BoolBox.True).
    /// </summary>
    public static class BoolBox
    {
        public static readonly object True = true;
        public static readonly object False = false;

        public static object Box(bool value)
        {
            return value ? True : False;
        }
    }
}
