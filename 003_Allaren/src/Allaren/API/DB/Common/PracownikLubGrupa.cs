/*
 * Holds four non-nullable values, so any of them left unset reads as 0 or the default value of
 * PracownikLubGrupaTyp.
 */
namespace Allaren.API.DB.Common
{
    public class PracownikLubGrupa
    {
        public int DzialID
        {
            get;
            set;
        }

        public int PracownikID
        {
            get;
            set;
        }

        public int RolaID
        {
            get;
            set;
        }

        public PracownikLubGrupaTyp Typ
        {
            get;
            set;
        }
    }
}
