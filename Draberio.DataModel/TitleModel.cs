namespace Draberio.DataModel
{
    /// <summary>
    /// Holds one title lookup row (ID, title text, optional display index), filled from the current
    /// reader row after the base constructor reads IsActive. PersonModel builds one from its own
    /// row to form FullName. Setters flag the entity dirty only on a changed value.
    /// </summary>
    public class TitleModel : DataModel
    {
        public int TitleID { get { return _titleID; } }
        public string Title { get { return _title; } set { if (_title != value) { _isDirty = true; _title = value; } } }
        public int? DisplayIndex 
        { 
            get { return _displayIndex; } 
            set
            { 
                // Lifted int? comparison: null to null is no change, null to 1 is a change.
                if (_displayIndex != value) 
                { 
                    _isDirty = true; 
                    _displayIndex = value; 
                } 
            } 
        }

        /// <summary>
        /// -1 survives only for reader-less instances; TitleID has no setter.
        /// </summary>
        int _titleID = -1;
        string _title = "";
        int? _displayIndex = null;

        public TitleModel(System.Data.IDataReader Reader)
            : base(Reader)
        {
            _isNew = false;

            string Field = "";

            Field = "TitleID";
            _titleID = Reader.GetInt32(Reader.GetOrdinal(Field));

            Field = "Title";
            _title = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "DisplayIndex";
            // Only a non-NULL column is read, so the display index otherwise stays null.
            if (!Reader.IsDBNull(Reader.GetOrdinal(Field)))
                _displayIndex = Reader.GetInt32(Reader.GetOrdinal(Field));
        }

        public TitleModel() { }
    }
}
