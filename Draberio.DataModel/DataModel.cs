namespace Draberio.DataModel
{
    /// <summary>
    /// The base class that all data model classes inherit from.  Tracks the modified, new and active state of an entity.
    /// </summary>
    public class DataModel {
        public bool IsDirty { get { return _isDirty; } set { _isDirty = value; } }
        public bool IsNew { get { return _isNew; } set { _isNew = value; } }
        /// <summary>
        /// Setting IsActive always marks the entity dirty, even when the value is unchanged, unlike
        /// the other setters which compare first.
        /// </summary>
        public bool IsActive { get { return _isActive; } set { _isDirty = true; _isActive = value; } }

        protected bool _isDirty = false;    // Indicates whether this entity has been modified in some way
        protected bool _isNew = true;       // Indicates whether this entity has not yet been inserted into the database
        protected bool _isActive = true;    // Indicates whether this entity is active (not soft deleted)

        public DataModel() { }

        /// <summary>
        /// The reader must already be positioned on a row that has an IsActive column; GetOrdinal
        /// throws if the column is missing.
        /// </summary>
        public DataModel(System.Data.IDataReader DataReader)
        {
            _isNew = false;
            string Field = "";

            Field = "IsActive";
            int dbOrdinal = DataReader.GetOrdinal(Field);
            // A NULL IsActive leaves the entity active.
            if (!DataReader.IsDBNull(dbOrdinal))
                _isActive = DataReader.GetBoolean(dbOrdinal);

        }
    }
}
