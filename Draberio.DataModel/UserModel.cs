/*
 * Extends a person with login data: a user Guid, a password and an effective-to-expiry date
 * window. The reader constructor first runs the full PersonModel read, including nested models,
 * and then reads the user columns from the same row. Its PersonID hides the inherited one with a
 * separate field, read from the same PersonID column, so both agree after a reader load but both
 * stay Guid.Empty for the other constructors.
 */
using System;

namespace Draberio.DataModel
{
    public class UserModel: PersonModel
    {
        public Guid UserID { get { return _userID; } }
        public Guid PersonID { get { return _personID; } }
        public string Password { get { return _password; } set { if (_password != value) { _isDirty = true; _password = value; } } }
        /// <summary>
        /// The getters are internal, so code outside this assembly can set these dates but not read
        /// them.
        /// </summary>
        public DateTime EffectiveDate { internal get { return _effectiveDate; } set { if (_effectiveDate != value) { _isDirty = true; _effectiveDate = value; } } }
        public DateTime? ExpiryDate { internal get { return _expiryDate; } set { if (_expiryDate != value) { _isDirty = true; _expiryDate = value; } } }

        private Guid _userID = Guid.Empty;
        private Guid _personID = Guid.Empty;
        private string _password = "";
        /// <summary>
        /// Defaults to the local time at creation; the reader constructor always replaces it with
        /// the column value.
        /// </summary>
        private DateTime _effectiveDate = DateTime.Now;
        /// <summary>
        /// Null means no expiry date is set.
        /// </summary>
        private DateTime? _expiryDate = null;

        public UserModel() { }

        /// <summary>
        /// Sets only the user ID; the instance stays new and clean, and both PersonID values remain
        /// Guid.Empty.
        /// </summary>
        public UserModel(Guid UserID)
        {
            _userID = UserID;
        }

        /// <summary>
        /// Constructor for managing a UserModel from values of a data reader
        /// </summary>
        /// <param name="Reader"></param>
        public UserModel(System.Data.IDataReader Reader)
            :base(Reader)
        {
            _isNew = false;

            string Field = "";

            // Our IDataReader object must be positioned within a sql row, and it's property columns accessed here as a result

            Field = "UserID";
            _userID = Reader.GetGuid(Reader.GetOrdinal(Field));

            Field = "PersonID";
            _personID = Reader.GetGuid(Reader.GetOrdinal(Field));

            Field = "Password";
            var isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            // A NULL password leaves the empty-string default.
            if (!isDbNull)
                _password = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "EffectiveDate";
            // Read without a NULL check, unlike ExpiryDate.
            _effectiveDate = Reader.GetDateTime(Reader.GetOrdinal(Field));

            Field = "ExpiryDate";
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            // A NULL ExpiryDate column leaves the field null.
            if (!isDbNull)
                _expiryDate = Reader.GetDateTime(Reader.GetOrdinal(Field));
        }
    }
}
