/*
 * Holds one gender lookup row: a numeric ID, a label and an optional display index. The reader
 * constructor first lets the base constructor read IsActive, then fills the fields from the same
 * row. Each setter raises the inherited dirty flag only when the value actually changes.
 */
namespace Draberio.DataModel
{
    public class GenderModel : DataModel
    {
        public int GenderID { get { return _genderID; } }
        public string Gender { get { return _gender; } set { if (_gender != value) { _isDirty = true; _gender = value; } } }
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
        /// -1 marks an instance from the parameterless constructor; the ID has no setter, so only a
        /// reader can change it.
        /// </summary>
        int _genderID = -1;
        string _gender = "";
        int? _displayIndex = null;

        public GenderModel(System.Data.IDataReader Reader)
            : base(Reader)
        {
            _isNew = false;

            string Field = "";

            Field = "GenderID";
            _genderID = Reader.GetInt32(Reader.GetOrdinal(Field));

            Field = "Gender";
            _gender = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "DisplayIndex";
            // The display index is read only when the column is not NULL, so it otherwise stays
            // null.
            if (!Reader.IsDBNull(Reader.GetOrdinal(Field)))
                _displayIndex = Reader.GetInt32(Reader.GetOrdinal(Field));
        }

        public GenderModel() { }
    }
}
