/*
 * XML-backed set of NewsMessage items whose file path is fixed per instance by the constructor;
 * unlike the other sets, it has no default location.
 */
namespace GarveNia.Models
{
    public class NewsMessageSet : ModelSetXML<NewsMessage>
    {
        #region Consts

        private string _dataFileLocation;        
        public override string DataFileLocation
        {
            get { return this._dataFileLocation; }
        }

        #endregion

        #region Constructors

        public NewsMessageSet(string location)
        {
            this._dataFileLocation = location;
        }
        #endregion

    }
}
