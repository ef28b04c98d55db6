/*
 * Represents a person and, in the reader constructor, maps one joined row into scalar fields plus
 * nested Title, Gender, Industry and Language models. Each nested model is built from the same
 * reader, so the row must also carry their columns (IDs, labels and DisplayIndex), and each nested
 * model's base constructor reads the row's IsActive too. Most columns are checked for NULL and
 * then keep their defaults: empty strings, null references or DateTime.MinValue. Setters set the
 * dirty flag only when the new value differs from the stored one.
 */
using System;
using System.Data;

namespace Draberio.DataModel
{
    public class PersonModel : DataModel
    {
        // Public interface for accessing model properties
        public Guid PersonID { get { return _personID; } } // Read only property
        /// <summary>
        /// Model-typed setters compare references, so assigning a different instance with equal
        /// values still marks the person dirty; string setters compare text.
        /// </summary>
        public TitleModel Title { get { return _title; } set { if (_title != value) { _isDirty = true; _title = value; } } }
        public string Initials { get { return _initials; } set { if (_initials != value) { _isDirty = true; _initials = value; } } }
        public string FirstName { get { return _firstName; } set { if (_firstName != value) { _isDirty = true; _firstName = value; } } }
        public string LastName { get { return _lastName; } set { if (_lastName != value) { _isDirty = true; _lastName = value; } } }
        public string EmailAddress { get { return _emailAddress; } set { if (_emailAddress != value) { _isDirty = true; _emailAddress = value; } } }
        public string IdNumber { get { return _idNumber; } set { if (_idNumber != value) { _isDirty = true; _idNumber = value; } } }
        public DateTime DateOfBirth { get { return _dateOfBirth; } set { if (_dateOfBirth != value) { _isDirty = true; _dateOfBirth = value; } } }
        public GenderModel Gender { get { return _gender; } set { if (_gender != value) { _isDirty = true; _gender = value; } } }
        public string PhoneCell { get { return _phoneCell; } set { if (_phoneCell != value) { _isDirty = true; _phoneCell = value; } } }
        public string PhoneWork { get { return _phoneWork; } set { if (_phoneWork != value) { _isDirty = true; _phoneWork = value; } } }
        public string PhoneHome { get { return _phoneHome; } set { if (_phoneHome != value) { _isDirty = true; _phoneHome = value; } } }
        // Combination of the title, the first name and the last name
        public string FullName { get { return "" + (Title == null ? "" : Title.Title) + " " + FirstName + " " + LastName; } } // Read only property
        public string Occupation { get { return _occupation; } set { if (_occupation != value) { _isDirty = true; _occupation = value; } } }
        public LanguageModel Language { get { return _language; } set { if (_language != value) { _isDirty = true; _language = value; } } }

        // Private member variables
        Guid _personID = Guid.Empty;
        /// <summary>
        /// Stays null when TitleID is NULL; FullName then starts with a blank segment, e.g. first
        /// name Jane and last name Doe give " Jane Doe".
        /// </summary>
        TitleModel _title = null;
        string _initials = "";
        string _firstName = "";
        string _lastName = "";
        string _emailAddress = "";
        string _idNumber = "";
        /// <summary>
        /// A new person, or a row with a NULL DateOfBirth, gets an empty date (DateTime.MinValue).
        /// </summary>
        DateTime _dateOfBirth = DateTime.MinValue;
        GenderModel _gender = null;
        string _phoneCell = "";
        string _phoneWork = "";
        string _phoneHome = "";
        string _occupation = "";
        IndustryModel _industry = null;
        LanguageModel _language = null;

        #region Constructors
        /// <summary>
        /// Leaves the person new, with empty strings rather than nulls in its text fields.
        /// </summary>
        public PersonModel()
        {
        }

        /// <summary>
        /// The reader-based base constructor reads IsActive from the same row.
        /// </summary>
        public PersonModel(System.Data.IDataReader Reader)
            :base(Reader)
        {
            _isNew = false;

            string Field = "";

            Field = "PersonID";
            // PersonID, like EmailAddress below, is read without a NULL check, unlike most columns
            // here.
            _personID = Reader.GetGuid(Reader.GetOrdinal(Field));

            Field = "TitleID";
            // TitleModel reads TitleID, Title and DisplayIndex from this same row, so the query
            // must supply all three when TitleID is not NULL.
            var isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
                _title = new TitleModel(Reader);

            Field = "Initials";
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
                _initials = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "FirstName";
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
            {
                _firstName = Reader.GetString(Reader.GetOrdinal(Field));
                // Trimming strips surrounding spaces, e.g. "  Jane " becomes "Jane"; a NULL column
                // keeps the empty default.
                _firstName = (_firstName ?? "").Trim();
            }

            Field = "LastName";
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
            {
                _lastName = Reader.GetString(Reader.GetOrdinal(Field));
                // Same trimming as the first name, e.g. "Doe  " becomes "Doe".
                _lastName = (_lastName ?? "").Trim();
            }

            Field = "EmailAddress";
            // No NULL test before GetString, in contrast to the other text columns.
            _emailAddress = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "IDNumber";
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
                _idNumber = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "DateOfBirth";
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
                _dateOfBirth = Reader.GetDateTime(Reader.GetOrdinal(Field));

            Field = "Gender";
            // The test is on the Gender text column, while GenderModel also needs GenderID and
            // DisplayIndex from the row.
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
                _gender = new GenderModel(Reader);

            Field = "PhoneCell";
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
                _phoneCell = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "PhoneWork";
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
                _phoneWork = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "PhoneHome";
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
                _phoneHome = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "Occupation";
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
                _occupation = Reader.GetString(Reader.GetOrdinal(Field));

            Field = "Industry";
            // IndustryModel reads IndustryID, Industry and DisplayIndex; every nested model shares
            // this one DisplayIndex column.
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
                _industry = new IndustryModel(Reader);

            Field = "LanguageID";
            // Unlike Gender and Industry, the language is gated on its ID column, not its name
            // column.
            isDbNull = Reader.IsDBNull(Reader.GetOrdinal(Field));
            if (!isDbNull)
                _language = new LanguageModel(Reader);
        }
        #endregion
    }
}
