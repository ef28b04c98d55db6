/*
 * Holds one industry lookup row keyed by a Guid, with a name and an optional display index. The
 * reader constructor runs the base constructor, which reads IsActive, and then reads its own
 * columns from the same row. Setters mark the entity dirty only on a real change.
 */
using System;

namespace Draberio.DataModel
{
    public class IndustryModel : DataModel
    {
        public Guid IndustryID { get { return _industryID; } }
        public string Industry { get { return _industry; } set { if (_industry != value) { _isDirty = true; _industry = value; } } }
        public int? DisplayIndex { 
            get { return _displayIndex; } 
            set
            { 
                // Nullable comparison: assigning null over null, or 3 over 3, leaves the entity
                // clean.
                if (_displayIndex != value) 
                { 
                    _isDirty = true; 
                    _displayIndex = value; 
                } 
            } 
        }

        /// <summary>
        /// Guid.Empty remains until a row is read; the ID is read-only.
        /// </summary>
        Guid _industryID = Guid.Empty;
        string _industry = "";
        int? _displayIndex = null;

        public IndustryModel(System.Data.IDataReader Reader)
            : base(Reader)
        {
            _isNew = false;

            string Field = "";

            Field = "IndustryID";
            _industryID = Reader.GetGuid(Reader.GetOrdinal(Field));

            Field = "Industry";
            _industry = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "DisplayIndex";
            // A NULL DisplayIndex column leaves the field null instead of being read.
            if (!Reader.IsDBNull(Reader.GetOrdinal(Field)))
                _displayIndex = Reader.GetInt32(Reader.GetOrdinal(Field));
        }

        public IndustryModel() { }
    }
}
