/*
 * Holds one language lookup row: a numeric ID, a name and an optional display index. It is filled
 * from a positioned data reader after the base constructor has read IsActive, and its setters set
 * the dirty flag only when the stored value differs.
 */
namespace Draberio.DataModel
{
    public class LanguageModel : DataModel
    {
        public int LanguageID { get { return _languageID; } }
        public string Language { get { return _language; } set { if (_language != value) { _isDirty = true; _language = value; } } }
        public int? DisplayIndex 
        { 
            get { return _displayIndex; } 
            set
            { 
                if (_displayIndex != value) 
                { 
                    _isDirty = true; 
                    _displayIndex = value; 
                } 
            } 
        }

        /// <summary>
        /// -1 stays for instances built without a reader, since LanguageID has no setter.
        /// </summary>
        int _languageID = -1;
        string _language = "";
        int? _displayIndex = null;

        public LanguageModel(System.Data.IDataReader Reader)
            : base(Reader)
        {
            _isNew = false;

            string Field = "";

            Field = "LanguageID";
            _languageID = Reader.GetInt32(Reader.GetOrdinal(Field));

            Field = "Language";
            _language = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "DisplayIndex";
            // Read only when not NULL; otherwise the display index keeps its null default.
            if (!Reader.IsDBNull(Reader.GetOrdinal(Field)))
                _displayIndex = Reader.GetInt32(Reader.GetOrdinal(Field));
        }

        public LanguageModel() { }
    }
}
